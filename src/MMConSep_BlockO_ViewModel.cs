/*
 * Drives a four-tab container from flags read under @main.CC Nodes. Tabs 0 to 2 each take their
 * entered state from one node variable. Tab 3 takes its complete state from two variables and its
 * entered state from a third. The tab properties reach those variables through "@" plus the member
 * name rather than through @main paths, and read-only members expose every value through GetValue.
 */
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
    public class MMConSep_BlockO_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Unlike the Proper page's variables, this one sets no ExposeAs and points at a CC Nodes
        /// entry. It is read only to feed tab 0.
        /// </summary>
        public static readonly CxvPropertyDeclaration entblksib_Property = CxvPropertyDeclaration.Register(nameof(entblksib), typeof(MMConSep_BlockO_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTBLKSIB"
        });

        public static readonly CxvPropertyDeclaration entblkdg_Property = CxvPropertyDeclaration.Register(nameof(entblkdg), typeof(MMConSep_BlockO_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTBLKDG"
        });

        public static readonly CxvPropertyDeclaration entblkrp_Property = CxvPropertyDeclaration.Register(nameof(entblkrp), typeof(MMConSep_BlockO_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTBLKRP"
        });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMConSep_BlockO_ViewModel), new CxvTabItemProperty()
        {
            EnteredDataPaths = { "@" + nameof(entblksib) }
        });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMConSep_BlockO_ViewModel), new CxvTabItemProperty()
        {
            EnteredDataPaths = { "@" + nameof(entblkdg) }
        });

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMConSep_BlockO_ViewModel), new CxvTabItemProperty()
        {
            EnteredDataPaths = { "@" + nameof(entblkrp) }
        });

        /// <summary>
        /// Only tab 3 declares CompleteDataPaths, listing two properties, and alongside them a
        /// single entered path through entpro.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(nameof(tab3_var), typeof(MMConSep_BlockO_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@" + nameof(blkops), "@" + nameof(genblk) },
            EnteredDataPaths = { "@" + nameof(entpro) }
        });

        /// <summary>
        /// Feeds tab 3's complete state together with genblk.
        /// </summary>
        public static readonly CxvPropertyDeclaration blkops_Property = CxvPropertyDeclaration.Register(nameof(blkops), typeof(MMConSep_BlockO_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.BKOP"
        });

        public static readonly CxvPropertyDeclaration genblk_Property = CxvPropertyDeclaration.Register(nameof(genblk), typeof(MMConSep_BlockO_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.GENBLKOP"
        });

        /// <summary>
        /// Feeds tab 3's entered state, just as entblksib, entblkdg and entblkrp do for tabs 0 to
        /// 2.
        /// </summary>
        public static readonly CxvPropertyDeclaration entpro_Property = CxvPropertyDeclaration.Register(nameof(entpro), typeof(MMConSep_BlockO_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTBLKPR"
        });

        public object entblksib => GetValue( entblksib_Property );

        public object entblkdg => GetValue( entblkdg_Property );

        public object entblkrp => GetValue( entblkrp_Property );

        /// <summary>
        /// Returns the tab item property's value as object. How that value is derived from the
        /// listed paths is left to CxvTabItemProperty.
        /// </summary>
        public object tab0_var => GetValue( tab0_var_Property );

        public object tab1_var => GetValue( tab1_var_Property );

        public object tab2_var => GetValue( tab2_var_Property );

        public object tab3_var => GetValue( tab3_var_Property );

        public object blkops => GetValue( blkops_Property );

        public object genblk => GetValue( genblk_Property );

        public object entpro => GetValue( entpro_Property );

        /// <summary>
        /// Left empty because all property setup happens in the static registrations above.
        /// </summary>
        public MMConSep_BlockO_ViewModel()
        {
        }

    }
}
