/*
 * Hosts a results tab. The constructor sets its view model type before building the XAML. Once the
 * tab is loaded, it turns off vertical scrolling on the ScrollViewer found inside MMScrollArea1.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Infragistics.Windows;
namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
    /// <summary>
    /// Interaction logic for MMConSep_Result_VapPro.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMConSep.MMConSep_Result_VapPro")]
	public partial class MMConSep_Result_VapPro : MMTabPage
	{
		public MMConSep_Result_VapPro()
		{
			this.ViewModelType = typeof(MMConSep_Result_VapPro_ViewModel);
			this.InitializeComponent();
			this.Loaded += MMConSep_Result_VapPro_Loaded;
		}

		/// <summary>
		/// The ScrollViewer is looked up on Loaded. If none is found, nothing changes. A repeated
		/// Loaded event only sets the same value again.
		/// </summary>
		void MMConSep_Result_VapPro_Loaded(object sender, System.Windows.RoutedEventArgs e)
		{
			var viewer = Utilities.GetDescendantFromType(this.MMScrollArea1, typeof(ScrollViewer), false) as ScrollViewer;
            if (null != viewer)
            {
				viewer.VerticalScrollBarVisibility = ScrollBarVisibility.Disabled;
            }
		}
	}
}
