/*
 * Declares a tab page whose constructor sets its ViewModelType to MMConSep_BlockO_Simula_ViewModel
 * and then calls the XAML-generated InitializeComponent.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
    [ProgId("MMConSep.MMConSep_BlockO_Simula")]
    public partial class MMConSep_BlockO_Simula : MMTabPage
    {
        public MMConSep_BlockO_Simula()
        {
            base.ViewModelType = typeof(MMConSep_BlockO_Simula_ViewModel);
            this.InitializeComponent();
        }
    }
}
