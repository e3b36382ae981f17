/*
 * Defines an advanced-options tab page and its view model. The view model registers seven variable
 * properties, each binding a name to a data path under "@main.Input". The two whose names contain
 * ComboBox also expose their value as a string with mixed displayed case. Get-only accessors
 * return each value as object through GetValue. The page's constructor assigns the view model's
 * type to the base's ViewModelType and then calls InitializeComponent.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
    public class MMConSep_Input_AdvOpt_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The registered string equals the accessor name below, for example "MMLBUText4_var1" for
        /// ENVSTEP.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMConSep_Input_AdvOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ENVSTEP" });

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMConSep_Input_AdvOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLASHTOL" });

        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMConSep_Input_AdvOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FLASH_MAXIT" });

        /// <summary>
        /// Unlike the plain declarations, this one sets ExposeAs to String and DisplayedCase to
        /// Mixed for CURVEALG; MMComboBox2_var1 repeats both settings for DESIGNALG.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMConSep_Input_AdvOpt_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.CURVEALG", DisplayedCase = CxsDisplayedCase.Mixed });

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMConSep_Input_AdvOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CURVESTEP" });

        public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMConSep_Input_AdvOpt_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.DESIGNALG", DisplayedCase = CxsDisplayedCase.Mixed });

        /// <summary>
        /// MAXSTAGE is the last of the seven declarations. Like the others apart from the two combo
        /// boxes, it sets only DataPath, so its remaining options keep the CxvVariableProperty
        /// defaults.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMConSep_Input_AdvOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MAXSTAGE" });

        /// <summary>
        /// Each accessor below reads its value through the matching static declaration, and none
        /// has a setter.
        /// </summary>
        public object MMLBUText4_var1
        {
            get
            {
                return this.GetValue(MMConSep_Input_AdvOpt_ViewModel.MMLBUText4_var1_Property);
            }
        }

        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMConSep_Input_AdvOpt_ViewModel.MMLBUText1_var1_Property);
            }
        }

        public object MMSpinBox1_var1
        {
            get
            {
                return this.GetValue(MMConSep_Input_AdvOpt_ViewModel.MMSpinBox1_var1_Property);
            }
        }

        public object MMComboBox1_var1
        {
            get
            {
                return this.GetValue(MMConSep_Input_AdvOpt_ViewModel.MMComboBox1_var1_Property);
            }
        }

        public object MMLBUText2_var1
        {
            get
            {
                return this.GetValue(MMConSep_Input_AdvOpt_ViewModel.MMLBUText2_var1_Property);
            }
        }

        public object MMComboBox2_var1
        {
            get
            {
                return this.GetValue(MMConSep_Input_AdvOpt_ViewModel.MMComboBox2_var1_Property);
            }
        }

        public object MMSpinBox3_var1
        {
            get
            {
                return this.GetValue(MMConSep_Input_AdvOpt_ViewModel.MMSpinBox3_var1_Property);
            }
        }

        /// <summary>
        /// Empty, because registration happens once statically rather than per instance.
        /// </summary>
        public MMConSep_Input_AdvOpt_ViewModel()
        {
        }
    }

    [ProgId("MMConSep.MMConSep_Input_AdvOpt")]
    public partial class MMConSep_Input_AdvOpt : MMTabPage
    {
        public MMConSep_Input_AdvOpt()
        {
            // Set before InitializeComponent, in the same order as the other two page
            // constructors.
            base.ViewModelType = typeof(MMConSep_Input_AdvOpt_ViewModel);
            this.InitializeComponent();
        }
    }
}
