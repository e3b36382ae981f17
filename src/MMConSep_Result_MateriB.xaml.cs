/*
 * Code-behind for a tab page that names MMConSep_Result_MateriB_ViewModel as its view-model type,
 * then builds the XAML-defined visual tree in its constructor.
 */
using BelneLia.AspenCxs.CxsViewModel;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using Unity;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
    [ProgId("MMConSep.MMConSep_Result_MateriB")]
    public partial class MMConSep_Result_MateriB : MMTabPage
    {
        public MMConSep_Result_MateriB()
        {
            this.ViewModelType = typeof(MMConSep_Result_MateriB_ViewModel);
            InitializeComponent();
        }
    }
}
