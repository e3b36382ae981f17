/*
 * Tab page whose only code names the view-model type it works with and then loads its markup.
 */
using System.Windows;
using System.Windows.Ink;
using System.Runtime.InteropServices;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using BelneLia.LanroVex.MMForms.Blocks;

namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
    [ProgId("MMConSep.MMConSep_Input_CompMap")]
    public partial class MMConSep_Input_CompMap: MMTabPage
    {
        public MMConSep_Input_CompMap()
        {
            // Set ahead of InitializeComponent, so the type is already in place while the markup
            // loads.
            this.ViewModelType = typeof(MMConSep_Input_CompMap_ViewModel);
            InitializeComponent();
        }
    }
}
