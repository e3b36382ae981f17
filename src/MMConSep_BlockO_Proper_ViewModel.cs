/*
 * Backs the Proper tab page by registering six properties bound to data paths under @main.Input.
 * Four are plain variables exposed for editing, one of them enabled only by a condition. Two are
 * multi-maps that turn a combo selection into a single string value for one input variable.
 * Read-only members return each value through GetValue with the matching declaration. Two
 * Visibility properties raise change notifications, and OnUpdateData collapses them on the first
 * update only, when the frame parameters it resolves convert to zero.
 */
using System.Windows.Controls;


using System.Windows;




using BelneLia.AspenCxs.CxsViewModel;

using BelneLia.LanroVex.MMControls;

using BelneLia.LanroVex.Localization;



namespace BelneLia.LanroVex.MMForms.Blocks.ConSep {
    public class MMConSep_BlockO_Proper_ViewModel: MMTabPageViewModel {
        /// <summary>
        /// Binds to the FRWATEROPSET input with ExposeAs Yes. Registering with nameof ties this
        /// declaration to the cboFreeWatProp_var1 member below, so renaming the member keeps the
        /// two in step.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFreeWatProp_var1_Property = CxvPropertyDeclaration.Register( nameof( cboFreeWatProp_var1 ), typeof( MMConSep_BlockO_Proper_ViewModel ), new CxvVariableProperty() {
            ExposeAs = CxvVariableTypeCode.Yes,
            DataPath = "@main.Input.FRWATEROPSET"
        } );

        /// <summary>
        /// Maps one variable, SOLU_WATER, through six options. Each option has its own key in Value
        /// and gives the variable one string in its Values list. For example, the option keyed
        /// cboWaterSol_MultiMapOption_3 pairs SOLU_WATER with "2".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboWaterSol_MultiMap_Property = CxvPropertyDeclaration.Register( nameof( cboWaterSol_MultiMap ), typeof( MMConSep_BlockO_Proper_ViewModel ), new CxvMultiMapProperty() {
            Variables = {
                        new CxvMultiMapVariable() {
                            // Every option's CxvMultiMapValue.Variable refers back to this Name,
                            // so renaming it means changing all six Variable entries to match.
                            Name = "cboWaterSol_var1",
                            DataPath = "@main.Input.SOLU_WATER"
                        }
                    },
            Options = {
                        new CxvMultiMapOption() {
                            // Display is the literal label and DisplayResourceKey names the
                            // localized text for it. In every option, the leading digit of the
                            // label equals the Value string the option carries.
                            Display = "0 - Saturated steam table",
                            DisplayResourceKey = "MMConSep_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table",
                            Value = "cboWaterSol_MultiMapOption_1",
                            Values = {
                                new CxvMultiMapValue() {
                                    // There is only one variable in this map, so each option
                                    // carries exactly one CxvMultiMapValue.
                                    Variable = "cboWaterSol_var1",
                                    Value = "0"
                                }
                            }
                        },
                        new CxvMultiMapOption() {
                            Display = "1 - Saturated primary package",
                            DisplayResourceKey = "MMConSep_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package",
                            Value = "cboWaterSol_MultiMapOption_2",
                            Values = {
                                new CxvMultiMapValue() {
                                    Variable = "cboWaterSol_var1",
                                    Value = "1"
                                }
                            }
                        },
                        new CxvMultiMapOption() {
                            Display = "2 - Unsaturated primary package",
                            DisplayResourceKey = "MMConSep_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package",
                            Value = "cboWaterSol_MultiMapOption_3",
                            Values = {
                                new CxvMultiMapValue() {
                                    Variable = "cboWaterSol_var1",
                                    Value = "2"
                                }
                            }
                        },
                        new CxvMultiMapOption() {
                            Display = "3 - No correction",
                            DisplayResourceKey = "MMConSep_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_3___No_correction",
                            Value = "cboWaterSol_MultiMapOption_4",
                            Values = {
                                new CxvMultiMapValue() {
                                    Variable = "cboWaterSol_var1",
                                    Value = "3"
                                }
                            }
                        },
                        new CxvMultiMapOption() {
                            Display = "4 - Water solubility is one",
                            DisplayResourceKey = "MMConSep_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one",
                            Value = "cboWaterSol_MultiMapOption_5",
                            Values = {
                                new CxvMultiMapValue() {
                                    Variable = "cboWaterSol_var1",
                                    Value = "4"
                                }
                            }
                        },
                        new CxvMultiMapOption() {
                            Display = "5 - Unsaturated steam",
                            DisplayResourceKey = "MMConSep_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam",
                            Value = "cboWaterSol_MultiMapOption_6",
                            Values = {
                                new CxvMultiMapValue() {
                                    Variable = "cboWaterSol_var1",
                                    Value = "5"
                                }
                            }
                        }
                    }
        } );

        /// <summary>
        /// Binds to the OPSETNAME input and exposes it for editing, with no enabling condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPropMethod_var1_Property = CxvPropertyDeclaration.Register( nameof( cboPropMethod_var1 ), typeof( MMConSep_BlockO_Proper_ViewModel ), new CxvVariableProperty() {
            ExposeAs = CxvVariableTypeCode.Yes,
            DataPath = "@main.Input.OPSETNAME"
        } );

        /// <summary>
        /// Enabled only when the logical test on the HENRYL node holds. The DataPath to HENRY_COMPS
        /// does not depend on that condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboHenryComps_var1_Property = CxvPropertyDeclaration.Register( nameof( cboHenryComps_var1 ), typeof( MMConSep_BlockO_Proper_ViewModel ), new CxvVariableProperty() {
            ExposeAs = CxvVariableTypeCode.Yes,
            DataPath = "@main.Input.HENRY_COMPS",
            IsEnabledCondition = new CxvLogicalTest() {
                DataPath = "@main.CC Nodes.HENRYL"
            }
        } );

        /// <summary>
        /// Maps a two-way choice onto TRUE_COMPS: "True components" gives "YES" and "Apparent
        /// components" gives "NO".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSimApp_MultiMap_Property = CxvPropertyDeclaration.Register( nameof( cboSimApp_MultiMap ), typeof( MMConSep_BlockO_Proper_ViewModel ), new CxvMultiMapProperty() {
            Variables = {
                        new CxvMultiMapVariable() {
                            Name = "cboSimApp_var1",
                            DataPath = "@main.Input.TRUE_COMPS"
                        }
                    },
            Options = {
                        new CxvMultiMapOption() {
                            Display = "True components",
                            DisplayResourceKey = "MMConSep_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_True_components",
                            Value = "cboSimApp_MultiMapOption_1",
                            Values = {
                                new CxvMultiMapValue() {
                                    Variable = "cboSimApp_var1",
                                    Value = "YES"
                                }
                            }
                        },
                        new CxvMultiMapOption() {
                            Display = "Apparent components",
                            DisplayResourceKey = "MMConSep_BlockO_Proper_ViewModel__CxvMultiMapOption_Display_Apparent_components",
                            Value = "cboSimApp_MultiMapOption_2",
                            Values = {
                                new CxvMultiMapValue() {
                                    Variable = "cboSimApp_var1",
                                    Value = "NO"
                                }
                            }
                        }
                    }
        } );

        /// <summary>
        /// Binds to the CHEMISTRY input and exposes it for editing.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboChemId_var1_Property = CxvPropertyDeclaration.Register( nameof( cboChemId_var1 ), typeof( MMConSep_BlockO_Proper_ViewModel ), new CxvVariableProperty() {
            ExposeAs = CxvVariableTypeCode.Yes,
            DataPath = "@main.Input.CHEMISTRY"
        } );

        /// <summary>
        /// Each getter fetches the current value through GetValue with its declaration and returns
        /// it as object, leaving conversion to whoever binds to it.
        /// </summary>
        public object cboFreeWatProp_var1 => GetValue( cboFreeWatProp_var1_Property );

        public object cboWaterSol_MultiMap => GetValue( cboWaterSol_MultiMap_Property );

        public object cboPropMethod_var1 => GetValue( cboPropMethod_var1_Property );

        public object cboHenryComps_var1 => GetValue( cboHenryComps_var1_Property );

        public object cboSimApp_MultiMap => GetValue( cboSimApp_MultiMap_Property );

        public object cboChemId_var1 => GetValue( cboChemId_var1_Property );

        /// <summary>
        /// Visibility.Visible is the enum's zero value, so this field and the petroleum one start
        /// Visible until OnUpdateData collapses them.
        /// </summary>
        Visibility _electrolytesVisibility;

        public Visibility ElectrolytesVisibility {
            get {
                return _electrolytesVisibility;
            }
            set {
                _electrolytesVisibility = value;
                // The notification fires on every set, even when the value is unchanged, and the
                // string must match the property name for bindings to refresh.
                OnPropertyChanged( "ElectrolytesVisibility" );
            }
        }

        Visibility _petroleumVisibility;

        public Visibility PetroleumVisibility {
            get {
                return _petroleumVisibility;
            }
            set {
                _petroleumVisibility = value;
                // The literal must stay equal to the property name. A mismatch would leave bound
                // controls showing a stale value.
                OnPropertyChanged( "PetroleumVisibility" );
            }
        }

        /// <summary>
        /// Runs the base update first, then reads the frame parameters only on the initial update.
        /// Later updates neither collapse nor restore the sections, so a section collapsed here
        /// stays hidden for this view model's lifetime.
        /// </summary>
        protected override void OnUpdateData() {
            base.OnUpdateData();
            if( IsInitialUpdate ) {
                // Example: if ElecCal_Frame converts to 0, the electrolytes section collapses; any
                // other integer leaves it Visible.
                if( BelneLia.AspenCxs.CxsConverter.ValueToInt32( ResolveParameter( "ElecCal_Frame" ) ) == 0 ) {
                    ElectrolytesVisibility = Visibility.Collapsed;
                }
                // Checked independently of the electrolytes test, so either section, both or
                // neither may end up collapsed.
                if( BelneLia.AspenCxs.CxsConverter.ValueToInt32( ResolveParameter( "PetroOptions_Frame" ) ) == 0 ) {
                    PetroleumVisibility = Visibility.Collapsed;
                }
            }
        }

    }
}
