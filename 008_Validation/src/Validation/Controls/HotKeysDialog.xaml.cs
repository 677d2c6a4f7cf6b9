/*
 * Builds a list of key and description pairs for the Validation page's hot keys and binds it to
 * the dialog's grid. The three page-wide keys are always added. The task keys are appended after
 * them, but only for one source type. Nothing is read back from the dialog; closing it is the only
 * action.
 */
using System.Collections.Generic;
using System.Windows;
using Proxy_X.MealApplicationService;

namespace Validation.Controls
{
    /// <summary>
    /// Lists the hot keys of the Validation page; the task keys only apply to scanned applications.
    /// </summary>
    public partial class HotKeysDialog : MahApps.Metro.Controls.MetroWindow
    {
        public HotKeysDialog(ApplicationSourceType source)
        {
            InitializeComponent();

            // These three pairs are added first, so they lead the list whatever the source type
            // is.
            var hotKeys = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Ctrl+Alt+P", "Show the previous applications of the students"),
                new KeyValuePair<string, string>("Ctrl+Alt+V", "View the application"),
                new KeyValuePair<string, string>("Ctrl+Alt+K", "Show the hot keys")
            };

            // Only Paper adds the task keys. Any other ApplicationSourceType leaves the list at
            // its three page-wide entries.
            if (source == ApplicationSourceType.Paper)
            {
                hotKeys.Add(new KeyValuePair<string, string>("Enter", "Check the current task and go to the next task"));
                hotKeys.Add(new KeyValuePair<string, string>("Shift+B", "Undo the current task and go back to the previous task"));
                hotKeys.Add(new KeyValuePair<string, string>("Tab / Shift+Tab", "Move between the fields of the task"));
                hotKeys.Add(new KeyValuePair<string, string>("Down", "Household: go to the list of members; Address: go to the address matches"));
                hotKeys.Add(new KeyValuePair<string, string>("Shift+N", "Students / Household: add a new individual"));
                hotKeys.Add(new KeyValuePair<string, string>("Shift+D", "Students / Household: delete the current individual"));
                hotKeys.Add(new KeyValuePair<string, string>("Shift+U", "Students / Household: undelete individuals"));
                hotKeys.Add(new KeyValuePair<string, string>("Shift+R", "Students / Household: remove the selected individual from the list"));
                hotKeys.Add(new KeyValuePair<string, string>("Shift+T", "Students / Household: transfer the current individual"));
                hotKeys.Add(new KeyValuePair<string, string>("Shift+O", "Students: reload the current student"));
                hotKeys.Add(new KeyValuePair<string, string>("Shift+I", "Students: show the students entered; Summary: show the issues"));
                hotKeys.Add(new KeyValuePair<string, string>("Shift+C", "Summary: complete the application"));
                hotKeys.Add(new KeyValuePair<string, string>("Shift+H", "Summary: hold the application"));
                hotKeys.Add(new KeyValuePair<string, string>("Shift+S", "Summary: start over"));
            }

            // The list is bound once, here. A plain List raises no change notifications, so pairs
            // added after this line would not appear in the grid.
            dgHotKeys.ItemsSource = hotKeys;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // There is nothing to save, so closing is all this button does.
            Close();
        }
    }
}
