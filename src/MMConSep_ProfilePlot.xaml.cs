/*
 * Pairs a tab template with a view model that declares no properties of its own. The tab's
 * constructor records that view model type and then loads its XAML.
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
	/// Interaction logic for MMConSep_ProfilePlot.xaml
	/// </summary>
	public class MMConSep_ProfilePlot_ViewModel : MMTabPageViewModel
	{
		public MMConSep_ProfilePlot_ViewModel ()
		{
		}
	}



	[ProgId("MMConSep.MMConSep_ProfilePlot")]
	public partial class MMConSep_ProfilePlot : MMTabTemplate
	{
		public MMConSep_ProfilePlot ()
		{
			// As in the input page, the type is assigned before InitializeComponent runs.
			this.ViewModelType = typeof (MMConSep_ProfilePlot_ViewModel);
			InitializeComponent ();
		}
	}









}
