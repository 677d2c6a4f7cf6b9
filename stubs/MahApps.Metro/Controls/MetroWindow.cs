// Stand-in for MahApps.Metro (outside library, not served by NuGet here): MetroWindow, the base class of the
// suite's windows and dialogs. The callers use only what System.Windows.Window already has, so it adds nothing.
using System.Windows;

namespace MahApps.Metro.Controls
{
    public class MetroWindow : Window
    {
    }
}
