/*
 * Backs two result tab pages, each pairing a WPF page class with a view model whose read-only
 * properties pull their values from "@main.Output" data paths through CxvPropertyDeclaration
 * registrations. The design page exposes single values, several of them twice, once for a text box
 * and once for an MMLBUText element. The liquid-profile page adds a vector property whose rows
 * come from a nested item template, indexed from the STAGE_NO2 output under the name "y". Each
 * page sets its view model type before building its XAML content, and the liquid-profile page also
 * turns off vertical scrolling in its grid area once it has loaded.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
    using System.Runtime.InteropServices;
    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// Each public property of this view model has no setter and only calls GetValue with the
    /// static declaration of the same name. That declaration carries the output DataPath, so the
    /// page can read these values but cannot write them back through this class.
    /// </summary>
    public class MMConSep_Result_Design_ViewModel : MMTabPageViewModel
    {
        public object MMTextBox17_var1
        {
            get
            {
                return GetValue(MMTextBox17_var1_Property);
            }
        }
        
        public object MMTextBox16_var1
        {
            get
            {
                return GetValue(MMTextBox16_var1_Property);
            }
        }
        
        public object MMTextBox15_var1
        {
            get
            {
                return GetValue(MMTextBox15_var1_Property);
            }
        }
        
        public object MMTextBox14_var1
        {
            get
            {
                return GetValue(MMTextBox14_var1_Property);
            }
        }
        
        public object MMTextBox13_var1
        {
            get
            {
                return GetValue(MMTextBox13_var1_Property);
            }
        }
        
        public object MMTextBox12_var1
        {
            get
            {
                return GetValue(MMTextBox12_var1_Property);
            }
        }
        
        public object MMTextBox11_var1
        {
            get
            {
                return GetValue(MMTextBox11_var1_Property);
            }
        }
        
        public object MMTextBox10_var1
        {
            get
            {
                return GetValue(MMTextBox10_var1_Property);
            }
        }
        
        public object MMTextBox9_var1
        {
            get
            {
                return GetValue(MMTextBox9_var1_Property);
            }
        }
        
        public object MMTextBox8_var1
        {
            get
            {
                return GetValue(MMTextBox8_var1_Property);
            }
        }
        
        public object MMTextBox7_var1
        {
            get
            {
                return GetValue(MMTextBox7_var1_Property);
            }
        }
        
        public object MMTextBox6_var1
        {
            get
            {
                return GetValue(MMTextBox6_var1_Property);
            }
        }
        
        /// <summary>
        /// The numbering of these text-box properties skips from 6 to 4, and each name is paired
        /// with its declaration by name alone, so a rename must touch the property, its field and
        /// the Register string together.
        /// </summary>
        public object MMTextBox4_var1
        {
            get
            {
                return GetValue(MMTextBox4_var1_Property);
            }
        }
        
        public object MMTextBox3_var1
        {
            get
            {
                return GetValue(MMTextBox3_var1_Property);
            }
        }
        
        public object MMTextBox2_var1
        {
            get
            {
                return GetValue(MMTextBox2_var1_Property);
            }
        }
        
        public object MMTextBox1_var1
        {
            get
            {
                return GetValue(MMTextBox1_var1_Property);
            }
        }
        
        /// <summary>
        /// MMLBUText1 to MMLBUText8 read output paths that text boxes above also read. For example
        /// MMLBUText8 and MMTextBox15 both map to BOT_VFLOW, and MMLBUText1 and MMTextBox7 both map
        /// to DISTIL_TEMP2, so changing one path without its partner splits the two elements apart.
        /// </summary>
        public object MMLBUText8_var1
        {
            get
            {
                return GetValue(MMLBUText8_var1_Property);
            }
        }
        
        public object MMLBUText7_var1
        {
            get
            {
                return GetValue(MMLBUText7_var1_Property);
            }
        }
        
        public object MMLBUText6_var1
        {
            get
            {
                return GetValue(MMLBUText6_var1_Property);
            }
        }
        
        public object MMLBUText5_var1
        {
            get
            {
                return GetValue(MMLBUText5_var1_Property);
            }
        }
        
        public object MMLBUText4_var1
        {
            get
            {
                return GetValue(MMLBUText4_var1_Property);
            }
        }
        
        public object MMLBUText3_var1
        {
            get
            {
                return GetValue(MMLBUText3_var1_Property);
            }
        }
        
        public object MMLBUText2_var1
        {
            get
            {
                return GetValue(MMLBUText2_var1_Property);
            }
        }
        
        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration MMTextBox17_var1_Property = CxvPropertyDeclaration.Register("MMTextBox17_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.VL_RATIO2"
		});
        
        public static readonly CxvPropertyDeclaration MMTextBox16_var1_Property = CxvPropertyDeclaration.Register("MMTextBox16_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.VL_RATIO1"
		});
        
        public static readonly CxvPropertyDeclaration MMTextBox15_var1_Property = CxvPropertyDeclaration.Register("MMTextBox15_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.BOT_VFLOW"
		});
        
        public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property = CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.TOP_VFLOW"
		});
        
        public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property = CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.BOT_LFLOW"
		});
        
        public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property = CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.TOP_LFLOW"
		});
        
        public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.REB_DUTY2"
		});
        
        public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.BOTTOM_TEMP2"
		});
        
        /// <summary>
        /// BR2 and RR2 (MMTextBox6) have no MMLBUText partner here, unlike the duty, temperature
        /// and flow paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.BR2"
		});
        
        public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.COND_DUTY2"
		});
        
        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.DISTIL_TEMP2"
		});
        
        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.RR2"
		});
        
        /// <summary>
        /// Unlike the other single-value paths, which end in 2 or carry no digit, this one reads
        /// STAGE_NO1; the liquid-profile page indexes its rows by STAGE_NO2 instead.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.STAGE_NO1"
		});
        
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.RECT_STAGES2"
		});
        
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.FEED_LOCATN2"
		});
        
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.ACT_STAGES2"
		});
        
        /// <summary>
        /// From here on the declarations repeat paths already registered for text boxes: BOT_VFLOW,
        /// TOP_VFLOW, BOT_LFLOW, TOP_LFLOW, REB_DUTY2, BOTTOM_TEMP2, COND_DUTY2 and DISTIL_TEMP2,
        /// in that order for MMLBUText8 down to MMLBUText1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.BOT_VFLOW"
		});
        
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.TOP_VFLOW"
		});
        
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.BOT_LFLOW"
		});
        
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.TOP_LFLOW"
		});
        
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.REB_DUTY2"
		});
        
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.BOTTOM_TEMP2"
		});
        
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.COND_DUTY2"
		});
        
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMConSep_Result_Design_ViewModel), new CxvVariableProperty {
			DataPath = "@main.Output.DISTIL_TEMP2"
		});
    }
    
    [ProgId("MMConSep.MMConSep_Result_Design")]
    public partial class MMConSep_Result_Design : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the page already names its view
        /// model type while its XAML content is being built.
        /// </summary>
        public MMConSep_Result_Design()
        {
            ViewModelType = typeof(MMConSep_Result_Design_ViewModel);
            InitializeComponent();
        }
    }
    
    /// <summary>
    /// Unlike the design view model, this one assigns its declarations in a static constructor
    /// rather than in field initializers. Either way the fields are set once, before the type is
    /// first used.
    /// </summary>
    public class MMConSep_Result_LiqPro_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
        
        /// <summary>
        /// Registers three header values, one unit-bearing value and one vector. The vector's rows
        /// are built from the nested item template below.
        /// </summary>
        static MMConSep_Result_LiqPro_ViewModel()
        {
            // The header text boxes read COMPID.1 to COMPID.3, the same last index that the row
            // cells MMTextBox6 to MMTextBox8 use under X10, so each header lines up with one
            // column of row values.
            MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMConSep_Result_LiqPro_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.COMPID.3"
			});
            MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMConSep_Result_LiqPro_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.COMPID.2"
			});
            MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMConSep_Result_LiqPro_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.COMPID.1"
			});
            // Reads the whole B_TEMP4 node, while each row's MMTextBox5 reads B_TEMP4.@y, the
            // single entry for that row.
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMConSep_Result_LiqPro_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.B_TEMP4"
			});
            // A CxvVectorProperty whose ItemType is the nested template. The index basis names
            // itself "y", the same name that appears as "@y" in every DataPath of the template,
            // and points at STAGE_NO2 with UseChildId set. Changing Name here without changing
            // each "@y" would leave the item paths with nothing to match.
            MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMConSep_Result_LiqPro_ViewModel), new CxvVectorProperty {
				ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis {
					DataPath = "@main.Output.STAGE_NO2", 
					UseChildId = true, 
					Name = "y"
				}
			});
        }
        
        /// <summary>
        /// One row of the grid data. Its declarations are registered against this nested type, not
        /// the outer view model, and its static fields are set by their own initializers, apart
        /// from the outer static constructor.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Like the outer properties, each cell is read-only and resolves its value through
            /// GetValue with the matching declaration below.
            /// </summary>
            public object MMTextBox8_var1
            {
                get
                {
                    return GetValue(MMTextBox8_var1_Property);
                }
            }
            
            public object MMTextBox7_var1
            {
                get
                {
                    return GetValue(MMTextBox7_var1_Property);
                }
            }
            
            public object MMTextBox6_var1
            {
                get
                {
                    return GetValue(MMTextBox6_var1_Property);
                }
            }
            
            public object MMTextBox5_var1
            {
                get
                {
                    return GetValue(MMTextBox5_var1_Property);
                }
            }
            
            public object MMTextBox4_var1
            {
                get
                {
                    return GetValue(MMTextBox4_var1_Property);
                }
            }
            
            public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMConSep_Result_LiqPro_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {
				DataPath = "@main.Output.X10.@y.3"
			});
            
            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMConSep_Result_LiqPro_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {
				DataPath = "@main.Output.X10.@y.2"
			});
            
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMConSep_Result_LiqPro_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {
				DataPath = "@main.Output.X10.@y.1"
			});
            
            /// <summary>
            /// Reads the row's own entry of B_TEMP4, the same node the outer MMLBUText1 reads
            /// whole.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMConSep_Result_LiqPro_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {
				DataPath = "@main.Output.B_TEMP4.@y"
			});
            
            /// <summary>
            /// Reads the row's own entry of STAGE_NO2, the node that also serves as the index basis
            /// for the vector, so this cell shows the entry that the row itself is indexed by.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMConSep_Result_LiqPro_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty {
				DataPath = "@main.Output.STAGE_NO2.@y"
			});
        }
        
        public object MMTextBox3_var1
        {
            get
            {
                return GetValue(MMTextBox3_var1_Property);
            }
        }
        
        public object MMTextBox2_var1
        {
            get
            {
                return GetValue(MMTextBox2_var1_Property);
            }
        }
        
        public object MMTextBox1_var1
        {
            get
            {
                return GetValue(MMTextBox1_var1_Property);
            }
        }
        
        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }
        
        /// <summary>
        /// Returns the vector value built from the item template, one item per index that the index
        /// basis yields. The property is typed as object, so callers have to cast it themselves.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get
            {
                return GetValue(MMScrollArea1_GridData_Property);
            }
        }
    }
    
    [ProgId("MMConSep.MMConSep_Result_LiqPro")]
    public partial class MMConSep_Result_LiqPro : MMTabPage
    {
        /// <summary>
        /// The order matches the design page: the view model type first, then InitializeComponent,
        /// which loads the XAML that contains MMScrollArea1. The Loaded handler is only attached
        /// after that and is never removed.
        /// </summary>
        public MMConSep_Result_LiqPro()
        {
            ViewModelType = typeof(MMConSep_Result_LiqPro_ViewModel);
            InitializeComponent();
            this.Loaded += this.MMConSep_Result_LiqPro_Loaded;
        }
        
        /// <summary>
        /// Runs on each Loaded event of the page; WPF can raise Loaded more than once, and every
        /// run sets the same visibility again.
        /// </summary>
        private void MMConSep_Result_LiqPro_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The search starts at MMScrollArea1, so only a ScrollViewer inside that area is found
            // and any other scroll viewer on the page keeps its settings. The as-cast turns any
            // result that is not a ScrollViewer into null.
            System.Windows.Controls.ScrollViewer scrollViewer = Infragistics.Windows.Utilities.GetDescendantFromType(this.MMScrollArea1, typeof(System.Windows.Controls.ScrollViewer), false) as System.Windows.Controls.ScrollViewer;
            // If no ScrollViewer is found, nothing is changed and the area keeps whatever
            // scrolling its template gives it.
            if (scrollViewer != null)
            {
                // With Disabled, the ScrollViewer does not scroll vertically and measures its
                // content to the height of the viewport, unlike Hidden, which hides the bar but
                // still lets the content scroll.
                scrollViewer.VerticalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Disabled;
            }
        }
    }
}
