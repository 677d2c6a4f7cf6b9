// Stand-in for MahApps.Metro (outside library, not served by NuGet here): the MahApps.Metro.Controls.Dialogs
// namespace, which callers import with a using directive; it holds only the button style of a message dialog.
namespace MahApps.Metro.Controls.Dialogs
{
    public enum MessageDialogStyle
    {
        Affirmative = 0,
        AffirmativeAndNegative = 1
    }
}
