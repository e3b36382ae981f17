using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs;

namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
    /// <summary>
    /// Interaction logic for MMConSep_Input_Setup.xaml
    /// </summary>
    [ProgId("MMConSep.MMConSep_Input_Setup")]
    public partial class MMConSep_Input_Setup : MMTabPage
    {
        public MMConSep_Input_Setup()
            : base()
        {
            //Note !!! Do not change this value unless you know what you are doing.
            ViewModelType = typeof(MMConSep_Input_Setup_ViewModel);
            // Runs after ViewModelType is set, so the markup loads with the matching view model
            // type already known.
            InitializeComponent();
        }
    }
}
