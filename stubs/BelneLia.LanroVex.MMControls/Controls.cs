// Stand-in for the host's framework (BelneLia.LanroVex.MMControls): the WPF controls that the forms'
// XAML names, each the nearest WPF control, and the page classes that make their view model.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    // Setting ViewModelType makes the view model and the page's DataContext, as the host does.
    public class MMTabPage : UserControl
    {
        public Type ViewModelType { get { return DataContext?.GetType(); } set { DataContext = MMTabPageViewModel.Create(value, this); } }
    }

    public class MMTabTemplate : UserControl
    {
        public Type ViewModelType { get { return DataContext?.GetType(); } set { DataContext = MMTabPageViewModel.Create(value, this); } }
    }

    public class MMGroupBox : GroupBox { }

    public class MMLabel : Label { }

    public class MMSpinBox : TextBox { }

    public class MMVariableEdit : TextBox { }

    public class MMValueEdit : TextBox { }

    public class MMComboEdit : ComboBox { }

    public class MMCheckBox : CheckBox { }

    public class MMCmdButton : Button { }

    public class MMOptionGroup : ContentControl { }

    public class MMOptionButton : RadioButton { }

    public class MMScrollArea : ItemsControl { }

    public class MMScrollAreaManualLayout : ScrollViewer { }

    public class MMTabStrip : TabControl { }

    public class MMTabItem : TabItem { }
}

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    public class DisplayFormEventArgs : EventArgs
    {
        public string FormProgId { get; set; }

        public string ShortName { get; set; }

        public bool IsRunInModalMode { get; set; }

        public ResizeMode ResizeMode { get; set; }

        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();
    }
}

namespace Infragistics.Windows
{
    public static class Utilities
    {
        // The first element of the type in the visual tree below the element, breadth first.
        // The third argument is taken as the callers give it and not used here.
        public static DependencyObject GetDescendantFromType(DependencyObject element, Type type, bool flag)
        {
            var queue = new Queue<DependencyObject>();
            queue.Enqueue(element);
            while (queue.Count > 0)
            {
                DependencyObject node = queue.Dequeue();
                for (int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(node); i++)
                {
                    DependencyObject child = System.Windows.Media.VisualTreeHelper.GetChild(node, i);
                    if (type.IsInstanceOfType(child))
                    {
                        return child;
                    }
                    queue.Enqueue(child);
                }
            }
            return null;
        }
    }
}
