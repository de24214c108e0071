// Stand-in for the Xceed WPF toolkit: maps the XAML namespace that the add-in's XAML names to the
// stand-in's CLR namespace.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
