// Stand-in for Telerik UI for WPF: maps Telerik's XAML namespace onto this assembly.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
