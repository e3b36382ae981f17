/*
 * Exposes a ConSep block's simulation-options tab as bindable properties. Each property reads its
 * value through GetValue from a static CxvPropertyDeclaration that maps it to a node under
 * @main.Input. Most declarations are plain variable bindings. The flash method uses a multi-map
 * that turns three display options into values for a single node, and two checkboxes use boolean
 * mappings with explicit true and false strings. OnUpdateData also sets the energy-balance
 * checkbox's visibility once, from a resolved parameter.
 */
using System.Windows;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.ConSep{public class MMConSep_BlockO_Simula_ViewModel : MMTabPageViewModel{
			/// <summary>
			/// The property has no field and no setter; both the selected option and its display
			/// text come from the multi-map declaration below.
			/// </summary>
			public object cboFlashMethod_MultiMap
			{
				get
				{
					return this.GetValue(cboFlashMethod_MultiMap_Property);
				}
			}
			/// <summary>
			/// Declares one variable bound to FLASH_METHOD. Each option's Values list names that
			/// variable and the string it takes, so choosing option 2 (Gibbs) writes GIBBS to
			/// FLASH_METHOD. A new option needs its own Value key and a Values entry that names the
			/// same variable.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboFlashMethod_MultiMap_Property = CxvPropertyDeclaration.Register("cboFlashMethod_MultiMap", typeof(MMConSep_BlockO_Simula_ViewModel), new CxvMultiMapProperty()
			{
			    Variables =
			    {
			        new CxvMultiMapVariable()
			        {
			            // Every option below refers back to this Name string in its Variable
			            // entry, so renaming it means changing each of those references as well.
			            Name = "cboFlashMethod_var1",
			            DataPath = @"@main.Input.FLASH_METHOD",
			        },
			    },			
			    Options =
			    {
					new CxvMultiMapOption()
					{
						Display = "Inside-Out",
						DisplayResourceKey = "MMConSep_BlockO_Simula_ViewModel__CxvMultiMapOption_Display_Inside_Out",
						Value = "cboFlashMethod_MultiMapOption_1", 
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboFlashMethod_var1",
								Value = "INSIDE-OUT", 
							},
						},
					},
					new CxvMultiMapOption()
					{
						Display = "Gibbs",
						DisplayResourceKey = "MMConSep_BlockO_Simula_ViewModel__CxvMultiMapOption_Display_Gibbs",
						Value = "cboFlashMethod_MultiMapOption_2", 
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboFlashMethod_var1",
								Value = "GIBBS", 
							},
						},
					},
					new CxvMultiMapOption()
					{
						Display = "User",
						DisplayResourceKey = "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_User",
						Value = "cboFlashMethod_MultiMapOption_3", 
						Values = 
						{
							new CxvMultiMapValue()
							{
								Variable = "cboFlashMethod_var1",
								Value = "USER", 
							},
						},
					},
			    },
			});
			public object chkRestart_var1
			{
				get
				{
					return this.GetValue(chkRestart_var1_Property);
				}
			}
			/// <summary>
			/// The mapping is the reverse of chkBalance: a checked box stores NO in RESTART, and an
			/// unchecked box stores YES.
			/// </summary>
			public static readonly CxvPropertyDeclaration chkRestart_var1_Property = CxvPropertyDeclaration.Register("chkRestart_var1", typeof(MMConSep_BlockO_Simula_ViewModel), new CxvBooleanProperty()
			{
			    DataPath = @"@main.Input.RESTART",
			    TrueValue = "NO",
			    FalseValue = "YES"
			});
			public object chkBalance_var1
			{
				get
				{
					return this.GetValue(chkBalance_var1_Property);
				}
			}
			/// <summary>
			/// Here a checked box stores YES in ENERGY_BAL, and an unchecked box stores NO.
			/// </summary>
			public static readonly CxvPropertyDeclaration chkBalance_var1_Property = CxvPropertyDeclaration.Register("chkBalance_var1", typeof(MMConSep_BlockO_Simula_ViewModel), new CxvBooleanProperty()
			{
			    DataPath = @"@main.Input.ENERGY_BAL",
			    TrueValue = "YES",
			    FalseValue = "NO"
			});private Visibility _chkBalanceVisibility;
			/// <summary>
			/// Sets the visibility of the energy-balance checkbox. The setter raises change
			/// notification on every assignment, even when the value is the same as before.
			/// </summary>
			public Visibility chkBalanceVisibility
			{
				get
				{
					return this._chkBalanceVisibility;
				}
				set
				{
					this._chkBalanceVisibility = value;
					this.OnPropertyChanged("chkBalanceVisibility");
				}
			}
			/// <summary>
			/// Runs the base update first, then decides visibility only on the initial update.
			/// Later updates leave chkBalanceVisibility as it was first set.
			/// </summary>
			protected override void OnUpdateData()
			{
				base.OnUpdateData();
				if (this.IsInitialUpdate)
				{
					// A null or empty string, or exactly the text 0, collapses the checkbox. Any
					// other text, for example 1, shows it. Only the exact string 0 is tested, so
					// text such as 0.0 would also show it.
					var value = CxsConverter.ValueToString(this.ResolveParameter(@"Balance_ChkBox"));
					if(string.IsNullOrEmpty(value) || value == @"0")
					{
						this.chkBalanceVisibility = Visibility.Collapsed;
					}
					else
					{
						this.chkBalanceVisibility = Visibility.Visible;
					}
				}
			}
			/// <summary>
			/// Each property below pairs a getter with a static declaration registered under the
			/// same name and owner type. The getter keeps no state, so changing what a field shows
			/// means editing the DataPath in its declaration.
			/// </summary>
			public object MMSpinBox1_var1
			{
				get
				{
					return this.GetValue(MMSpinBox1_var1_Property);
				}
			}
			/// <summary>
			/// A plain variable binding: FLASH_MAXIT is read as stored, with no option mapping or
			/// list.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMConSep_BlockO_Simula_ViewModel), new CxvVariableProperty()
			{
			    DataPath = @"@main.Input.FLASH_MAXIT"
			});
			public object MMLBUText1_var1
			{
				get
				{
					return this.GetValue(MMLBUText1_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMConSep_BlockO_Simula_ViewModel), new CxvVariableProperty()
			{
			    DataPath = @"@main.Input.FLASHTOL"
			});
			public object MMComboBox1_var1
			{
				get
				{
					return this.GetValue(MMComboBox1_var1_Property);
				}
			}
			/// <summary>
			/// Exposed as a combobox over CURVEALG, with DisplayedCase set to Same. The
			/// plain-variable fields around it have neither setting.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMConSep_BlockO_Simula_ViewModel), new CxvVariableProperty()
			{
			    ExposeAs = CxvVariableTypeCode.Combobox,
			    DataPath = @"@main.Input.CURVEALG",
			    DisplayedCase = CxsDisplayedCase.Same
			});
			public object MMLBUText2_var1
			{
				get
				{
					return this.GetValue(MMLBUText2_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMConSep_BlockO_Simula_ViewModel), new CxvVariableProperty()
			{
			    DataPath = @"@main.Input.CURVESTEP"
			});
			public object MMComboBox2_var1
			{
				get
				{
					return this.GetValue(MMComboBox2_var1_Property);
				}
			}
			/// <summary>
			/// Set up the same way as MMComboBox1_var1, but bound to DESIGNALG.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMConSep_BlockO_Simula_ViewModel), new CxvVariableProperty()
			{
			    ExposeAs = CxvVariableTypeCode.Combobox,
			    DataPath = @"@main.Input.DESIGNALG",
			    DisplayedCase = CxsDisplayedCase.Same
			});
			public object MMSpinBox3_var1
			{
				get
				{
					return this.GetValue(MMSpinBox3_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMConSep_BlockO_Simula_ViewModel), new CxvVariableProperty()
			{
			    DataPath = @"@main.Input.MAXSTAGE"
			});
			public object MMLBUText4_var1
			{
				get
				{
					return this.GetValue(MMLBUText4_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMConSep_BlockO_Simula_ViewModel), new CxvVariableProperty()
			{
			    DataPath = @"@main.Input.ENVSTEP"
			});
			public object lbtuLLEnvTemp_var1
			{
				get
				{
					return this.GetValue(lbtuLLEnvTemp_var1_Property);
				}
			}
			/// <summary>
			/// Binds the single LLE_TEMP value at input level, without an index.
			/// </summary>
			public static readonly CxvPropertyDeclaration lbtuLLEnvTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuLLEnvTemp_var1", typeof(MMConSep_BlockO_Simula_ViewModel), new CxvVariableProperty()
			{
			    DataPath = @"@main.Input.LLE_TEMP"
			});}
}
