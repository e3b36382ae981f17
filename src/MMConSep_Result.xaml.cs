/*
 * Defines a result tab whose view model exposes five read-only output values and five tab items.
 * Each output is registered as a CxvVariableProperty with a DataPath under @main.Output, and is
 * read back through GetValue. Each tab item is a CxvTabItemProperty whose AccessibleDataPaths
 * names one of those outputs by its registered name, prefixed with @. The tab control's
 * constructor records this view model type before loading its XAML.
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
	/// Interaction logic for MMConSep_Result.xaml
	/// </summary>
	public class MMConSep_Result_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Register links the name "B_PRES1" and the owning view model type to a variable property
		/// bound to the B_PRES1 output. The same name appears after @ in tab0_var's path list.
		/// </summary>
		public static readonly CxvPropertyDeclaration B_PRES1_Property = CxvPropertyDeclaration.Register ("B_PRES1", typeof (MMConSep_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES1" });
		/// <summary>
		/// Getter only: there is no setter, so the value cannot be written through this property.
		/// </summary>
		public object B_PRES1 { get { return GetValue (B_PRES1_Property); } }
		/// <summary>
		/// Unlike the other outputs, this DataPath carries an extra ".1" segment after X4.
		/// </summary>
		public static readonly CxvPropertyDeclaration X4_Property = CxvPropertyDeclaration.Register ("X4", typeof (MMConSep_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X4.1" });
		public object X4 { get { return GetValue (X4_Property); } }
		public static readonly CxvPropertyDeclaration ACT_STAGES2_Property = CxvPropertyDeclaration.Register ("ACT_STAGES2", typeof (MMConSep_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.ACT_STAGES2" });
		public object ACT_STAGES2 { get { return GetValue (ACT_STAGES2_Property); } }
		/// <summary>
		/// STAGE_NO2 and STAGE_NO3 follow the same pattern, each mapped to its own output path.
		/// </summary>
		public static readonly CxvPropertyDeclaration STAGE_NO2_Property = CxvPropertyDeclaration.Register ("STAGE_NO2", typeof (MMConSep_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STAGE_NO2" });
		public object STAGE_NO2 { get { return GetValue (STAGE_NO2_Property); } }
		public static readonly CxvPropertyDeclaration STAGE_NO3_Property = CxvPropertyDeclaration.Register ("STAGE_NO3", typeof (MMConSep_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STAGE_NO3" });
		public object STAGE_NO3 { get { return GetValue (STAGE_NO3_Property); } }

		/// <summary>
		/// Each tabN_var lists exactly one accessible path, the @-prefixed name of an output above,
		/// so tab0 through tab4 map in order to B_PRES1, X4, ACT_STAGES2, STAGE_NO2 and STAGE_NO3.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register ("tab0_var", typeof (MMConSep_Result_ViewModel), new CxvTabItemProperty () { AccessibleDataPaths = { "@B_PRES1" } });
		public object tab0_var { get { return GetValue (tab0_var_Property); } }
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register ("tab1_var", typeof (MMConSep_Result_ViewModel), new CxvTabItemProperty () { AccessibleDataPaths = { "@X4" } });
		public object tab1_var { get { return GetValue (tab1_var_Property); } }
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register ("tab2_var", typeof (MMConSep_Result_ViewModel), new CxvTabItemProperty () { AccessibleDataPaths = { "@ACT_STAGES2" } });
		public object tab2_var { get { return GetValue (tab2_var_Property); } }
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register ("tab3_var", typeof (MMConSep_Result_ViewModel), new CxvTabItemProperty () { AccessibleDataPaths = { "@STAGE_NO2" } });
		public object tab3_var { get { return GetValue (tab3_var_Property); } }
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register ("tab4_var", typeof (MMConSep_Result_ViewModel), new CxvTabItemProperty () { AccessibleDataPaths = { "@STAGE_NO3" } });
		public object tab4_var { get { return GetValue (tab4_var_Property); } }
		/// <summary>
		/// The constructor is empty; everything the view model declares comes from the static
		/// registrations above.
		/// </summary>
		public MMConSep_Result_ViewModel ()
		{
		}
	}



	[ProgId("MMConSep.MMConSep_Result")]
	public partial class MMConSep_Result : MMTabTemplate
	{
		public MMConSep_Result ()
		{
			// The type is set before InitializeComponent, so it is known while the XAML content
			// loads.
			this.ViewModelType = typeof (MMConSep_Result_ViewModel);
			InitializeComponent ();
		}
	}

}
