/*
 * Exposes a fixed set of read-only values, each pulled from a model output variable by its data
 * path. Every static field registers one named property on this view model type with a
 * CxvVariableProperty whose DataPath points under @main.Output. Each instance property returns the
 * current value through the inherited GetValue call with its matching field. The paths cover X4
 * through X9 at indexes 1 to 3, FRACTION at 1 to 4 and COMPID at 1 to 3, twenty-five in all. The
 * MMConSep_Result_Decanter page names this type as its ViewModelType, and with no setters here,
 * values only flow out of the model.
 */
using System.Windows.Markup;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
	/// <summary>
	/// Deriving from MMTabPageViewModel supplies the GetValue method every property below calls.
	/// Each static registration names this class as its owner, so the type argument in every
	/// Register call must stay this class.
	/// </summary>
	public class MMConSep_Result_Decanter_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each registration passes the property's own name as a string, the owning type and the
		/// output path. The string repeats the C# property name further down, so renaming one means
		/// renaming the other. Here the value comes from index 3 of X9.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox25_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox25_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X9.3" });

		public static readonly CxvPropertyDeclaration MMTextBox24_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox24_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X9.2" });

		public static readonly CxvPropertyDeclaration MMTextBox23_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox23_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X8.3" });

		public static readonly CxvPropertyDeclaration MMTextBox22_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox22_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X8.2" });

		public static readonly CxvPropertyDeclaration MMTextBox21_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox21_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X7.3" });

		public static readonly CxvPropertyDeclaration MMTextBox20_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox20_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X7.2" });

		public static readonly CxvPropertyDeclaration MMTextBox19_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox19_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X6.3" });

		public static readonly CxvPropertyDeclaration MMTextBox18_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox18_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X6.2" });

		public static readonly CxvPropertyDeclaration MMTextBox17_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox17_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X5.3" });

		public static readonly CxvPropertyDeclaration MMTextBox16_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox16_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X5.2" });

		public static readonly CxvPropertyDeclaration MMTextBox15_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox15_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X4.3" });

		public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox14_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X4.2" });

		/// <summary>
		/// The four FRACTION paths, indexes 4 down to 1, are read through MMTextBox13 down to
		/// MMTextBox10, so the box numbers count down as the index does.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox13_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FRACTION.4" });

		public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox12_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FRACTION.3" });

		public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox11_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FRACTION.2" });

		public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox10_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FRACTION.1" });

		/// <summary>
		/// Index 1 of each X group sits on lower-numbered boxes than indexes 2 and 3. For example,
		/// X9.1 is MMTextBox9, while X9.2 and X9.3 are MMTextBox24 and MMTextBox25. A new X group
		/// needs one declaration per index in the same path form.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox9_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X9.1" });

		public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox8_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X8.1" });

		public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox7_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X7.1" });

		/// <summary>
		/// MMTextBox4 reads X6.1, not an X4 path, and X4.1 sits on MMTextBox2 below. The box number
		/// does not reliably give the path, so check the DataPath here.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox4_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X6.1" });

		public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox3_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X5.1" });

		public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox2_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.X4.1" });

		/// <summary>
		/// The COMPID paths are spread over MMTextBox1, 5 and 6, with MMTextBox6 taking index 3 and
		/// MMTextBox5 index 2.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox6_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COMPID.3" });

		public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox5_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COMPID.2" });

		public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
			"MMTextBox1_var1", typeof(MMConSep_Result_Decanter_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COMPID.1" });

		/// <summary>
		/// Returns object rather than a numeric type because GetValue hands back whatever the
		/// registered variable holds, with no conversion or formatting here. There is no setter, so
		/// callers can only read it.
		/// </summary>
		public object MMTextBox25_var1
		{
			get { return GetValue(MMTextBox25_var1_Property); }
		}

		public object MMTextBox24_var1
		{
			get { return GetValue(MMTextBox24_var1_Property); }
		}

		public object MMTextBox23_var1
		{
			get { return GetValue(MMTextBox23_var1_Property); }
		}

		public object MMTextBox22_var1
		{
			get { return GetValue(MMTextBox22_var1_Property); }
		}

		public object MMTextBox21_var1
		{
			get { return GetValue(MMTextBox21_var1_Property); }
		}

		public object MMTextBox20_var1
		{
			get { return GetValue(MMTextBox20_var1_Property); }
		}

		public object MMTextBox19_var1
		{
			get { return GetValue(MMTextBox19_var1_Property); }
		}

		public object MMTextBox18_var1
		{
			get { return GetValue(MMTextBox18_var1_Property); }
		}

		public object MMTextBox17_var1
		{
			get { return GetValue(MMTextBox17_var1_Property); }
		}

		public object MMTextBox16_var1
		{
			get { return GetValue(MMTextBox16_var1_Property); }
		}

		public object MMTextBox15_var1
		{
			get { return GetValue(MMTextBox15_var1_Property); }
		}

		public object MMTextBox14_var1
		{
			get { return GetValue(MMTextBox14_var1_Property); }
		}

		public object MMTextBox13_var1
		{
			get { return GetValue(MMTextBox13_var1_Property); }
		}

		public object MMTextBox12_var1
		{
			get { return GetValue(MMTextBox12_var1_Property); }
		}

		public object MMTextBox11_var1
		{
			get { return GetValue(MMTextBox11_var1_Property); }
		}

		public object MMTextBox10_var1
		{
			get { return GetValue(MMTextBox10_var1_Property); }
		}

		public object MMTextBox9_var1
		{
			get { return GetValue(MMTextBox9_var1_Property); }
		}

		public object MMTextBox8_var1
		{
			get { return GetValue(MMTextBox8_var1_Property); }
		}

		public object MMTextBox7_var1
		{
			get { return GetValue(MMTextBox7_var1_Property); }
		}

		/// <summary>
		/// The getters follow the same order as the declarations above, so MMTextBox4_var1 pairs
		/// with the field that reads X6.1.
		/// </summary>
		public object MMTextBox4_var1
		{
			get { return GetValue(MMTextBox4_var1_Property); }
		}

		public object MMTextBox3_var1
		{
			get { return GetValue(MMTextBox3_var1_Property); }
		}

		public object MMTextBox2_var1
		{
			get { return GetValue(MMTextBox2_var1_Property); }
		}

		/// <summary>
		/// MMTextBox6_var1 returns COMPID index 3 despite coming before MMTextBox5_var1, which
		/// returns index 2.
		/// </summary>
		public object MMTextBox6_var1
		{
			get { return GetValue(MMTextBox6_var1_Property); }
		}

		public object MMTextBox5_var1
		{
			get { return GetValue(MMTextBox5_var1_Property); }
		}

		/// <summary>
		/// This is the last of the twenty-five getters. Any newly declared field needs a matching
		/// getter like this one before its value is exposed as a property.
		/// </summary>
		public object MMTextBox1_var1
		{
			get { return GetValue(MMTextBox1_var1_Property); }
		}
	}
}
