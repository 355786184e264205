// Stand-in for Telerik UI for WPF: a RadGridView built on WPF's own DataGrid.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadGridView : DataGrid
    {
        public RadGridView()
        {
            this.Columns = new ObservableCollection<GridViewDataColumn>();
            this.Columns.CollectionChanged += this.Columns_CollectionChanged;
        }

        /// <summary>
        /// Ignored here; Telerik shows the named table or list of the data source.
        /// </summary>
        public string DataMember { get; set; }

        public new ObservableCollection<GridViewDataColumn> Columns { get; private set; }

        private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            base.Columns.Clear();
            foreach (GridViewDataColumn column in this.Columns)
            {
                base.Columns.Add(column);
            }
        }
    }
}
