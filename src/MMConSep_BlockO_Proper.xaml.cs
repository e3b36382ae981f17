/*
 * Defines the Proper tab page, tagged with a COM ProgId, which sets
 * MMConSep_BlockO_Proper_ViewModel as its view model type and then builds its XAML-defined
 * content.
 */
using System.Diagnostics.CodeAnalysis;

using System.Runtime.InteropServices;

using BelneLia.AspenCxs;

using BelneLia.AspenCxs.CxsViewModel;

using BelneLia.LanroVex.MMControls;

using BelneLia.LanroVex.Localization;



namespace BelneLia.LanroVex.MMForms.Blocks.ConSep {
    [ProgIdAttribute( "MMConSep.MMConSep_BlockO_Proper" )]
    public partial class MMConSep_BlockO_Proper: MMTabPage {
        public MMConSep_BlockO_Proper() {
            ViewModelType = typeof( MMConSep_BlockO_Proper_ViewModel );
            InitializeComponent();
        }
    }
}
