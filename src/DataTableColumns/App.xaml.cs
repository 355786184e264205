using System.Windows;

namespace DataTableColumns
{
    public partial class App : Application
    {
    }
}
