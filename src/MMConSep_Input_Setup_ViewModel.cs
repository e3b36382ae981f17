/*
 * View model for the setup tab. It exposes every control value as a read-only property that calls
 * GetValue on a static declaration. The static constructor builds each declaration once. The plain
 * variable bindings point at paths under @main.Input, and all but one of them are exposed as
 * enums. The multi-map bindings each name a single variable, then list options whose values are
 * written into that variable by name, so a displayed choice turns into one stored string. Only the
 * binding for NON_INTERACT carries an enabling test or a DisplayedCase.
 */
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
    /// <summary>
    /// Follows the same pattern as the CompMap view model: getters only read, and the static
    /// constructor only registers.
    /// </summary>
    public class MMConSep_Input_Setup_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Twelve declarations, each assigned once in the static constructor. C# runs that
        /// constructor before any instance or static member is used, so every getter finds its
        /// field set.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property;
        public static readonly CxvPropertyDeclaration cboSelComp1_0_var1_Property;
        public static readonly CxvPropertyDeclaration cboSelComp2_var1_Property;
        public static readonly CxvPropertyDeclaration cboSelComp3_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPres_var1_Property;
        public static readonly CxvPropertyDeclaration cboTempUnit_var1_Property;
        public static readonly CxvPropertyDeclaration cboPresUnit_var1_Property;
        public static readonly CxvPropertyDeclaration cboBasis_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboValidPhase_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboProperty_var1_Property;
        public static readonly CxvPropertyDeclaration cboConfig_MultiMap_Property;

        /// <summary>
        /// The getter wraps GetValue and nothing else. None of the properties in this class has a
        /// setter.
        /// </summary>
        public object MMComboBox1_var1
        {
            get
            {
                return GetValue(MMComboBox1_var1_Property);
            }
        }
        
        public object cboSelComp1_0_var1
        {
            get
            {
                return GetValue(cboSelComp1_0_var1_Property);
            }
        }
        
        public object cboSelComp2_var1
        {
            get
            {
                return GetValue(cboSelComp2_var1_Property);
            }
        }
        
        public object cboSelComp3_var1
        {
            get
            {
                return GetValue(cboSelComp3_var1_Property);
            }
        }
        
        public object lbtuPres_var1
        {
            get
            {
                return GetValue(lbtuPres_var1_Property);
            }
        }
        
        public object cboTempUnit_var1
        {
            get
            {
                return GetValue(cboTempUnit_var1_Property);
            }
        }
        
        public object cboPresUnit_var1
        {
            get
            {
                return GetValue(cboPresUnit_var1_Property);
            }
        }
        
        /// <summary>
        /// The _MultiMap properties sit on CxvMultiMapProperty bindings. Those bindings map each
        /// displayed option to a value of their one declared variable, not to a raw Input path.
        /// </summary>
        public object cboBasis_MultiMap
        {
            get
            {
                return GetValue(cboBasis_MultiMap_Property);
            }
        }
        
        public object MMComboBox6_MultiMap
        {
            get
            {
                return GetValue(MMComboBox6_MultiMap_Property);
            }
        }
        
        public object cboValidPhase_MultiMap
        {
            get
            {
                return GetValue(cboValidPhase_MultiMap_Property);
            }
        }
        
        public object cboProperty_var1
        {
            get
            {
                return GetValue(cboProperty_var1_Property);
            }
        }
        
        public object cboConfig_MultiMap
        {
            get
            {
                return GetValue(cboConfig_MultiMap_Property);
            }
        }
        
        public MMConSep_Input_Setup_ViewModel()
        {
        }
        
        static MMConSep_Input_Setup_ViewModel()
        {
            // This enum binding on NON_INTERACT is the only one in the file with an
            // IsEnabledCondition and the only one that restricts DisplayedCase, here to SP_CASE.
            CxvVariableProperty MMComboBox1_var1Binding = new CxvVariableProperty();
            MMComboBox1_var1Binding.ExposeAs = CxvVariableTypeCode.CXV_VARIABLETYPE_CODE_ENUM;
            // The logical test reads MODEMT under CC Nodes, outside Input. CxvLogicalTest decides
            // how that value maps to enabled or disabled.
            var MMComboBox1_var1BindingIsEnabledCondition = new CxvLogicalTest();
            MMComboBox1_var1BindingIsEnabledCondition.DataPath = "@main.CC Nodes.MODEMT";
            MMComboBox1_var1Binding.IsEnabledCondition = MMComboBox1_var1BindingIsEnabledCondition;
            MMComboBox1_var1Binding.DataPath = "@main.Input.NON_INTERACT";
            MMComboBox1_var1Binding.DisplayedCase = CxsDisplayedCase.SP_CASE;
            MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMComboBox1_var1", 
                typeof(MMConSep_Input_Setup_ViewModel), 
                MMComboBox1_var1Binding);

            // The three selector bindings cover SELCOMP1 to SELCOMP3, the same paths the CompMap
            // tab shows as text. Here they are exposed as enums and have no DisplayedCase, unlike
            // the ALL_CASES used there.
            CxvVariableProperty cboSelComp1_0_var1Binding = new CxvVariableProperty();
            cboSelComp1_0_var1Binding.ExposeAs = CxvVariableTypeCode.CXV_VARIABLETYPE_CODE_ENUM;
            cboSelComp1_0_var1Binding.DataPath = "@main.Input.SELCOMP1";
            cboSelComp1_0_var1_Property = CxvPropertyDeclaration.Register(
                "cboSelComp1_0_var1", 
                typeof(MMConSep_Input_Setup_ViewModel), 
                cboSelComp1_0_var1Binding);

            CxvVariableProperty cboSelComp2_var1Binding = new CxvVariableProperty();
            cboSelComp2_var1Binding.ExposeAs = CxvVariableTypeCode.CXV_VARIABLETYPE_CODE_ENUM;
            cboSelComp2_var1Binding.DataPath = "@main.Input.SELCOMP2";
            cboSelComp2_var1_Property = CxvPropertyDeclaration.Register(
                "cboSelComp2_var1", 
                typeof(MMConSep_Input_Setup_ViewModel), 
                cboSelComp2_var1Binding);

            CxvVariableProperty cboSelComp3_var1Binding = new CxvVariableProperty();
            cboSelComp3_var1Binding.ExposeAs = CxvVariableTypeCode.CXV_VARIABLETYPE_CODE_ENUM;
            cboSelComp3_var1Binding.DataPath = "@main.Input.SELCOMP3";
            cboSelComp3_var1_Property = CxvPropertyDeclaration.Register(
                "cboSelComp3_var1", 
                typeof(MMConSep_Input_Setup_ViewModel), 
                cboSelComp3_var1Binding);

            // This is the only plain variable binding in this class without ExposeAs. P_SPEC
            // therefore keeps whatever exposure CxvVariableProperty gives by default.
            CxvVariableProperty lbtuPres_var1Binding = new CxvVariableProperty();
            lbtuPres_var1Binding.DataPath = "@main.Input.P_SPEC";
            lbtuPres_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuPres_var1", 
                typeof(MMConSep_Input_Setup_ViewModel), 
                lbtuPres_var1Binding);

            // The temperature and pressure unit selectors are separate enum bindings on TEMPUNIT
            // and PRESUNIT. Neither depends on P_SPEC above, which is bound on its own.
            CxvVariableProperty cboTempUnit_var1Binding = new CxvVariableProperty();
            cboTempUnit_var1Binding.ExposeAs = CxvVariableTypeCode.CXV_VARIABLETYPE_CODE_ENUM;
            cboTempUnit_var1Binding.DataPath = "@main.Input.TEMPUNIT";
            cboTempUnit_var1_Property = CxvPropertyDeclaration.Register(
                "cboTempUnit_var1", 
                typeof(MMConSep_Input_Setup_ViewModel), 
                cboTempUnit_var1Binding);

            CxvVariableProperty cboPresUnit_var1Binding = new CxvVariableProperty();
            cboPresUnit_var1Binding.ExposeAs = CxvVariableTypeCode.CXV_VARIABLETYPE_CODE_ENUM;
            cboPresUnit_var1Binding.DataPath = "@main.Input.PRESUNIT";
            cboPresUnit_var1_Property = CxvPropertyDeclaration.Register(
                "cboPresUnit_var1", 
                typeof(MMConSep_Input_Setup_ViewModel), 
                cboPresUnit_var1Binding);

            // Each multi-map declares one variable by Name and DataPath. Its options then set that
            // variable through CxvMultiMapValue entries whose Variable repeats the Name. For
            // example, choosing the "Mass" option stores MASS into IBASIS.
            CxvMultiMapProperty cboBasis_MultiMapBinding = new CxvMultiMapProperty();
            cboBasis_MultiMapBinding.Variables.Add(new CxvMultiMapVariable
            {
                Name = "cboBasis_var1",
                DataPath = "@main.Input.IBASIS",
            });
            // Value is the option's own identifier (cboBasis_MultiMapOption_1), distinct from
            // MOLE, the string stored in the variable. DisplayResourceKey pairs a resource key
            // with the Display text.
            cboBasis_MultiMapBinding.Options.Add(new CxvMultiMapOption
            {
                Display = "Mole",
                DisplayResourceKey = "MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Mole",
                Value = "cboBasis_MultiMapOption_1",
                Values = 
                {
                    new CxvMultiMapValue
                    {
                        // Must equal the Name declared in Variables above, cboBasis_var1. That
                        // link is what routes this value to IBASIS.
                        Variable = "cboBasis_var1",                        
                        Value = "MOLE",                        
                    },
                }
            });
            // The second option follows the same shape, with the identifier suffix 2 and the
            // stored value MASS.
            cboBasis_MultiMapBinding.Options.Add(new CxvMultiMapOption
            {
                Display = "Mass",
                DisplayResourceKey = "MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Mass",
                Value = "cboBasis_MultiMapOption_2",
                Values = 
                {
                    new CxvMultiMapValue
                    {
                        Variable = "cboBasis_var1",                        
                        Value = "MASS",                        
                    },
                }
            });
            cboBasis_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboBasis_MultiMap", 
                typeof(MMConSep_Input_Setup_ViewModel), 
                cboBasis_MultiMapBinding);

            // This is the IMODE selector: "Material Balance" stores MAT-BALANCE and "Design"
            // stores DESIGN. Its single variable is named MMComboBox6_var1, and both options refer
            // to that name.
            CxvMultiMapProperty MMComboBox6_MultiMapBinding = new CxvMultiMapProperty();
            MMComboBox6_MultiMapBinding.Variables.Add(new CxvMultiMapVariable
            {
                Name = "MMComboBox6_var1",
                DataPath = "@main.Input.IMODE",
            });
            MMComboBox6_MultiMapBinding.Options.Add(new CxvMultiMapOption
            {
                Display = "Material Balance",
                DisplayResourceKey = "MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Material_Balance",
                Value = "MMComboBox6_MultiMapOption_1",
                Values = 
                {
                    new CxvMultiMapValue
                    {
                        // The string links this value to the MMComboBox6_var1 declaration, and
                        // through it to IMODE.
                        Variable = "MMComboBox6_var1",                        
                        Value = "MAT-BALANCE",                        
                    },
                }
            });
            MMComboBox6_MultiMapBinding.Options.Add(new CxvMultiMapOption
            {
                Display = "Design",
                DisplayResourceKey = "MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Design",
                Value = "MMComboBox6_MultiMapOption_2",
                Values = 
                {
                    new CxvMultiMapValue
                    {
                        Variable = "MMComboBox6_var1",                        
                        Value = "DESIGN",                        
                    },
                }
            });
            MMComboBox6_MultiMap_Property = CxvPropertyDeclaration.Register(
                "MMComboBox6_MultiMap", 
                typeof(MMConSep_Input_Setup_ViewModel), 
                MMComboBox6_MultiMapBinding);

            // This is the IPHASE selector with two options. "Vapor-Liquid" stores VL and
            // "Vapor-Liquid-Liquid" stores VLL. The option identifiers end in 1 and 2 in the order
            // they are added.
            CxvMultiMapProperty cboValidPhase_MultiMapBinding = new CxvMultiMapProperty();
            cboValidPhase_MultiMapBinding.Variables.Add(new CxvMultiMapVariable
            {
                Name = "cboValidPhase_var1",
                DataPath = "@main.Input.IPHASE",
            });
            cboValidPhase_MultiMapBinding.Options.Add(new CxvMultiMapOption
            {
                Display = "Vapor-Liquid",
                DisplayResourceKey = "MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                Value = "cboValidPhase_MultiMapOption_1",
                Values = 
                {
                    new CxvMultiMapValue
                    {
                        // The string refers back to cboValidPhase_var1, the single variable this
                        // multi-map declares.
                        Variable = "cboValidPhase_var1",                        
                        Value = "VL",                        
                    },
                }
            });
            cboValidPhase_MultiMapBinding.Options.Add(new CxvMultiMapOption
            {
                Display = "Vapor-Liquid-Liquid",
                DisplayResourceKey = "MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                Value = "cboValidPhase_MultiMapOption_2",
                Values = 
                {
                    new CxvMultiMapValue
                    {
                        Variable = "cboValidPhase_var1",                        
                        Value = "VLL",                        
                    },
                }
            });
            cboValidPhase_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboValidPhase_MultiMap", 
                typeof(MMConSep_Input_Setup_ViewModel), 
                cboValidPhase_MultiMapBinding);

            // This property-set selector is a plain enum binding on OPSETNAME rather than a
            // multi-map, so it lists no fixed options here.
            CxvVariableProperty cboProperty_var1Binding = new CxvVariableProperty();
            cboProperty_var1Binding.ExposeAs = CxvVariableTypeCode.CXV_VARIABLETYPE_CODE_ENUM;
            cboProperty_var1Binding.DataPath = "@main.Input.OPSETNAME";
            cboProperty_var1_Property = CxvPropertyDeclaration.Register(
                "cboProperty_var1", 
                typeof(MMConSep_Input_Setup_ViewModel), 
                cboProperty_var1Binding);

            // This is the ICONFIG selector: "Column with decanter" stores DECANTER and "Column
            // without decanter" stores NO-DECANTER. Its registration is the last step of the
            // constructor.
            CxvMultiMapProperty cboConfig_MultiMapBinding = new CxvMultiMapProperty();
            cboConfig_MultiMapBinding.Variables.Add(new CxvMultiMapVariable
            {
                Name = "cboConfig_var1",
                DataPath = "@main.Input.ICONFIG",
            });
            cboConfig_MultiMapBinding.Options.Add(new CxvMultiMapOption
            {
                Display = "Column with decanter",
                DisplayResourceKey = "MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Column_with_decanter",
                Value = "cboConfig_MultiMapOption_1",
                Values = 
                {
                    new CxvMultiMapValue
                    {
                        // The string refers back to cboConfig_var1, the variable declared for
                        // ICONFIG.
                        Variable = "cboConfig_var1",                        
                        Value = "DECANTER",                        
                    },
                }
            });
            cboConfig_MultiMapBinding.Options.Add(new CxvMultiMapOption
            {
                Display = "Column without decanter",
                DisplayResourceKey = "MMConSep_Input_Setup_ViewModel__CxvMultiMapOption_Display_Column_without_decanter",
                Value = "cboConfig_MultiMapOption_2",
                Values = 
                {
                    new CxvMultiMapValue
                    {
                        Variable = "cboConfig_var1",                        
                        Value = "NO-DECANTER",                        
                    },
                }
            });
            // After this call, all twelve static declarations of the class have been assigned.
            cboConfig_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboConfig_MultiMap", 
                typeof(MMConSep_Input_Setup_ViewModel), 
                cboConfig_MultiMapBinding);
        }       
    }
}
