/*
 * View model for the component-mapping tab. Every public property is read-only and returns
 * GetValue on a static declaration. The static constructor registers those declarations once,
 * before any instance exists: a parameter binding for RXNNO, three text bindings on SELCOMP1 to
 * SELCOMP3, and a grid bound as a vector. The grid's rows are counted from the children of
 * COMP1MAP, and each row's index is exposed under the name x. The nested row template uses @x in
 * its paths, so each cell in a row reads the same index of COMP1MAP, COMP2MAP or COMP3MAP.
 */
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
    public class MMConSep_Input_CompMap_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// All five fields are assigned only in the static constructor below. C# runs it before the
        /// first instance is created or a static member is used, so a getter never sees an
        /// unassigned field.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraEditDissociation_RXNNO_Property;
        public static readonly CxvPropertyDeclaration txtSelComp3_var1_Property;
        public static readonly CxvPropertyDeclaration txtSelComp2_var1_Property;
        public static readonly CxvPropertyDeclaration txtSelComp1_var1_Property;
        public static readonly CxvPropertyDeclaration grdComp1_GridData_Property;

        /// <summary>
        /// Read-only wrapper: the getter only calls GetValue, and the class declares no setters.
        /// </summary>
        public object fraEditDissociation_RXNNO
        {
            get
            {
                return GetValue(fraEditDissociation_RXNNO_Property);
            }
        }
        
        public object txtSelComp3_var1
        {
            get
            {
                return GetValue(txtSelComp3_var1_Property);
            }
        }
        
        public object txtSelComp2_var1
        {
            get
            {
                return GetValue(txtSelComp2_var1_Property);
            }
        }
        
        public object txtSelComp1_var1
        {
            get
            {
                return GetValue(txtSelComp1_var1_Property);
            }
        }
        
        public object grdComp1_GridData
        {
            get
            {
                return GetValue(grdComp1_GridData_Property);
            }
        }
        
        public MMConSep_Input_CompMap_ViewModel()
        {
        }
        
        static MMConSep_Input_CompMap_ViewModel()
        {
            // This is the only top-level binding here tied to a named parameter instead of a data
            // path.
            CxvParameterProperty fraEditDissociation_RXNNOBinding = new CxvParameterProperty();
            fraEditDissociation_RXNNOBinding.Parameter = "RXNNO";
            fraEditDissociation_RXNNO_Property = CxvPropertyDeclaration.Register(
                "fraEditDissociation_RXNNO", 
                typeof(MMConSep_Input_CompMap_ViewModel), 
                fraEditDissociation_RXNNOBinding);

            // ALL_CASES is set on each of the three selection bindings. The Setup view model binds
            // the same SELCOMP paths as enums without a DisplayedCase.
            CxvVariableProperty txtSelComp3_var1Binding = new CxvVariableProperty();
            txtSelComp3_var1Binding.DataPath = "@main.Input.SELCOMP3";
            txtSelComp3_var1Binding.DisplayedCase = CxsDisplayedCase.ALL_CASES;
            txtSelComp3_var1_Property = CxvPropertyDeclaration.Register(
                "txtSelComp3_var1", 
                typeof(MMConSep_Input_CompMap_ViewModel), 
                txtSelComp3_var1Binding);

            CxvVariableProperty txtSelComp2_var1Binding = new CxvVariableProperty();
            txtSelComp2_var1Binding.DataPath = "@main.Input.SELCOMP2";
            txtSelComp2_var1Binding.DisplayedCase = CxsDisplayedCase.ALL_CASES;
            txtSelComp2_var1_Property = CxvPropertyDeclaration.Register(
                "txtSelComp2_var1", 
                typeof(MMConSep_Input_CompMap_ViewModel), 
                txtSelComp2_var1Binding);

            CxvVariableProperty txtSelComp1_var1Binding = new CxvVariableProperty();
            txtSelComp1_var1Binding.DataPath = "@main.Input.SELCOMP1";
            txtSelComp1_var1Binding.DisplayedCase = CxsDisplayedCase.ALL_CASES;
            txtSelComp1_var1_Property = CxvPropertyDeclaration.Register(
                "txtSelComp1_var1", 
                typeof(MMConSep_Input_CompMap_ViewModel), 
                txtSelComp1_var1Binding);

            // Vector binding: it yields one grdComp1_GridData_ItemTemplate row per index that the
            // basis below produces.
            CxvVectorProperty grdComp1_GridDataBinding = new CxvVectorProperty();
            grdComp1_GridDataBinding.ItemType = typeof(MMConSep_Input_CompMap_ViewModel.grdComp1_GridData_ItemTemplate);
            // The basis counts children of COMP1MAP and publishes the index as "x", the name the
            // row template reaches as @x. UseChildId is set, so the index comes from child ids
            // rather than from positions.
            CxvChildCountIndexBasis xBinding = new CxvChildCountIndexBasis();
            xBinding.Name = @"x";
            xBinding.DataPath = @"@main.Input.COMP1MAP";
            xBinding.UseChildId = true;
            grdComp1_GridDataBinding.IndexBasis = xBinding;
            grdComp1_GridData_Property = CxvPropertyDeclaration.Register(
                "grdComp1_GridData", 
                typeof(MMConSep_Input_CompMap_ViewModel), 
                grdComp1_GridDataBinding);
        }
        
        public class grdComp1_GridData_ItemTemplate: MMViewModel
        {
            public object txtFrac3_var1
            {
                get
                {
                    return GetValue(txtFrac3_var1_Property);
                }
            }
            
            public object txtFrac2_var1
            {
                get
                {
                    return GetValue(txtFrac2_var1_Property);
                }
            }
            
            public object cboComp1_var1
            {
                get
                {
                    return GetValue(cboComp1_var1_Property);
                }
            }
            
            public object txtFrac1_var1
            {
                get
                {
                    return GetValue(txtFrac1_var1_Property);
                }
            }
            
            public grdComp1_GridData_ItemTemplate()
            {
            }
            
            /// <summary>
            /// The declarations here are set by static field initializers, not by a static
            /// constructor. They run when the nested type initializes, which is separate from the
            /// outer class's static constructor.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtFrac3_var1_Property = CxvPropertyDeclaration.Register("txtFrac3_var1", typeof(MMConSep_Input_CompMap_ViewModel.grdComp1_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = @"@main.Input.COMP3MAP.@x"
            });
            
            public static readonly CxvPropertyDeclaration txtFrac2_var1_Property = CxvPropertyDeclaration.Register("txtFrac2_var1", typeof(MMConSep_Input_CompMap_ViewModel.grdComp1_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = @"@main.Input.COMP2MAP.@x"
            });
            
            /// <summary>
            /// Same path as txtFrac1_var1 below. The two registrations differ only in ExposeAs,
            /// which presents this one as a component-ID enum.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboComp1_var1_Property = CxvPropertyDeclaration.Register("cboComp1_var1", typeof(MMConSep_Input_CompMap_ViewModel.grdComp1_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CXV_VARIABLETYPE_CODE_COMP_ID_ENUM,
                DataPath = @"@main.Input.COMP1MAP.@x"
            });
            
            public static readonly CxvPropertyDeclaration txtFrac1_var1_Property = CxvPropertyDeclaration.Register("txtFrac1_var1", typeof(MMConSep_Input_CompMap_ViewModel.grdComp1_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = @"@main.Input.COMP1MAP.@x"
            });
        }
    }
}
