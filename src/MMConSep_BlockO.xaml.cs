/*
 * Defines a tab template tagged with a COM ProgId whose constructor sets MMConSep_BlockO_ViewModel
 * as its view model type before building the XAML-defined content.
 */
using System.Diagnostics.CodeAnalysis;

using System.Runtime.InteropServices;

using BelneLia.AspenCxs;

using BelneLia.AspenCxs.CxsViewModel;

using BelneLia.LanroVex.MMControls;

using BelneLia.LanroVex.Localization;



namespace BelneLia.LanroVex.MMForms.Blocks.ConSep {
    [ProgIdAttribute( "MMConSep.MMConSep_BlockO" )]
    public partial class MMConSep_BlockO: MMTabTemplate {
        public MMConSep_BlockO() {
            ViewModelType = typeof( MMConSep_BlockO_ViewModel );
            InitializeComponent();
        }
    }
}
