// Stand-in for Telerik UI for WPF: a GridViewDataColumn built on WPF's DataGridTextColumn.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class GridViewDataColumn : DataGridTextColumn
    {
        public string Name { get; set; }

        public Binding DataMemberBinding
        {
            get
            {
                return (Binding)this.Binding;
            }
            set
            {
                this.Binding = value;
            }
        }

        public bool IsVisible
        {
            get
            {
                return this.Visibility == Visibility.Visible;
            }
            set
            {
                this.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}
