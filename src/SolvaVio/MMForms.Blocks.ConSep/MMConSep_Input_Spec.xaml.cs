using System.Resources;
using System.Runtime.InteropServices;
using System.Windows;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Runtime;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows.Controls;
using IF = Infragistics.Windows.Controls;
using Shapes = System.Windows.Shapes;

namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
	/// <summary>
	/// Interaction logic for MMConSep_Input_Spec.xaml
	/// </summary>
	[ProgId("MMConSep.MMConSep_Input_Spec")]
	public partial class MMConSep_Input_Spec : MMTabPage
	{
		public MMConSep_Input_Spec() : base()
		{
						this.ViewModelType = typeof(MMConSep_Input_Spec_ViewModel);

			InitializeComponent();
		}

    }
}
