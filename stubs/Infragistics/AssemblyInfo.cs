// Stand-in for the Infragistics WPF grid: maps its XAML namespace to the stand-in's classes.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]
