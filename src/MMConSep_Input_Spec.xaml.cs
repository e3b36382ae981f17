/*
 * Code-behind for an input tab page of the ConSep form. Its constructor records
 * MMConSep_Input_Spec_ViewModel as the page's view model type and then loads the XAML layout.
 */
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows;
using Unity;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows.Controls;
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
						// The view model type is assigned before InitializeComponent, so it is
						// already set while the XAML content is built.
						this.ViewModelType = typeof(MMConSep_Input_Spec_ViewModel);

			InitializeComponent();
		}

    }
}
