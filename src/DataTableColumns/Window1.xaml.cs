/*
 * Fills a Telerik grid with a small generated DataTable and builds its columns by hand from a
 * second table that describes each column. When the grid loads, GenerateDataTable makes five
 * Id/Name rows. LoadData then turns off column auto-generation, clears the existing columns and
 * builds new ones through GenerateColumns before setting the table's DefaultView as ItemsSource.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Data;
using Telerik.Windows.Controls;

namespace DataTableColumns
{
    public partial class Window1 : Window
    {
        private void GridView_Loaded(object sender, RoutedEventArgs e)
        {
            DataTable dataTable = this.GenerateDataTable();
            this.LoadData(dataTable);
        }

        protected void LoadData(DataTable dataTable)
        {
            // With auto-generation off, the grid shows only the columns built from the descriptor
            // table, not one for each DataTable column.
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.DataMember = null;
            this.dataGridView1.Columns.Clear();
            // Right after Clear the count is zero, so the columns are rebuilt on every load.
            if (this.dataGridView1.Columns.Count == 0)
            {
                this.GenerateColumns(dataTable);
            }
            // Binding the DefaultView makes each grid item a DataRowView, whose column values the
            // column bindings resolve by name.
            this.dataGridView1.ItemsSource = dataTable.DefaultView;
        }

        protected void GenerateColumns(DataTable dataTable)
        {
            this.dataGridView1.Columns.Clear();
            DataTable columnTypes = this.GenerateColumnTypes();
            foreach (DataRow dataRow in columnTypes.Rows)
            {
                // Descriptor rows with any other Type get no column.
                if (dataRow["Type"].ToString().Equals("string"))
                {
                    this.GenerateTextBoxWPF(dataRow);
                }
            }
        }

        /// <summary>
        /// Each row's FieldID becomes a binding path, so it must match a column name in the data
        /// table. Width goes into an untyped column and is parsed back from text when the column is
        /// built.
        /// </summary>
        private DataTable GenerateColumnTypes()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Type"));
            dataTable.Columns.Add(new DataColumn("FieldName"));
            dataTable.Columns.Add(new DataColumn("Caption"));
            dataTable.Columns.Add(new DataColumn("FieldID"));
            dataTable.Columns.Add(new DataColumn("Width"));
            dataTable.Columns.Add(new DataColumn("Visible"));
            DataRow dataRow = dataTable.NewRow();
            dataRow["Type"] = "string";
            dataRow["FieldName"] = "Id";
            dataRow["Caption"] = "Id";
            dataRow["FieldID"] = "Id";
            dataRow["Width"] = 150;
            dataRow["Visible"] = "1";
            dataTable.Rows.Add(dataRow);
            dataRow = dataTable.NewRow();
            dataRow["Type"] = "string";
            dataRow["FieldName"] = "Name";
            dataRow["Caption"] = "Name";
            dataRow["FieldID"] = "Name";
            dataRow["Width"] = 170;
            dataRow["Visible"] = "1";
            dataTable.Rows.Add(dataRow);
            return dataTable;
        }

        private void GenerateTextBoxWPF(DataRow dr)
        {
            GridViewDataColumn gridViewDataColumn = new GridViewDataColumn();
            gridViewDataColumn.Name = dr["FieldName"].ToString();
            gridViewDataColumn.Header = dr["Caption"].ToString();
            // For example, the path "Name" reads the Name value of each row view.
            gridViewDataColumn.DataMemberBinding = new Binding(dr["FieldID"].ToString());
            gridViewDataColumn.IsReadOnly = true;
            // For example, "150" parses to 150. Text that is not a number makes Convert.ToInt32
            // throw a FormatException.
            gridViewDataColumn.Width = Convert.ToInt32(dr["Width"].ToString());
            this.dataGridView1.Columns.Add(gridViewDataColumn);
            // Only the exact text "1" shows the column; any other value hides it. The column just
            // added is last in the collection, hence Count - 1.
            if (dr["Visible"].ToString() == "1")
            {
                this.dataGridView1.Columns[this.dataGridView1.Columns.Count - 1].IsVisible = true;
                return;
            }
            this.dataGridView1.Columns[this.dataGridView1.Columns.Count - 1].IsVisible = false;
        }

        private DataTable GenerateDataTable()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Id"));
            dataTable.Columns.Add(new DataColumn("Name"));
            this.FillData(dataTable);
            return dataTable;
        }

        private void FillData(DataTable dt)
        {
            // Produces Id 0 to 4 with Name "Product0" to "Product4".
            for (int i = 0; i < 5; i++)
            {
                DataRow dataRow = dt.NewRow();
                dataRow["Id"] = i;
                dataRow["Name"] = "Product" + i;
                dt.Rows.Add(dataRow);
            }
        }
        public Window1()
        {
            this.InitializeComponent();
        }
    }
}
