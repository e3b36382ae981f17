/*
 * Defines a tabbed input template and its view model. The view model registers six variable
 * properties, each mapping a name to a data path under "@main.CC Nodes". It also registers four
 * tab-item properties whose path lists name those variables with an "@" prefix. All ten are
 * get-only and read back through GetValue with their own declaration. The view's constructor
 * assigns the view model's type to the base's ViewModelType before calling InitializeComponent,
 * and both view classes carry a COM ProgId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.ConSep;

namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
    public class MMConSep_Input_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Static readonly fields are initialized once, in textual order, when the type is first
        /// initialized, so these six variable declarations are registered before the tab-item
        /// declarations that name them.
        /// </summary>
        public static readonly CxvPropertyDeclaration setup_Property = CxvPropertyDeclaration.Register("setup", typeof(MMConSep_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SETUP" });

        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMConSep_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SPEC" });

        public static readonly CxvPropertyDeclaration compmap_Property = CxvPropertyDeclaration.Register("compmap", typeof(MMConSep_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.COMPMAP" });

        public static readonly CxvPropertyDeclaration entadv_Property = CxvPropertyDeclaration.Register("entadv", typeof(MMConSep_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTADV" });

        public static readonly CxvPropertyDeclaration entcmap_Property = CxvPropertyDeclaration.Register("entcmap", typeof(MMConSep_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTCMAP" });

        public static readonly CxvPropertyDeclaration selcomp_Property = CxvPropertyDeclaration.Register("selcomp", typeof(MMConSep_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SELCOMP" });

        /// <summary>
        /// The object-initializer form "CompleteDataPaths = { ... }" calls Add on the collection
        /// the property already holds rather than assigning a new one, so a null collection would
        /// throw during type initialization.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMConSep_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@setup" } });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMConSep_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@spec", "@setup" } });

        /// <summary>
        /// The only declaration that fills all three lists: compmap goes into CompleteDataPaths,
        /// selcomp into AccessibleDataPaths and entcmap into EnteredDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMConSep_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@compmap" }, AccessibleDataPaths = { "@selcomp" }, EnteredDataPaths = { "@entcmap" } });

        /// <summary>
        /// Adds only to EnteredDataPaths and leaves the other path lists as the property creates
        /// them.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMConSep_Input_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@entadv" } });

        /// <summary>
        /// Each property below returns the untyped object that GetValue yields for the declaration
        /// whose registered name matches the property name.
        /// </summary>
        public object setup
        {
            get
            {
                return this.GetValue(MMConSep_Input_ViewModel.setup_Property);
            }
        }

        public object spec
        {
            get
            {
                return this.GetValue(MMConSep_Input_ViewModel.spec_Property);
            }
        }

        public object compmap
        {
            get
            {
                return this.GetValue(MMConSep_Input_ViewModel.compmap_Property);
            }
        }

        public object entadv
        {
            get
            {
                return this.GetValue(MMConSep_Input_ViewModel.entadv_Property);
            }
        }

        public object entcmap
        {
            get
            {
                return this.GetValue(MMConSep_Input_ViewModel.entcmap_Property);
            }
        }

        public object selcomp
        {
            get
            {
                return this.GetValue(MMConSep_Input_ViewModel.selcomp_Property);
            }
        }

        public object tab0_var
        {
            get
            {
                return this.GetValue(MMConSep_Input_ViewModel.tab0_var_Property);
            }
        }

        public object tab1_var
        {
            get
            {
                return this.GetValue(MMConSep_Input_ViewModel.tab1_var_Property);
            }
        }

        public object tab2_var
        {
            get
            {
                return this.GetValue(MMConSep_Input_ViewModel.tab2_var_Property);
            }
        }

        public object tab3_var
        {
            get
            {
                return this.GetValue(MMConSep_Input_ViewModel.tab3_var_Property);
            }
        }

        /// <summary>
        /// Empty, because all registration is static, so instances need nothing here beyond the
        /// base constructor.
        /// </summary>
        public MMConSep_Input_ViewModel()
        {
        }
    }

    [ProgId("MMConSep.MMConSep_Input")]
    public partial class MMConSep_Input : MMTabTemplate
    {
        public MMConSep_Input()
        {
            // Assigned before InitializeComponent runs, so the type is already set when the
            // XAML-generated code builds the page.
            base.ViewModelType = typeof(MMConSep_Input_ViewModel);
            this.InitializeComponent();
        }
    }
}
