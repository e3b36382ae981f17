/*
 * A read-only view model that exposes values found under "@main.Output" as properties for the
 * controls of a result tab page. Each property pairs a getter, which asks the base class for its
 * current value through GetValue, with a static CxvPropertyDeclaration that registers the
 * property's name, this type and a data path. Several paths are bound more than once, so two
 * properties can show the same value. When the units on one of the three MMLBUText properties
 * change, OnSubPropertyDataChanged copies them onto two text-box properties. This keeps the values
 * at paths ending in 2 and 3 in the units chosen for the matching path ending in 1.
 */
using BelneLia.AspenCxs.CxsViewModel;
using Unity;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
    /// <summary>
    /// The class has no setters and no instance state of its own, and everything it shows is looked
    /// up through the declarations below. Adding a value to the page therefore means adding both a
    /// getter and a registered declaration under the same name.
    /// </summary>
    public class MMConSep_Result_MateriB_ViewModel : MMTabPageViewModel
    {
        #region Accessor Properties

        /// <summary>
        /// Each accessor returns whatever GetValue yields for its declaration, typed as object, and
        /// does no conversion of its own. Sub-properties such as Units are reached by path, for
        /// example "MMTextBox39_var1.Units", rather than through this getter.
        /// </summary>
        public object MMTextBox39_var1 { get { return this.GetValue(MMTextBox39_var1_Property); } }

        #region Dependency Property Declaration

        /// <summary>
        /// The name passed to Register is the string OnSubPropertyDataChanged compares against, and
        /// it is also the prefix of the paths it resolves. Renaming a property here without
        /// changing those strings would stop its units from being copied. DataPath selects which
        /// output value the property reads.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox39_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox39_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.F3" });
        #endregion

        public object MMTextBox38_var1 { get { return this.GetValue(MMTextBox38_var1_Property); } }

        #region Dependency Property Declaration

        /// <summary>
        /// MMTextBox38_var1 (B_TEMP3) and MMTextBox34_var1 (B_TEMP2) have their Units overwritten
        /// whenever the Units of MMLBUText2_var1 change.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox38_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox38_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP3" });
        #endregion

        public object MMTextBox37_var1 { get { return this.GetValue(MMTextBox37_var1_Property); } }

        #region Dependency Property Declaration

        /// <summary>
        /// MMTextBox37_var1 (B_PRES3) and MMTextBox33_var1 (B_PRES2) take their Units from
        /// MMLBUText1_var1 when that property's units change.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox37_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox37_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES3" });
        #endregion

        public object MMTextBox36_var1 { get { return this.GetValue(MMTextBox36_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox36_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox36_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED-QUALIT3" });
        #endregion

        public object MMTextBox35_var1 { get { return this.GetValue(MMTextBox35_var1_Property); } }

        #region Dependency Property Declaration

        /// <summary>
        /// MMTextBox35_var1 (F2) and MMTextBox39_var1 (F3) follow the Units of MMLBUText3_var1,
        /// which reads F1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox35_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox35_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.F2" });
        #endregion

        public object MMTextBox34_var1 { get { return this.GetValue(MMTextBox34_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox34_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox34_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP2" });
        #endregion

        public object MMTextBox33_var1 { get { return this.GetValue(MMTextBox33_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox33_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox33_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES2" });
        #endregion

        public object MMTextBox32_var1 { get { return this.GetValue(MMTextBox32_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox32_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox32_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED-QUALIT2" });
        #endregion

        public object MMTextBox31_var1 { get { return this.GetValue(MMTextBox31_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox31_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox31_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.F1" });
        #endregion

        public object MMTextBox30_var1 { get { return this.GetValue(MMTextBox30_var1_Property); } }

        #region Dependency Property Declaration

        /// <summary>
        /// In the same way, B_TEMP1 is also read by MMLBUText2_var1, and B_PRES1 in the next
        /// declaration is also read by MMLBUText1_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox30_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox30_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP1" });
        #endregion

        public object MMTextBox29_var1 { get { return this.GetValue(MMTextBox29_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox29_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox29_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES1" });
        #endregion

        public object MMTextBox28_var1 { get { return this.GetValue(MMTextBox28_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox28_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox28_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FEED-QUALIT1" });
        #endregion

        public object MMTextBox27_var1 { get { return this.GetValue(MMTextBox27_var1_Property); } }

        #region Dependency Property Declaration

        /// <summary>
        /// The next run of declarations works through 3, 2 and 1 in turn. For each n it reads
        /// SEPN_RECOVn with suffixes .3, .2 and .1, then Xn with the same suffixes, then
        /// STREAMID.n.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox27_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox27_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SEPN_RECOV3.3" });
        #endregion

        public object MMTextBox26_var1 { get { return this.GetValue(MMTextBox26_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox26_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox26_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SEPN_RECOV3.2" });
        #endregion

        public object MMTextBox25_var1 { get { return this.GetValue(MMTextBox25_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox25_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox25_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SEPN_RECOV3.1" });
        #endregion

        public object MMTextBox24_var1 { get { return this.GetValue(MMTextBox24_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox24_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox24_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X3.3" });
        #endregion

        public object MMTextBox23_var1 { get { return this.GetValue(MMTextBox23_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox23_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox23_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X3.2" });
        #endregion

        public object MMTextBox22_var1 { get { return this.GetValue(MMTextBox22_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox22_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox22_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X3.1" });
        #endregion

        public object MMTextBox21_var1 { get { return this.GetValue(MMTextBox21_var1_Property); } }

        #region Dependency Property Declaration

        /// <summary>
        /// STREAMID.3 is read here, STREAMID.2 by MMTextBox14_var1, and STREAMID.1 at the very end
        /// by MMTextBox1_var1. The numbers in property names do not follow the path suffixes, so
        /// use DataPath rather than the name to find which value a control shows.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox21_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox21_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STREAMID.3" });
        #endregion

        public object MMTextBox20_var1 { get { return this.GetValue(MMTextBox20_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox20_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox20_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SEPN_RECOV2.3" });
        #endregion

        public object MMTextBox19_var1 { get { return this.GetValue(MMTextBox19_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox19_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox19_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SEPN_RECOV2.2" });
        #endregion

        public object MMTextBox18_var1 { get { return this.GetValue(MMTextBox18_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox18_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox18_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SEPN_RECOV2.1" });
        #endregion

        public object MMTextBox17_var1 { get { return this.GetValue(MMTextBox17_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox17_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox17_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X2.3" });
        #endregion

        public object MMTextBox16_var1 { get { return this.GetValue(MMTextBox16_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox16_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox16_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X2.2" });
        #endregion

        public object MMTextBox15_var1 { get { return this.GetValue(MMTextBox15_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox15_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox15_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X2.1" });
        #endregion

        public object MMTextBox14_var1 { get { return this.GetValue(MMTextBox14_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STREAMID.2" });
        #endregion

        public object MMTextBox13_var1 { get { return this.GetValue(MMTextBox13_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SEPN_RECOV1.3" });
        #endregion

        public object MMTextBox12_var1 { get { return this.GetValue(MMTextBox12_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SEPN_RECOV1.2" });
        #endregion

        public object MMTextBox11_var1 { get { return this.GetValue(MMTextBox11_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SEPN_RECOV1.1" });
        #endregion

        public object MMTextBox10_var1 { get { return this.GetValue(MMTextBox10_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X1.3" });
        #endregion

        /// <summary>
        /// Numbering jumps here from MMTextBox10_var1 to MMTextBox3_var1. The X1 paths are read by
        /// MMTextBox10, MMTextBox3 and MMTextBox2, for suffixes .3, .2 and .1.
        /// </summary>
        public object MMTextBox3_var1 { get { return this.GetValue(MMTextBox3_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X1.2" });
        #endregion

        public object MMTextBox2_var1 { get { return this.GetValue(MMTextBox2_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X1.1" });
        #endregion

        public object MMLBUText3_var1 { get { return this.GetValue(MMLBUText3_var1_Property); } }

        #region Dependency Property Declaration

        /// <summary>
        /// The three MMLBUText properties read F1, B_TEMP1 and B_PRES1. They are the only
        /// properties whose Units change is handled in OnSubPropertyDataChanged, where each one's
        /// units are pushed onto its two matching text-box properties.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property =
          CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.F1" });
        #endregion

        public object MMLBUText2_var1 { get { return this.GetValue(MMLBUText2_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property =
          CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP1" });
        #endregion

        public object MMLBUText1_var1 { get { return this.GetValue(MMLBUText1_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
          CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES1" });
        #endregion

        public object MMTextBox9_var1 { get { return this.GetValue(MMTextBox9_var1_Property); } }

        #region Dependency Property Declaration

        /// <summary>
        /// COMPID.3, .2 and .1 are each bound twice, by MMTextBox9, 8 and 7 and again by
        /// MMTextBox6, 5 and 4, so the same value can appear in two places on the page.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COMPID.3" });
        #endregion

        public object MMTextBox8_var1 { get { return this.GetValue(MMTextBox8_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COMPID.2" });
        #endregion

        public object MMTextBox7_var1 { get { return this.GetValue(MMTextBox7_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COMPID.1" });
        #endregion

        public object MMTextBox6_var1 { get { return this.GetValue(MMTextBox6_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COMPID.3" });
        #endregion

        public object MMTextBox5_var1 { get { return this.GetValue(MMTextBox5_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COMPID.2" });
        #endregion

        public object MMTextBox4_var1 { get { return this.GetValue(MMTextBox4_var1_Property); } }

        #region Dependency Property Declaration

        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COMPID.1" });
        #endregion

        public object MMTextBox1_var1 { get { return this.GetValue(MMTextBox1_var1_Property); } }

        #region Dependency Property Declaration

        /// <summary>
        /// MMTextBox1_var1 completes the STREAMID set with suffix .1; it sits apart from STREAMID.2
        /// and STREAMID.3, which are declared among the SEPN_RECOV and X paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
          CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMConSep_Result_MateriB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STREAMID.1" });
        #endregion

        #endregion //Accessor properties

        #region Methods
        /// <summary>
        /// The base class calls this when a sub-property of a registered property changes; pd
        /// identifies the property and subPropertyName names the part that changed. Only a change
        /// to "Units" on one of the three MMLBUText properties is handled here: the new units are
        /// read with ResolveViewPropertyPath and written with ResolveUpdateViewPropertyPath onto
        /// two text-box properties. For example, choosing new units on MMLBUText1_var1 (B_PRES1)
        /// sets the Units of MMTextBox33_var1 (B_PRES2) and MMTextBox37_var1 (B_PRES3). Any other
        /// property or sub-property goes straight to the base call.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Handle update units in variable control

            if (pd.Name == "MMLBUText1_var1" && subPropertyName == "Units")
            {
                // The handler receives only names, not the new value, so the units are fetched by
                // path. rtn is passed on unchanged to both targets, whatever it holds.
                object rtn = ResolveViewPropertyPath("MMLBUText1_var1.Units");
                // If writing Units on a text-box property raises this handler again for that
                // property, that call matches none of the three names and only reaches the base
                // call, so the copying does not repeat.
                ResolveUpdateViewPropertyPath("MMTextBox33_var1.Units", rtn);
                ResolveUpdateViewPropertyPath("MMTextBox37_var1.Units", rtn);
            }

            // The conditions are separate ifs rather than else-ifs, but pd.Name can equal only one
            // of the three names, so at most one block runs per call.
            if (pd.Name == "MMLBUText2_var1" && subPropertyName == "Units")
            {
                // This block does the same for the B_TEMP set: units from MMLBUText2_var1
                // (B_TEMP1) go to the B_TEMP2 and B_TEMP3 text boxes.
                object rtn = ResolveViewPropertyPath("MMLBUText2_var1.Units");
                ResolveUpdateViewPropertyPath("MMTextBox34_var1.Units", rtn);
                ResolveUpdateViewPropertyPath("MMTextBox38_var1.Units", rtn);
            }

            if (pd.Name == "MMLBUText3_var1" && subPropertyName == "Units")
            {
                // Here MMLBUText3_var1 reads F1, and its units go to MMTextBox35_var1 (F2) and
                // MMTextBox39_var1 (F3).
                object rtn = ResolveViewPropertyPath("MMLBUText3_var1.Units");
                ResolveUpdateViewPropertyPath("MMTextBox35_var1.Units", rtn);
                ResolveUpdateViewPropertyPath("MMTextBox39_var1.Units", rtn);
            }

            // This runs on every call, handled or not, after any copying, so the base class still
            // does its own processing of the change. Removing it would drop that processing for
            // every property on this page.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        #endregion //Methods
    }
}
