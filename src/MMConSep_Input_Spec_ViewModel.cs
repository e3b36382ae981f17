/*
 * Backs the specification tab of a ConSep block form. Static declarations bind each control to a
 * path under @main.Input or @main.CC Nodes and attach the enable and visibility tests the
 * framework evaluates. Edits to the composition and recovery boxes flow through
 * OnSubPropertyDataChanged into the m_entered grid. SpecConstraint then derives m_enabled from
 * that grid, and EnableDisable publishes it as the txtComp_n_Enabled and txtReco_n_Enabled
 * parameters that the boxes' own enable tests read. The interactive design command either runs the
 * case and waits for event messages, or opens the ternary plot at once; OnRefresh builds the plot
 * form's arguments.
 */
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.AspenCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Unity;
using System;

namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
    /// <summary>
    /// Has no constructor logic of its own. All grid state sits in the two int arrays, and all plot
    /// state sits in _cxsCase and bShowPlot.
    /// </summary>
    public class MMConSep_Input_Spec_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The grid logic assumes exactly three components. With rows 0, 1 and 2, the expression 3
        /// - (i + j) in SpecConstraint picks the one row that is neither i nor j; for example, i =
        /// 0 and j = 2 gives row 1.
        /// </summary>
        private const int m_nComp = 3;
        /// <summary>
        /// Rows are components 0 to 2. Going by the data paths that set them, the columns are 0
        /// distillate composition, 1 bottoms composition, 2 distillate recovery and 3 bottoms
        /// recovery. A cell of 1 leaves its box editable. The array starts all zero, only
        /// SpecConstraint fills it, and OnRefresh hands it to the plot form.
        /// </summary>
        private int[,] m_enabled = new int[m_nComp, 4]; //m_enabled[1,1] for each component, [2,1] for each Reflux/Boil ratio
        /// <summary>
        /// Same layout as m_enabled. A cell is 1 while its box holds a value that converts to a
        /// double, and 0 otherwise. The mole box and the mass box for the same spec share a cell,
        /// and only OnSubPropertyDataChanged writes it.
        /// </summary>
        private int[,] m_entered = new int[m_nComp, 4];
        /// <summary>
        /// The group box is enabled only while the CC Nodes.CONFIG test passes.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmDecanter_state_Property = CxvPropertyDeclaration.Register("frmDecanter_state", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvGroupBoxProperty {IsEnabledCondition = new CxvLogicalTest {DataPath ="@main.CC Nodes.CONFIG"} }  );
        public object frmDecanter_state
        {
            get { return GetValue(frmDecanter_state_Property); }
        }
        /// <summary>
        /// Enabled only when both sub-tests hold: the VAPCOMP node test, and ICONFIG equal to
        /// DECANTER.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.VALUE", IsEnabledCondition = new CxvLogicalTest {Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest {DataPath = "@main.CC Nodes.VAPCOMP"},new CxvLogicalTest {DataPath = "@main.Input.ICONFIG", Value = "DECANTER"} } } }  );
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        /// <summary>
        /// Exposed as a parameter on the COMP path. Visibility follows the VAPCOMP node, while
        /// editability follows ICONFIG being DECANTER, so the combo can be shown but locked.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboColumn_var1_Property = CxvPropertyDeclaration.Register("cboColumn_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Parameter, DataPath = "@main.Input.COMP", IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.VAPCOMP"},IsEnabledCondition= new CxvLogicalTest {DataPath = "@main.Input.ICONFIG", Value = "DECANTER"} }  );
        public object cboColumn_var1
        {
            get { return GetValue(cboColumn_var1_Property); }
        }
        /// <summary>
        /// Binds the same COMP path as cboColumn_var1, so both combos show one value. This one has
        /// no visibility test, only the decanter enable test.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboKeyComp_var1_Property = CxvPropertyDeclaration.Register("cboKeyComp_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Parameter, DataPath = "@main.Input.COMP" , IsEnabledCondition= new CxvLogicalTest { DataPath = "@main.Input.ICONFIG", Value = "DECANTER" } }  );
        public object cboKeyComp_var1
        {
            get { return GetValue(cboKeyComp_var1_Property); }
        }
        /// <summary>
        /// Maps the three displayed choices to the SPECTYPE values VAPOR-COMP, REFLUX-COMP and
        /// SP-REFLUX. The option Value strings are what the view holds; the CxvMultiMapValue
        /// entries are what reach the data path. The map is editable only with a decanter
        /// configured.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvMultiMapProperty {Variables = { new CxvMultiMapVariable{ Name="MMComboBox1_var1" , DataPath="@main.Input.SPECTYPE"}}, Options = { new CxvMultiMapOption {Display = "Vapor composition",DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Column_vapor_composition" , Value = "MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue{ Variable = "MMComboBox1_var1", Value="VAPOR-COMP"} }},new CxvMultiMapOption {Display = "Reflux composition",DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reflux_composition" , Value = "MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue{ Variable = "MMComboBox1_var1", Value="REFLUX-COMP"} }},new CxvMultiMapOption {Display = "Single phase reflux", DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Single_phase_reflux", Value = "MMComboBox1_MultiMapOption_3", Values = { new CxvMultiMapValue{ Variable = "MMComboBox1_var1", Value="SP-REFLUX"} }}}, IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.Input.ICONFIG", Value = "DECANTER"} }  );
        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }
        /// <summary>
        /// Visibility follows the MOLEBA node, as does optDesignMo_MultiMap's; MMFrame1_state uses
        /// MASSBA instead.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvGroupBoxProperty {IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.MOLEBA"} }  );
        public object MMFrame3_state
        {
            get { return GetValue(MMFrame3_state_Property); }
        }
        /// <summary>
        /// The mole boxes down to txtDistC3Mole_var1 are enabled through view parameters rather
        /// than data paths. txtComp_5_Enabled is what EnableDisable writes for m_enabled[2,1], and
        /// this box's edits set m_entered[2,1].
        /// </summary>
        public static readonly CxvPropertyDeclaration txtBotC3Mole_var1_Property = CxvPropertyDeclaration.Register("txtBotC3Mole_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.BOTC3MO", IsEnabledCondition = new CxvLogicalTest { Parameter = "txtComp_5_Enabled" }}  );
        public object txtBotC3Mole_var1
        {
            get { return GetValue(txtBotC3Mole_var1_Property); }
        }
        /// <summary>
        /// Follows m_enabled[2,3] through txtReco_5_Enabled, the bottoms recovery cell of the third
        /// component.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtBotReco3_var1_Property = CxvPropertyDeclaration.Register("txtBotReco3_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.BOTRECO3", IsEnabledCondition = new CxvLogicalTest { Parameter = "txtReco_5_Enabled" } }  );
        public object txtBotReco3_var1
        {
            get { return GetValue(txtBotReco3_var1_Property); }
        }
        /// <summary>
        /// txtComp_4_Enabled carries m_enabled[1,1], the bottoms composition of the second
        /// component.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtBotC2Mole_var1_Property = CxvPropertyDeclaration.Register("txtBotC2Mole_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.BOTC2MO", IsEnabledCondition = new CxvLogicalTest { Parameter = "txtComp_4_Enabled" } }  );
        public object txtBotC2Mole_var1
        {
            get { return GetValue(txtBotC2Mole_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtBotReco2_var1_Property = CxvPropertyDeclaration.Register("txtBotReco2_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.BOTRECO2", IsEnabledCondition = new CxvLogicalTest { Parameter = "txtReco_4_Enabled" }}  );
        public object txtBotReco2_var1
        {
            get { return GetValue(txtBotReco2_var1_Property); }
        }
        /// <summary>
        /// txtComp_3_Enabled carries m_enabled[0,1]. Together with the two boxes above, it fills
        /// column 1 of the grid.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtBotC1Mole_var1_Property = CxvPropertyDeclaration.Register("txtBotC1Mole_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.BOTC1MO", IsEnabledCondition = new CxvLogicalTest { Parameter = "txtComp_3_Enabled" } }  );
        public object txtBotC1Mole_var1
        {
            get { return GetValue(txtBotC1Mole_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtBotReco1_var1_Property = CxvPropertyDeclaration.Register("txtBotReco1_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.BOTRECO1", IsEnabledCondition = new CxvLogicalTest { Parameter = "txtReco_3_Enabled" }}  );
        public object txtBotReco1_var1
        {
            get { return GetValue(txtBotReco1_var1_Property); }
        }
        /// <summary>
        /// txtReco_0_Enabled carries m_enabled[0,2], distillate recovery of the first component.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtDistReco1_var1_Property = CxvPropertyDeclaration.Register("txtDistReco1_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.DISTRECO1",  IsEnabledCondition = new CxvLogicalTest { Parameter = "txtReco_0_Enabled"} }  );
        public object txtDistReco1_var1
        {
            get { return GetValue(txtDistReco1_var1_Property); }
        }
        /// <summary>
        /// The distillate composition tests compare the parameter against "1", the value
        /// EnableDisable writes for an enabled cell. This one follows m_enabled[0,0].
        /// </summary>
        public static readonly CxvPropertyDeclaration txtDistC1Mole_var1_Property = CxvPropertyDeclaration.Register("txtDistC1Mole_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.DISTC1MO" , IsEnabledCondition = new CxvLogicalTest { Parameter = "txtComp_0_Enabled" , Value="1"} }  );
        public object txtDistC1Mole_var1
        {
            get { return GetValue(txtDistC1Mole_var1_Property); }
        }
        /// <summary>
        /// txtReco_1_Enabled carries m_enabled[1,2].
        /// </summary>
        public static readonly CxvPropertyDeclaration txtDistReco2_var1_Property = CxvPropertyDeclaration.Register("txtDistReco2_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.DISTRECO2",  IsEnabledCondition = new CxvLogicalTest { Parameter = "txtReco_1_Enabled" } }  );
        public object txtDistReco2_var1
        {
            get { return GetValue(txtDistReco2_var1_Property); }
        }
        /// <summary>
        /// txtComp_1_Enabled carries m_enabled[1,0].
        /// </summary>
        public static readonly CxvPropertyDeclaration txtDistC2Mole_var1_Property = CxvPropertyDeclaration.Register("txtDistC2Mole_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.DISTC2MO" , IsEnabledCondition = new CxvLogicalTest { Parameter = "txtComp_1_Enabled" , Value="1"} }  );
        public object txtDistC2Mole_var1
        {
            get { return GetValue(txtDistC2Mole_var1_Property); }
        }
        /// <summary>
        /// txtReco_2_Enabled carries m_enabled[2,2], the last distillate recovery cell.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtDistReco3_var1_Property = CxvPropertyDeclaration.Register("txtDistReco3_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.DISTRECO3" , IsEnabledCondition = new CxvLogicalTest{ Parameter = "txtReco_2_Enabled" }  }  );
        public object txtDistReco3_var1
        {
            get { return GetValue(txtDistReco3_var1_Property); }
        }
        /// <summary>
        /// txtComp_2_Enabled carries m_enabled[2,0], completing column 0.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtDistC3Mole_var1_Property = CxvPropertyDeclaration.Register("txtDistC3Mole_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.DISTC3MO" , IsEnabledCondition = new CxvLogicalTest { Parameter = "txtComp_2_Enabled", Value="1" } }  );
        public object txtDistC3Mole_var1
        {
            get { return GetValue(txtDistC3Mole_var1_Property); }
        }
        /// <summary>
        /// Writes RR or BR to OPT_RB. optDesignMa_MultiMap binds the same path, so the mole and
        /// mass radio groups share one choice. Which of the two is visible is decided by the MOLEBA
        /// and MASSBA node tests.
        /// </summary>
        public static readonly CxvPropertyDeclaration optDesignMo_MultiMap_Property = CxvPropertyDeclaration.Register("optDesignMo_MultiMap", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvMultiMapProperty {Variables = { new CxvMultiMapVariable{Name = "optDesignMo_var1", DataPath = "@main.Input.OPT_RB"} }, Options = { new CxvMultiMapOption {Display = "Reflux ratio",DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reflux_ratio", Value = "optDesignMo_MultiMapOption_1",Values = { new CxvMultiMapValue {Variable = "optDesignMo_var1", Value = "RR"} } }, new CxvMultiMapOption {Display = "Reboil ratio",DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reboil_ratio", Value = "optDesignMo_MultiMapOption_2",Values = { new CxvMultiMapValue {Variable = "optDesignMo_var1", Value = "BR"} } } }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MOLEBA" } }  );
        public object optDesignMo_MultiMap
        {
            get { return GetValue(optDesignMo_MultiMap_Property); }
        }
        /// <summary>
        /// Enabled by the OPTBR node test, while the reflux box below uses OPTRR. Which ratio box
        /// is editable therefore comes from those node values, not from this view model.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtMoleBR_var1_Property = CxvPropertyDeclaration.Register("txtMoleBR_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.MOLE_BR", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTBR" } }  );
        public object txtMoleBR_var1
        {
            get { return GetValue(txtMoleBR_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtMoleRR_var1_Property = CxvPropertyDeclaration.Register("txtMoleRR_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.MOLE_RR", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTRR" } }  );
        public object txtMoleRR_var1
        {
            get { return GetValue(txtMoleRR_var1_Property); }
        }
        /// <summary>
        /// Uses separate resource keys from the mole group but writes the same RR and BR values to
        /// OPT_RB.
        /// </summary>
        public static readonly CxvPropertyDeclaration optDesignMa_MultiMap_Property = CxvPropertyDeclaration.Register("optDesignMa_MultiMap", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvMultiMapProperty {Variables = { new CxvMultiMapVariable {Name = "optDesignMa_var1", DataPath="@main.Input.OPT_RB"} }, Options = { new CxvMultiMapOption {Display = "Reflux ratio",DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reflux_ratio_1", Value = "optDesignMa_MultiMapOption_1",Values = { new CxvMultiMapValue {Variable = "optDesignMa_var1",  Value = "RR"} } }, new CxvMultiMapOption {Display = "Reboil ratio",DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Reboil_ratio_1", Value = "optDesignMa_MultiMapOption_2",Values = { new CxvMultiMapValue {Variable = "optDesignMa_var1",  Value = "BR"} } } }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MASSBA" } }  );
        public object optDesignMa_MultiMap
        {
            get { return GetValue(optDesignMa_MultiMap_Property); }
        }
        /// <summary>
        /// The mass ratio boxes reuse the OPTRR and OPTBR tests of the mole ones, so switching
        /// basis keeps the same ratio box editable.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtMassRR_var1_Property = CxvPropertyDeclaration.Register("txtMassRR_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.MASS_RR" , IsEnabledCondition = new  CxvLogicalTest { DataPath = "@main.CC Nodes.OPTRR" } }  );
        public object txtMassRR_var1
        {
            get { return GetValue(txtMassRR_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtMassBR_var1_Property = CxvPropertyDeclaration.Register("txtMassBR_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.MASS_BR" , IsEnabledCondition = new  CxvLogicalTest { DataPath = "@main.CC Nodes.OPTBR" } }  );
        public object txtMassBR_var1
        {
            get { return GetValue(txtMassBR_var1_Property); }
        }
        /// <summary>
        /// Visibility follows the MASSBA node, as optDesignMa_MultiMap's does.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvGroupBoxProperty {IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.MASSBA"} }  );
        public object MMFrame1_state
        {
            get { return GetValue(MMFrame1_state_Property); }
        }
        /// <summary>
        /// The mass recovery boxes bind the same DISTRECO and BOTRECO paths as the mole recovery
        /// boxes, and use the same txtReco_n_Enabled parameters. One m_enabled cell therefore
        /// governs both the mole box and the mass box for each recovery.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.DISTRECO1" , IsEnabledCondition = new CxvLogicalTest {Parameter = "txtReco_0_Enabled", Value = "1"} }  );
        public object MMTextBox5_var1
        {
            get { return GetValue(MMTextBox5_var1_Property); }
        }
        /// <summary>
        /// The mass composition boxes bind their own DISTCnMA and BOTCnMA paths, but share the
        /// txtComp_n_Enabled parameters with the mole boxes.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtDistC1Mass_var1_Property = CxvPropertyDeclaration.Register("txtDistC1Mass_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.DISTC1MA" ,IsEnabledCondition = new CxvLogicalTest {Parameter = "txtComp_0_Enabled", Value = "1"} }  );
        public object txtDistC1Mass_var1
        {
            get { return GetValue(txtDistC1Mass_var1_Property); }
        }
        /// <summary>
        /// The distillate recovery of the second component again shares txtReco_1_Enabled with
        /// txtDistReco2_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.DISTRECO2" , IsEnabledCondition = new CxvLogicalTest {Parameter = "txtReco_1_Enabled", Value = "1"} }  );
        public object MMTextBox8_var1
        {
            get { return GetValue(MMTextBox8_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtDistC2Mass_var1_Property = CxvPropertyDeclaration.Register("txtDistC2Mass_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.DISTC2MA" , IsEnabledCondition = new CxvLogicalTest {Parameter = "txtComp_1_Enabled", Value = "1"} }  );
        public object txtDistC2Mass_var1
        {
            get { return GetValue(txtDistC2Mass_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.DISTRECO3" , IsEnabledCondition = new CxvLogicalTest {Parameter = "txtReco_2_Enabled", Value = "1"} }  );
        public object MMTextBox11_var1
        {
            get { return GetValue(MMTextBox11_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtDistC3Mass_var1_Property = CxvPropertyDeclaration.Register("txtDistC3Mass_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.DISTC3MA" , IsEnabledCondition = new CxvLogicalTest {Parameter = "txtComp_2_Enabled", Value = "1"} }  );
        public object txtDistC3Mass_var1
        {
            get { return GetValue(txtDistC3Mass_var1_Property); }
        }
        /// <summary>
        /// MMTextBox14, 10 and 6 cover bottoms recovery of components 1, 2 and 3 in that order,
        /// matching txtReco_3, 4 and 5.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property = CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.BOTRECO1" , IsEnabledCondition = new CxvLogicalTest {Parameter = "txtReco_3_Enabled", Value = "1"} }  );
        public object MMTextBox14_var1
        {
            get { return GetValue(MMTextBox14_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.BOTRECO2" , IsEnabledCondition = new CxvLogicalTest {Parameter = "txtReco_4_Enabled", Value = "1"} }  );
        public object MMTextBox10_var1
        {
            get { return GetValue(MMTextBox10_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.BOTRECO3" , IsEnabledCondition = new CxvLogicalTest {Parameter = "txtReco_5_Enabled", Value = "1"} }  );
        public object MMTextBox6_var1
        {
            get { return GetValue(MMTextBox6_var1_Property); }
        }
        /// <summary>
        /// The bottoms composition mass boxes follow txtComp_5, 4 and 3, so their order runs from
        /// the third component back to the first.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtBotC3Mass_var1_Property = CxvPropertyDeclaration.Register("txtBotC3Mass_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.BOTC3MA" , IsEnabledCondition = new CxvLogicalTest {Parameter = "txtComp_5_Enabled", Value = "1"} }  );
        public object txtBotC3Mass_var1
        {
            get { return GetValue(txtBotC3Mass_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtBotC2Mass_var1_Property = CxvPropertyDeclaration.Register("txtBotC2Mass_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.BOTC2MA" , IsEnabledCondition = new CxvLogicalTest {Parameter = "txtComp_4_Enabled", Value = "1"} }  );
        public object txtBotC2Mass_var1
        {
            get { return GetValue(txtBotC2Mass_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtBotC1Mass_var1_Property = CxvPropertyDeclaration.Register("txtBotC1Mass_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.BOTC1MA" , IsEnabledCondition = new CxvLogicalTest {Parameter = "txtComp_3_Enabled", Value = "1"} }  );
        public object txtBotC1Mass_var1
        {
            get { return GetValue(txtBotC1Mass_var1_Property); }
        }
        /// <summary>
        /// Unlike the other maps, this one stores VLL or LL in the view parameter p_optPhase, not
        /// in the data. OnRefresh reads the selected option name back to choose the plot phase. The
        /// map is editable only while IPHASE is VLL.
        /// </summary>
        public static readonly CxvPropertyDeclaration optCalculation_MultiMap_Property = CxvPropertyDeclaration.Register("optCalculation_MultiMap", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvMultiMapProperty {Variables = { new CxvMultiMapVariable {Name = "optCalculation_var1",Parameter="p_optPhase" } }, Options = { new CxvMultiMapOption {Display ="Vapor-Liquid-Liquid envelope", DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquidenvelope",Value ="optCalculation_MultiMapOption_1",Values = { new CxvMultiMapValue {Variable = "optCalculation_var1" , Value = "VLL"} }}, new CxvMultiMapOption {Display="Liquid-Liquid envelope",DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Liquidenvelope",Value="optCalculation_MultiMapOption_2",Values = { new CxvMultiMapValue {Variable = "optCalculation_var1" , Value = "LL"} }} }, IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.Input.IPHASE", Value = "VLL"} }  );
        public object optCalculation_MultiMap
        {
            get { return GetValue(optCalculation_MultiMap_Property); }
        }
        /// <summary>
        /// Stores RES or DIS in the view parameter p_Curve. OnUpdateData seeds RES on the first
        /// update, and OnRefresh turns option 2 into DIS for the plot.
        /// </summary>
        public static readonly CxvPropertyDeclaration optCurve_MultiMap_Property = CxvPropertyDeclaration.Register("optCurve_MultiMap", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvMultiMapProperty {Variables = { new CxvMultiMapVariable {Name = "optCurve_var1" , Parameter="p_Curve"} }, Options = { new CxvMultiMapOption {Display="Residue curve",DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Residue_curve",Value ="optCurve_MultiMapOption_1",Values = { new CxvMultiMapValue {Variable = "optCurve_var1" , Value = "RES"} }}, new CxvMultiMapOption {Display ="Distillation curve" , DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Distillation_curve" ,Value="optCurve_MultiMapOption_2",Values = { new CxvMultiMapValue {Variable = "optCurve_var1" , Value = "DIS"} }} }}  );
        public object optCurve_MultiMap
        {
            get { return GetValue(optCurve_MultiMap_Property); }
        }
        /// <summary>
        /// These read-only boxes echo SELCOMP1 to SELCOMP3 and are repeated as labels for each
        /// grid. Each shows the component picked in the cboSelComp combos below.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtBotComp3_var1_Property = CxvPropertyDeclaration.Register("txtBotComp3_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.SELCOMP3", IsReadOnly = true }  );
        public object txtBotComp3_var1
        {
            get { return GetValue(txtBotComp3_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtBotComp2_var1_Property = CxvPropertyDeclaration.Register("txtBotComp2_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.SELCOMP2", IsReadOnly = true }  );
        public object txtBotComp2_var1
        {
            get { return GetValue(txtBotComp2_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtBotComp1_var1_Property = CxvPropertyDeclaration.Register("txtBotComp1_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.SELCOMP1" , IsReadOnly = true }  );
        public object txtBotComp1_var1
        {
            get { return GetValue(txtBotComp1_var1_Property); }
        }
        /// <summary>
        /// The distillate labels of the mole grid bind the same SELCOMP paths as the bottoms
        /// labels, so every label row shows the same three names.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtDistComp1Mo_var1_Property = CxvPropertyDeclaration.Register("txtDistComp1Mo_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.SELCOMP1" , IsReadOnly = true }  );
        public object txtDistComp1Mo_var1
        {
            get { return GetValue(txtDistComp1Mo_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtDistComp2Mo_var1_Property = CxvPropertyDeclaration.Register("txtDistComp2Mo_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.SELCOMP2" , IsReadOnly = true }  );
        public object txtDistComp2Mo_var1
        {
            get { return GetValue(txtDistComp2Mo_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtDistComp3Mo_var1_Property = CxvPropertyDeclaration.Register("txtDistComp3Mo_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.SELCOMP3" , IsReadOnly = true }  );
        public object txtDistComp3Mo_var1
        {
            get { return GetValue(txtDistComp3Mo_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtDistComp1Ma_var1_Property = CxvPropertyDeclaration.Register("txtDistComp1Ma_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.SELCOMP1" , IsReadOnly = true }  );
        public object txtDistComp1Ma_var1
        {
            get { return GetValue(txtDistComp1Ma_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtDistComp2Ma_var1_Property = CxvPropertyDeclaration.Register("txtDistComp2Ma_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.SELCOMP2" , IsReadOnly = true }  );
        public object txtDistComp2Ma_var1
        {
            get { return GetValue(txtDistComp2Ma_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtDistComp3Ma_var1_Property = CxvPropertyDeclaration.Register("txtDistComp3Ma_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.SELCOMP3" , IsReadOnly = true }  );
        public object txtDistComp3Ma_var1
        {
            get { return GetValue(txtDistComp3Ma_var1_Property); }
        }
        /// <summary>
        /// MMTextBox15, 12 and 7 are the mass grid's labels, in SELCOMP1, 2 and 3 order.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox15_var1_Property = CxvPropertyDeclaration.Register("MMTextBox15_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.SELCOMP1" , IsReadOnly = true }  );
        public object MMTextBox15_var1
        {
            get { return GetValue(MMTextBox15_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property = CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.SELCOMP2" , IsReadOnly = true }  );
        public object MMTextBox12_var1
        {
            get { return GetValue(MMTextBox12_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.SELCOMP3" , IsReadOnly = true }  );
        public object MMTextBox7_var1
        {
            get { return GetValue(MMTextBox7_var1_Property); }
        }
        /// <summary>
        /// IBASIS decides which set of boxes OnSubPropertyDataChanged tracks. MASS selects the mass
        /// boxes; any other value selects the mole boxes.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboBasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboBasis_MultiMap", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvMultiMapProperty {Variables = { new CxvMultiMapVariable{Name = "cboBasis_var1", DataPath = "@main.Input.IBASIS"} }, Options = { new CxvMultiMapOption { Display ="Mole" ,DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mole", Value = "cboBasis_MultiMapOption_1",Values = {new CxvMultiMapValue{ Variable="cboBasis_var1", Value = "MOLE" } }}, new CxvMultiMapOption {Display = "Mass",DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mass", Value = "cboBasis_MultiMapOption_2",Values = {new CxvMultiMapValue{ Variable="cboBasis_var1",  Value = "MASS" } }}} }  );
        public object cboBasis_MultiMap
        {
            get { return GetValue(cboBasis_MultiMap_Property); }
        }
        /// <summary>
        /// The three selector combos write SELCOMP1 to SELCOMP3, the values shown read-only in the
        /// grid labels above.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSelComp1_0_var1_Property = CxvPropertyDeclaration.Register("cboSelComp1_0_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Parameter, DataPath = "@main.Input.SELCOMP1" }  );
        public object cboSelComp1_0_var1
        {
            get { return GetValue(cboSelComp1_0_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cboSelComp2_var1_Property = CxvPropertyDeclaration.Register("cboSelComp2_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Parameter, DataPath = "@main.Input.SELCOMP2" }  );
        public object cboSelComp2_var1
        {
            get { return GetValue(cboSelComp2_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cboSelComp3_var1_Property = CxvPropertyDeclaration.Register("cboSelComp3_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Parameter, DataPath = "@main.Input.SELCOMP3" }  );
        public object cboSelComp3_var1
        {
            get { return GetValue(cboSelComp3_var1_Property); }
        }
        /// <summary>
        /// The pressure value and its unit combo have no enable or visibility tests, so they stay
        /// editable in every configuration.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPres_var1_Property = CxvPropertyDeclaration.Register("lbtuPres_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {DataPath = "@main.Input.P_SPEC" }  );
        public object lbtuPres_var1
        {
            get { return GetValue(lbtuPres_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cboPresUnit_var1_Property = CxvPropertyDeclaration.Register("cboPresUnit_var1", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Parameter, DataPath = "@main.Input.PRESUNIT" }  );
        public object cboPresUnit_var1
        {
            get { return GetValue(cboPresUnit_var1_Property); }
        }
        /// <summary>
        /// Writes VL or VLL to IPHASE. A change here reaches OnSubPropertyDataChanged under this
        /// name, and when IPHASE then reads VL, the decanter is switched off.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValidPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPhase_MultiMap", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvMultiMapProperty {Variables = { new CxvMultiMapVariable {Name ="cboValidPhase_var1", DataPath="@main.Input.IPHASE"} }, Options = {new CxvMultiMapOption { Display ="Vapor-Liquid" , DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "cboValidPhase_MultiMapOption_1" ,Values = {new CxvMultiMapValue { Variable ="cboValidPhase_var1", Value = "VL" } }}, new CxvMultiMapOption {Display = "Vapor-Liquid-Liquid",DisplayResourceKey = "MMConSep_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value = "cboValidPhase_MultiMapOption_2", Values = {new CxvMultiMapValue { Variable ="cboValidPhase_var1", Value = "VLL" } }}} }  );
        public object cboValidPhase_MultiMap
        {
            get { return GetValue(cboValidPhase_MultiMap_Property); }
        }
        /// <summary>
        /// Checkbox view of ICONFIG: checked writes DECANTER and unchecked writes NO-DECANTER. The
        /// decanter-only controls above test the same path.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkDecanter_var_Property = CxvPropertyDeclaration.Register("chkDecanter_var", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvBooleanProperty { DataPath = "@main.Input.ICONFIG" , TrueValue = "DECANTER" , FalseValue = "NO-DECANTER" }  );
        public object chkDecanter_var
        {
            get { return GetValue(chkDecanter_var_Property); }
        }
        /// <summary>
        /// Boolean view of IPHASE: true is VLL and false is VL, the same values
        /// cboValidPhase_MultiMap writes.
        /// </summary>
        public static readonly CxvPropertyDeclaration grpDecanter_var_Property = CxvPropertyDeclaration.Register("grpDecanter_var", typeof(MMConSep_Input_Spec_ViewModel) ,  new CxvBooleanProperty { DataPath = "@main.Input.IPHASE" , TrueValue = "VLL" ,FalseValue = "VL" }  );
        public object grpDecanter_var
        {
            get { return GetValue(grpDecanter_var_Property); }
        }
        //Command Attribute
        private System.Windows.Input.ICommand _cmdInteractiveDesign_Comand = null;
        /// <summary>
        /// Created on first read and then reused, so every binding gets the same command instance.
        /// </summary>
        public System.Windows.Input.ICommand cmdInteractiveDesign_Comand
        {
            get { return _cmdInteractiveDesign_Comand ?? ( _cmdInteractiveDesign_Comand = new CxvDelegateCommand<object>(cmdInteractiveDesign_ComandExecute)); }
        }
        /// <summary>
        /// Enabled only when the SETUP, SPEC and COMPMAP nodes all equal 1 and the status attribute
        /// of Top.appModelV8 differs from the localized InputIncomplete text. The declaration also
        /// carries the localized DisabledPrompt.
        /// </summary>
        public static CxvPropertyDeclaration cmdInteractiveDesign_var1_Property = CxvPropertyDeclaration.Register("cmdInteractiveDesign_var1" , typeof(MMConSep_Input_Spec_ViewModel) , new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest {
                    Operator = CxvLogicalOperator.And, 
                    SubConditions = { 
 new CxvLogicalTest {DataPath = "@main.CC Nodes.SETUP" ,Operator = CxvLogicalOperator.EqualTo ,Value = "1"},
 new CxvLogicalTest {DataPath = "@main.CC Nodes.SPEC" ,Operator = CxvLogicalOperator.EqualTo , Value = "1"},
 new CxvLogicalTest {DataPath = "@main.CC Nodes.COMPMAP" ,Operator = CxvLogicalOperator.EqualTo , Value = "1"},
 new CxvLogicalTest {DataPath="Top.appModelV8" ,Operator =CxvLogicalOperator.NotEqualTo , DataAttribute = "status",Value = BelneLia.LanroVex.Localization.ApwnResources.InputIncomplete }
                        }}
                    , DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMConSep_Input_Spec_InteractiveDesignButtonDisabledPrompt });
        
        /// <summary>
        /// True when BLKSTAT equals 1 or equals 0; any other value fails both tests.
        /// </summary>
        public static CxvPropertyDeclaration cmdInteractiveDesginCanExecuteProperty = CxvPropertyDeclaration.Register("cmdInteractiveDesginCanExecute", typeof(MMConSep_Input_Spec_ViewModel) ,
           new CxvLogicalProperty
                {Operator = CxvLogicalOperator.Or,
                    Tests = {
 new CxvLogicalTest { DataPath="@main.Output.BLKSTAT" ,Operator =  CxvLogicalOperator.EqualTo , Value="1" },
 new CxvLogicalTest { DataPath = "@main.Output.BLKSTAT" , Operator = CxvLogicalOperator.EqualTo , Value= "0"} } } );

        public object cmdInteractiveDesign_var1
        {
            get { return GetValue(cmdInteractiveDesign_var1_Property); }
        }

        /// <summary>
        /// The as-cast yields null if the stored value is not a CxvLogicalPropertyData.
        /// </summary>
        public CxvLogicalPropertyData cmdInteractiveDesginCanExecute
        {
            get { return GetValue(cmdInteractiveDesginCanExecuteProperty) as CxvLogicalPropertyData; }
        }



        #region Command Method
        /// <summary>
        /// Resolved and cached on the first command run. OnRefresh is public, so it checks this
        /// field for null before use.
        /// </summary>
        private CxsCase _cxsCase;
        /// <summary>
        /// Set by event 1005 messages: true after code 109, 111 or 102, and false after 118. The
        /// plot opens only when a 117 arrives while this is true.
        /// </summary>
        bool bShowPlot = false;

        /// <summary>
        /// Starts interactive design. A block of another type closes the form. Otherwise INTERACT
        /// is set to YES, two custom actions are queried, and one of two things happens: either the
        /// case runs with the message handler attached, leaving cxsCase_Message to open the plot
        /// later, or OnRefresh(117) opens it at once.
        /// </summary>
        private void cmdInteractiveDesign_ComandExecute(object parameter)
        {
            // A null type skips the check, so only a known, different type closes the form. The
            // comparison ignores case.
            object blockType = this.ResolvedCxsProvider.BatchGet(this.ExpandDataPath("@main"), "type", null);
            if (null != blockType && string.Compare((string)blockType, "ConSep", StringComparison.OrdinalIgnoreCase) != 0)
            {
                this.CloseForm();
                return;
            }
            // The path is built from the expanded @main path, so it names this block's INTERACT
            // input.
            string path = this.ExpandDataPath("@main") + ".Input.INTERACT";
            // A null ValueToBoolean result is replaced by false, so isExecuteInteractMode always
            // holds a value and the branch below runs for every block that passed the type check.
            bool? isExecuteInteractMode = CxsConverter.ValueToBoolean(this.ResolvedCxsProvider.BatchGet(path, "value", null)) ?? false;
            if (isExecuteInteractMode != null)
            {
                // INTERACT is written before either custom action is queried or the run starts,
                // whatever value it had before.
                this.ResolvedCxsProvider.BatchSet(path, "value", null, "YES");


                if (null == _cxsCase)
                {
                    // Resolved from the Unity container once and kept in the field for OnRefresh
                    // and for later runs.
                    _cxsCase = this.UnityContainer.Resolve<CxsCase>();
                }

                // Both actions return objects. The as int? cast turns a non-int result into null,
                // and a null result never satisfies its half of the test below.
                var chkPG = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "InqPGC") as int?;
                var chkGood = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GetGoodPDF_Flg") as int?;

                // Runs the case when InqPGC returns a nonzero value or GetGoodPDF_Flg returns 0.
                // For example, chkPG = 2 runs the case, while chkPG = 0 with chkGood = 1 skips the
                // run and opens the plot directly.
                if ((chkPG != null && chkPG != 0)||(chkGood!=null&& chkGood ==0))            
                {
                    if(_cxsCase!=null)
                    {
                        // Removing the handler before adding it keeps a single subscription, even
                        // when the command fires again before the handler has detached itself.
                        _cxsCase.Message -= this.cxsCase_Message;
                        _cxsCase.Message += this.cxsCase_Message;
                    }
                    // From here on, the plot opens only from cxsCase_Message, once an armed 117
                    // event arrives.
                    this.Run();
                }
                else
                {                    
                    // No run is needed, so the plot opens straight away with the same hint the
                    // message handler passes.
                    this.OnRefresh(117);
                }
        
            }

        }


        /// <summary>
        /// Only hint 117 does anything. The message handler is detached first, and if
        /// GetGoodPDF_Flg now returns 0, no plot is shown. Otherwise the phase and curve choices
        /// and m_enabled are passed to a modal, resizable ternary plot form.
        /// </summary>
        public  void OnRefresh(int hint)
        {
            if (hint == 117)
            {
                if (_cxsCase != null)
                {
                    // Detaching here stops listening whether or not the plot opens, so later
                    // events cannot reopen it until the command attaches the handler again.
                    _cxsCase.Message -= this.cxsCase_Message;
                    var chkGood = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "GetGoodPDF_Flg") as int?;
                    // A flag of 0 suppresses the plot; a null or nonzero flag lets it continue.
                    if (chkGood !=null&& chkGood == 0)
                    {
                        return;
                    }
                }
                string optPhase;

                // The phase stays an empty string unless IPHASE is VLL; for example, VL passes "".
                optPhase = "";
                if (CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.IPHASE", "value")) == "VLL")
                {
                // Any selection other than option 1, including none, gives LL.
                if (CxsConverter.ValueToString(base.ResolveViewPropertyPath("optCalculation_MultiMap.Value", null)) == "optCalculation_MultiMapOption_1")
                    {
                        optPhase = "VLL";
                    }
                    else
                    {
                        optPhase = "LL";
                    }
                }

                string optCurve;
                // RES is the default, and only option 2 switches the curve to DIS.
                optCurve = "RES";
                if (CxsConverter.ValueToString(base.ResolveViewPropertyPath("optCurve_MultiMap.Value", null)) == "optCurve_MultiMapOption_2")
                {
  
                    optCurve = "DIS";
                }
               DisplayFormEventArgs eventArg = new DisplayFormEventArgs
                    {
                        FormProgId = "PlotForms.MMConSep_TernaryPlot",
                        ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMConSep_Input_Spec_ViewModel__TernaryPlot,
                        IsRunInModalMode = true,
                        ResizeMode = System.Windows.ResizeMode.CanResize
                    };
                // The plot receives the m_enabled array under the key enabled_status, plus the two
                // strings under their own names.
                eventArg.Parameters.Add("enabled_status", m_enabled);
                eventArg.Parameters.Add("optPhase", optPhase);
                eventArg.Parameters.Add("optCurve", optCurve);
                this.DisplayForm(eventArg);
            }
        }

        /// <summary>
        /// Watches case messages after a run. Only Event messages numbered 1005 that carry data
        /// matter, and their first data item is a code. Codes 109, 111 and 102 arm the plot, 118
        /// disarms it, and 117 while armed opens it through OnRefresh and detaches the handler.
        /// </summary>
        private void cxsCase_Message(object sender, CxsMessageEventArgs e)
        {
            foreach (var message in e.Messages)
            {
                if (message.MessageType == CxsMessageType.Event)
                {
                    switch (message.Number)
                    {
                        case 1005:

                            if (message.MessageDataCount > 0)
                            {
                                // The first data item is unboxed to int. An empty list gives -1,
                                // which matches none of the codes.
                                int nParam1 = (message.MessageData.Count > 0) ? (int)message.MessageData[0] : -1;

                                if (nParam1 == 118)
                                    bShowPlot = false;
                                else if (nParam1 == 109 || nParam1 == 111 || nParam1 == 102) //Stream Composition, Stream Result,Column Profile
                                    bShowPlot = true;

                                // A 117 that arrives while bShowPlot is false is ignored, and the
                                // handler stays attached. For example, the sequence 109, 118, 117
                                // opens nothing, while 109, 117 opens the plot.
                                if (nParam1 == 117 && bShowPlot == true)
                                {

                                    // The view's dispatcher is compared with the current thread's.
                                    // When they differ, OnRefresh is queued with BeginInvoke and
                                    // may run after this handler returns; otherwise it runs
                                    // inline.
                                    if ((this.View as MMTabPage).Dispatcher!= System.Windows.Threading.Dispatcher.CurrentDispatcher)
                                    {
                                        (this.View as MMTabPage).Dispatcher.BeginInvoke(new Action<int>(this.OnRefresh), nParam1);
                                    }
                                    else
                                        this.OnRefresh(nParam1);


                                    // The flag is cleared and the handler detached immediately,
                                    // even if a queued OnRefresh has not yet run. The case is
                                    // resolved from the container again here rather than read from
                                    // _cxsCase.
                                    bShowPlot = false;
                                    CxsCase _case = this.UnityContainer.Resolve<CxsCase>();
                                    if (_case != null)
                                        _case.Message -= this.cxsCase_Message;
                                }
                            }

                            break;
                        default:
                            break;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Recomputes m_enabled from m_entered and locks cells according to how many specs are
        /// entered. One recovery spec locks the opposite recovery of the same component. Two specs
        /// lock cells by the pairing rules below. Three lock every empty cell. Zero, or four or
        /// more, leave everything enabled. Every path ends in EnableDisable.
        /// </summary>
        private void SpecConstraint()
        {
            // entered_area[c] counts the entries in column c, and entered_sum counts them all. For
            // example, DistC1 and BotReco2 entered give area {1,0,0,1} and a sum of 2.
            int[] entered_area = new int[4] { 0, 0, 0, 0 };
            int entered_sum = 0;
            int col = 0;
            int row = 0;
            for (int i = 0; i < m_nComp; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    entered_area[j] = entered_area[j] + m_entered[i, j];
                    if (m_entered[i, j] == 1)
                    {
                        entered_sum = entered_sum + 1;
                    }
                    // Every cell is reset to 1 first, so a lock from an earlier call disappears
                    // once the entry that caused it is cleared.
                    m_enabled[i,j] = 1;
                }
            }
            switch (entered_sum)
            {
                case 1:
                    // Only the recovery columns are checked, so a single composition entry locks
                    // nothing. 5 - j maps column 2 to 3 and column 3 to 2; for example, distillate
                    // recovery of the first component (row 0, column 2) locks m_enabled[0,3].
                    for (int j = 2; j < 4; j++)
                    {
                        if (entered_area[j] == 1)
                        {
                            for (int i = 0; i < m_nComp; i++)
                            {
                                if (m_entered[i, j] == 1)
                                {
                                    m_enabled[i, 5 - j] = 0;
                                    EnableDisable();
                                    return;
                                }
                            }
                        }
                    }
                    break;
                // With two entries, each entered recovery first locks the opposite recovery of its
                // component. This step does not return, so these locks survive whichever rule
                // below fires.
                case 2:
                    //ignore distillate & upper outlet composition
                    //use constraint of lower outlet composition
                    for (int j = 2; j < 4; j++)
                    {
                        if (entered_area[j] > 0)
                        {
                            for (int i = 0; i < m_nComp; i++)
                            {
                                if (m_entered[i, j] == 1)
                                {
                                    m_enabled[i, 5 - j] = 0;
                                }
                            }
                        }
                    }

                    //no enabling or disabling item found
                    for (int j = 0; j < 2; j++)
                    {
                        // Both entries in one composition column: the one component left in that
                        // column is locked. For example, DistC1 and DistC2 give area[0] = 2 and
                        // lock m_enabled[2,0].
                        if (entered_area[j] == 2)
                        {
                            for (int i = 0; i < m_nComp; i++)
                            {
                                if (m_entered[i, j] == 0)
                                {
                                    m_enabled[i, j] = 0;
                                    EnableDisable();
                                    return;
                                }
                            }
                        }
                    }

                    //used constraint of distillate composition
                    if (entered_area[0] == 1 && entered_area[1] == 1)
                    {
                        // One distillate and one bottoms composition: i is the distillate row and
                        // j the bottoms row. If they are the same component, both of its recovery
                        // boxes are locked. If they differ, both recovery boxes of the third
                        // component are locked; for example, i = 0 and j = 1 locks row 2.
                        for (int i = 0; i < m_nComp; i++)
                        {
                            if (m_entered[i, 0] == 1)
                            {
                                //find i[0] as col number
                                for (int j = 0; j < m_nComp; j++)
                                {
                                    if (m_entered[j, 1] == 1)
                                    {
                                        //find j as row number
                                        if (i == j)
                                        {
                                            //column 1,2 is diagonal element
                                            m_enabled[i, 2] = 0;
                                            m_enabled[i, 3] = 0;
                                            EnableDisable();
                                            return;
                                        }
                                        else
                                        {
                                            //column 1,2 is off-diagonal element
                                            m_enabled[3 - (i + j), 2] = 0;
                                            m_enabled[3 - (i + j), 3] = 0;
                                            EnableDisable();
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //used constraint of distillate & lower outlet composition
                    if (entered_area[0] + entered_area[1] == 1)
                    {
                        // Exactly one composition entry, so the other entry is a recovery. col is
                        // the composition column, and row holds the recovery column index, 2 or 3.
                        if (entered_area[0] == 1)
                        {
                            col = 0;
                        }
                        else
                        {
                            col = 1;
                        }
                        if (entered_area[2] == 1)
                        {
                            row = 2;
                        }
                        else
                        {
                            row = 3;
                        }
                        // i is the component with the composition entry and j the one with the
                        // recovery entry. The same component locks its other composition box:
                        // DistC1 with DistReco1 locks m_enabled[0,1]. Different components lock
                        // every column except col for the third one: DistC1 with BotReco2 (i = 0,
                        // j = 1) locks row 2 in columns 1, 2 and 3.
                        for (int i = 0; i < m_nComp; i++)
                        {
                            if (m_entered[i, col] == 1)
                            {
                                //find i as row number       
                                for (int j = 0; j < m_nComp; j++)
                                {
                                    if (m_entered[j, row] == 1)
                                    {
                                        //find j as row number        
                                        if (i == j)
                                        {
                                            //diagonal element
                                            m_enabled[i, 1 - col] = 0;
                                            EnableDisable();
                                            return;
                                        }
                                        else
                                        {
                                            //off-diagonal element
                                            for (int k = 0; k < 4; k++)
                                            {
                                                if (k != col)
                                                {
                                                    m_enabled[3 - (i + j), k] = 0;
                                                }
                                            }
                                            EnableDisable();
                                            return;
                                        }

                                    }
                                }
                            }
                        }
                    }
                    //used constraint of upper outlet composition
                    for (int j = 2; j < 4; j++)
                    {
                        // Both entries in one recovery column: the first component with no entry
                        // there gets both composition boxes locked. For example, DistReco1 and
                        // DistReco2 lock m_enabled[2,0] and [2,1], on top of the bottoms recovery
                        // locks set above.
                        if (entered_area[j] == 2)
                        {
                            for (int i = 0; i < m_nComp; i++)
                            {
                                if (m_entered[i, j] == 0)
                                {
                                    m_enabled[i, 0] = 0;
                                    m_enabled[i, 1] = 0;
                                    EnableDisable();
                                    return;
                                }
                            }
                        }
                    }
                    //used constraint of upper & lower outlet composition
                    if (entered_area[2] == 1 && entered_area[3] == 1)
                    {

                        // One recovery entry in each column: both composition boxes of row 3 - (i
                        // + j) are locked. For example, DistReco1 with BotReco3 (i = 0, j = 2)
                        // locks row 1.
                        for (int i = 0; i < m_nComp; i++)
                        {
                            if (m_entered[i, 2] == 1)
                            {
                                //find i[0] as col number
                                for (int j = 0; j < m_nComp; j++)
                                {
                                    if (m_entered[j, 3] == 1)
                                    {
                                        //find j as row number
                                        m_enabled[3 - (i + j), 0] = 0;
                                        m_enabled[3 - (i + j), 1] = 0;
                                        EnableDisable();
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    break;
                case 3:
                    // Three entries lock every cell that has no entry, so only the entered boxes
                    // stay editable. Clearing one of them brings the count back to two and reopens
                    // cells on the next call.
                    for (int j = 0; j < 4; j++)
                    {
                        for (int i = 0; i < m_nComp; i++)
                        {
                            if (m_entered[i, j] == 0)
                            {
                                m_enabled[i, j] = 0;
                            }
                        }
                    }
                    break;
                // Zero entries, or four or more, lock nothing, so the reset above leaves all
                // twelve cells at 1.
                default:
                    break;
            }
            // Paths that break instead of returning publish their result here.
            EnableDisable();
        }
        /// <summary>
        /// Publishes m_enabled as twelve view parameters, each "1" or "0". Composition columns 0
        /// and 1 become txtComp_0 to txtComp_5_Enabled, and recovery columns 2 and 3 become
        /// txtReco_0 to txtReco_5_Enabled. Cell [i,k] maps to index (k mod 2) * 3 + i; for example,
        /// [2,1] gives txtComp_5 and [0,2] gives txtReco_0.
        /// </summary>
        private void EnableDisable()
        {
            int j = 0;
            for (int k = 0; k < 2; k++)
            {
                for (int i = 0; i < m_nComp; i++)
                {
                    if (m_enabled[i, k] == 0)
                    {
                        base.ResolveUpdateParameter(string.Format("txtComp_{0}_Enabled", j), "0");
                    }
                    else
                    {
                        base.ResolveUpdateParameter(string.Format("txtComp_{0}_Enabled", j), "1");
                    }
                    // j counts up across both columns, so the second column's components continue
                    // at 3, 4 and 5.
                    j = j + 1;
                }
            }
            // The counter restarts so the recovery parameters are numbered from 0, like the
            // composition ones.
            j = 0;
            for (int k = 2; k < 4; k++)
            {
                for (int i = 0; i < m_nComp; i++)
                {
                    if (m_enabled[i, k] == 0)
                    {
                        base.ResolveUpdateParameter(string.Format("txtReco_{0}_Enabled", j), "0");
                    }
                    else
                    {
                        base.ResolveUpdateParameter(string.Format("txtReco_{0}_Enabled", j), "1");
                    }
                    j = j + 1;
                }
            }
        }

        #region Constructor

        /// <summary>
        /// Nothing in this class calls EnableDisable during construction, so the enable parameters
        /// are first written when a tracked box changes.
        /// </summary>
        public MMConSep_Input_Spec_ViewModel()
            : base()
        {
        }

        #endregion

        #region Method
        /// <summary>
        /// Reacts to view property changes. A phase change to VL turns off the decanter. A changed
        /// composition or recovery box updates its m_entered cell and reruns SpecConstraint. Only
        /// the boxes of the basis IBASIS currently holds are tracked. Base handling runs last for
        /// every change.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {

            // IPHASE is read after the change, so choosing Vapor-Liquid writes NO-DECANTER to
            // ICONFIG, which chkDecanter_var then reads as false.
            if (pd.Name == "cboValidPhase_MultiMap" && subPropertyName == "Value" && CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.IPHASE", "value")) == "VL")
            {
                this.ExpandDataPathAndSet("@main.Input.ICONFIG", "value", "NO-DECANTER");
            }

            // Both branches write the same m_entered cells, so entries made under one basis still
            // count after IBASIS changes. A mass box edit under a MOLE basis is not tracked, and
            // neither is the reverse.
            if (CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.IBASIS", "value")) == "MASS")
            {
                if (pd.Name == "txtDistC1Mass_var1" && subPropertyName == "Value")
                {

                    // A value that converts to a double marks the cell as entered; a null
                    // conversion result clears it. The same pattern repeats for each box below,
                    // differing only in the cell it writes.
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtDistC1Mass_var1.Value"));
                    if (value != null)
                    {
                        m_entered[0, 0] = 1;
                    }
                    else
                    {
                        m_entered[0, 0] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "txtDistC2Mass_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtDistC2Mass_var1.Value"));
                    if (value != null)
                    {
                        m_entered[1, 0] = 1;
                    }
                    else
                    {
                        m_entered[1, 0] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "txtDistC3Mass_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtDistC3Mass_var1.Value"));
                    if (value != null)
                    {
                        m_entered[2, 0] = 1;
                    }
                    else
                    {
                        m_entered[2, 0] = 0;
                    }
                    SpecConstraint();


                }
                else if (pd.Name == "txtBotC1Mass_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtBotC1Mass_var1.Value"));
                    if (value != null)
                    {
                        m_entered[0, 1] = 1;
                    }
                    else
                    {
                        m_entered[0, 1] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "txtBotC2Mass_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtBotC2Mass_var1.Value"));
                    if (value != null)
                    {
                        m_entered[1, 1] = 1;
                    }
                    else
                    {
                        m_entered[1, 1] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "txtBotC3Mass_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtBotC3Mass_var1.Value"));
                    if (value != null)
                    {
                        m_entered[2, 1] = 1;
                    }
                    else
                    {
                        m_entered[2, 1] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "MMTextBox5_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("MMTextBox5_var1.Value"));
                    if (value != null)
                    {
                        m_entered[0, 2] = 1;
                    }
                    else
                    {
                        m_entered[0, 2] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "MMTextBox8_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("MMTextBox8_var1.Value"));
                    if (value != null)
                    {
                        m_entered[1, 2] = 1;
                    }
                    else
                    {
                        m_entered[1, 2] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "MMTextBox11_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("MMTextBox11_var1.Value"));
                    if (value != null)
                    {
                        m_entered[2, 2] = 1;
                    }
                    else
                    {
                        m_entered[2, 2] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "MMTextBox14_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("MMTextBox14_var1.Value"));
                    if (value != null)
                    {
                        m_entered[0, 3] = 1;
                    }
                    else
                    {
                        m_entered[0, 3] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "MMTextBox10_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("MMTextBox10_var1.Value"));
                    if (value != null)
                    {
                        m_entered[1, 3] = 1;
                    }
                    else
                    {
                        m_entered[1, 3] = 0;
                    }
                    SpecConstraint();
                }

                else if (pd.Name == "MMTextBox6_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("MMTextBox6_var1.Value"));
                    if (value != null)
                    {
                        m_entered[2, 3] = 1;
                    }
                    else
                    {
                        m_entered[2, 3] = 0;
                    }
                    SpecConstraint();
                }
            }
            else
            {
                // Mole basis, or any IBASIS value other than MASS: the same cell mapping, applied
                // to the mole boxes.
                if (pd.Name == "txtDistC1Mole_var1" && subPropertyName == "Value")
                {

                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtDistC1Mole_var1.Value"));
                    if (value != null)
                    {
                        m_entered[0, 0] = 1;
                    }
                    else
                    {
                        m_entered[0, 0] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "txtDistC2Mole_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtDistC2Mole_var1.Value"));
                    if (value != null)
                    {
                        m_entered[1, 0] = 1;
                    }
                    else
                    {
                        m_entered[1, 0] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "txtDistC3Mole_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtDistC3Mole_var1.Value"));
                    if (value != null)
                    {
                        m_entered[2, 0] = 1;
                    }
                    else
                    {
                        m_entered[2, 0] = 0;
                    }
                    SpecConstraint();


                }
                else if (pd.Name == "txtBotC1Mole_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtBotC1Mole_var1.Value"));
                    if (value != null)
                    {
                        m_entered[0, 1] = 1;
                    }
                    else
                    {
                        m_entered[0, 1] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "txtBotC2Mole_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtBotC2Mole_var1.Value"));
                    if (value != null)
                    {
                        m_entered[1, 1] = 1;
                    }
                    else
                    {
                        m_entered[1, 1] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "txtBotC3Mole_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtBotC3Mole_var1.Value"));
                    if (value != null)
                    {
                        m_entered[2, 1] = 1;
                    }
                    else
                    {
                        m_entered[2, 1] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "txtDistReco1_var1" && subPropertyName == "Value")
                {
                    // Recovery boxes set columns 2 and 3 here, just as the MMTextBox recoveries do
                    // under MASS.
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtDistReco1_var1.Value"));
                    if (value != null)
                    {
                        m_entered[0, 2] = 1;
                    }
                    else
                    {
                        m_entered[0, 2] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "txtDistReco2_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtDistReco2_var1.Value"));
                    if (value != null)
                    {
                        m_entered[1, 2] = 1;
                    }
                    else
                    {
                        m_entered[1, 2] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "txtDistReco3_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtDistReco3_var1.Value"));
                    if (value != null)
                    {
                        m_entered[2, 2] = 1;
                    }
                    else
                    {
                        m_entered[2, 2] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "txtBotReco1_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtBotReco1_var1.Value"));
                    if (value != null)
                    {
                        m_entered[0, 3] = 1;
                    }
                    else
                    {
                        m_entered[0, 3] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "txtBotReco2_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtBotReco2_var1.Value"));
                    if (value != null)
                {
                        m_entered[1, 3] = 1;
                    }
                    else
                    {
                        m_entered[1, 3] = 0;
                    }
                    SpecConstraint();
                }
                else if (pd.Name == "txtBotReco3_var1" && subPropertyName == "Value")
                {
                    double? value = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("txtBotReco3_var1.Value"));
                    if (value != null)
                    {
                        m_entered[2, 3] = 1;
                    }
                    else
                    {
                        m_entered[2, 3] = 0;
                    }
                    SpecConstraint();
                }
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        /// <summary>
        /// On the first update only, seeds p_optPhase with VLL and p_Curve with RES. These are the
        /// first options of optCalculation_MultiMap and optCurve_MultiMap, so both radio groups
        /// start on their first choice, and later updates leave the user's choice in place.
        /// </summary>
        protected override void OnUpdateData()
        {
            if(this.IsInitialUpdate)
            {

                base.ResolveUpdateParameter("p_optPhase", "VLL");
                base.ResolveUpdateParameter("p_Curve", "RES");
            }
            base.OnUpdateData();
        }
        #endregion
    }
}
