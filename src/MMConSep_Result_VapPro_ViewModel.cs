/*
 * Binds a results tab to nodes under @main.Output. Three header text boxes read COMPID.1 to
 * COMPID.3, and one field reads the B_TEMP5 node itself. A grid is built as a vector of row view
 * models, whose row count follows the children of STAGE_NO3. Each row resolves its paths by
 * putting its index x in place of @x, which gives a stage value, a B_TEMP5 value and three Y
 * values. The trailing 1 to 3 on the Y values match the COMPID columns.
 */
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.ConSep{public class MMConSep_Result_VapPro_ViewModel : MMTabPageViewModel{
			public object MMLBUText1_var1
			{
				get
				{
					return this.GetValue(MMLBUText1_var1_Property);
				}
			}
			/// <summary>
			/// Reads B_TEMP5 without an index, unlike the per-row MMTextBox5_var1, which reads
			/// B_TEMP5.@x.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMConSep_Result_VapPro_ViewModel), new CxvVariableProperty()
			{
			    DataPath = @"@main.Output.B_TEMP5"
			});
			public object MMTextBox1_var1
			{
				get
				{
					return this.GetValue(MMTextBox1_var1_Property);
				}
			}
			/// <summary>
			/// The trailing number selects the component. It must equal the trailing number of the
			/// matching Y column in the row template, or the header will sit over the wrong values.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMConSep_Result_VapPro_ViewModel), new CxvVariableProperty()
			{
			    DataPath = @"@main.Output.COMPID.1"
			});
			public object MMTextBox2_var1
			{
				get
				{
					return this.GetValue(MMTextBox2_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMConSep_Result_VapPro_ViewModel), new CxvVariableProperty()
			{
			    DataPath = @"@main.Output.COMPID.2"
			});
			public object MMTextBox3_var1
			{
				get
				{
					return this.GetValue(MMTextBox3_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMConSep_Result_VapPro_ViewModel), new CxvVariableProperty()
			{
			    DataPath = @"@main.Output.COMPID.3"
			});
			public object MMScrollArea1_GridData
			{
				get
				{
					return this.GetValue(MMScrollArea1_GridData_Property);
				}
			}
			/// <summary>
			/// IndexBasis makes the rows follow the children of STAGE_NO3 and names the row index
			/// x, with UseChildId set. For example, the row for a child identified as 2 reads
			/// STAGE_NO3.2, B_TEMP5.2, and Y.2.1 to Y.2.3.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMConSep_Result_VapPro_ViewModel), new CxvVectorProperty()
			{
			    ItemType = typeof(MMConSep_Result_VapPro_ViewModel.MMScrollArea1_GridData_ItemTemplate),
			    IndexBasis = new CxvChildCountIndexBasis()
			    {
			    	DataPath = @"@main.Output.STAGE_NO3",
			        Name = "x",
			        UseChildId = true
			    },   
			});
			public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
			{
				public object MMTextBox4_var1
				{
					get
					{
						return this.GetValue(MMTextBox4_var1_Property);
					}
				}
				public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMConSep_Result_VapPro_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
				{
				    DataPath = @"@main.Output.STAGE_NO3.@x"
				});
				public object MMTextBox5_var1
				{
					get
					{
						return this.GetValue(MMTextBox5_var1_Property);
					}
				}
				public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMConSep_Result_VapPro_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
				{
				    DataPath = @"@main.Output.B_TEMP5.@x"
				});
				public object MMTextBox6_var1
				{
					get
					{
						return this.GetValue(MMTextBox6_var1_Property);
					}
				}
				/// <summary>
				/// Y is indexed by row first and component second. Swapping the two would read a
				/// different cell, or none at all.
				/// </summary>
				public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMConSep_Result_VapPro_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
				{
				    DataPath = @"@main.Output.Y.@x.1"
				});
				public object MMTextBox7_var1
				{
					get
					{
						return this.GetValue(MMTextBox7_var1_Property);
					}
				}
				public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMConSep_Result_VapPro_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
				{
				    DataPath = @"@main.Output.Y.@x.2"
				});
				public object MMTextBox8_var1
				{
					get
					{
						return this.GetValue(MMTextBox8_var1_Property);
					}
				}
				public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMConSep_Result_VapPro_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
				{
				    DataPath = @"@main.Output.Y.@x.3"
				});
			}
		}}
