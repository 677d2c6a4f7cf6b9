// Stand-in for MahApps.Metro (outside library, not served by NuGet here): the MahApps.Metro.Controls.Dialogs
// namespace. Admin's Student.xaml.cs imports it but uses nothing from it, so it holds no public type: this one
// internal type only makes the namespace exist.
namespace MahApps.Metro.Controls.Dialogs
{
    internal static class DialogsNamespace
    {
    }
}
