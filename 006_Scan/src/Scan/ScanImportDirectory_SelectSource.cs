/*
 * Wraps a Windows Forms folder picker, seeds it with a starting folder and keeps the chosen folder
 * in ImportDirectory.
 */
namespace Scan
{
    /// <summary>
    /// Asks for the folder whose png / tif images are imported.
    /// </summary>
    public class ScanImportDirectory_SelectSource
    {
        public string ImportDirectory { get; private set; }

        public ScanImportDirectory_SelectSource(string importDirectory)
        {
            ImportDirectory = importDirectory;
        }

        public bool? ShowDialog()
        {
            using (var dlg = new System.Windows.Forms.FolderBrowserDialog())
            {
                dlg.Description = "Select the folder to import images from.";
                // A null starting folder becomes an empty path, so the picker opens at its default
                // location.
                dlg.SelectedPath = ImportDirectory ?? string.Empty;

                // Cancel leaves ImportDirectory as it was and returns false.
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return false;

                ImportDirectory = dlg.SelectedPath;
                return true;
            }
        }
    }
}
