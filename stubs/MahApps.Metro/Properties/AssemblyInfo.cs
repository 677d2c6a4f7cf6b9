// Stand-in for MahApps.Metro (outside library, not served by NuGet here): maps the MahApps XAML namespace
// http://metro.mahapps.com/winfx/xaml/controls to the stand-in's controls namespace.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]
