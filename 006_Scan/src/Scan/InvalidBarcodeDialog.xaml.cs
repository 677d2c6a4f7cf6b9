/*
 * Warns that a scanned barcode is for an older year, for the next year, or not recognised, with a
 * per-type option to stop showing that warning. One instance is meant to be shown many times:
 * closing is turned into hiding, so the window and its three do-not-show flags survive between
 * calls. Show(mode) returns at once if that mode's flag is set. Otherwise it picks the message for
 * the mode and shows the window modally.
 */
using MahApps.Metro.Controls;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
namespace Scan
{
    /// <summary>
    /// Interaction logic for InvalidBarcodeDialog.xaml
    /// </summary>
    public partial class InvalidBarcodeDialog : MetroWindow
    {
        /// <summary>
        /// One message per DisplayMode value, chosen in Show.
        /// </summary>
        private const string OLDBARCODE_MESSAGE = "This barcode is for a previous year.";
        private const string INVALIDBARCODE_MESSAGE = "Possible new barcode detected. Please contact Example Imaging support. 1-800-555-0100";
        private const string NEWERBARCODE_MESSAGE = "This barcode is for next year. A system rollover is needed before these applications can be scanned.";
        public enum DisplayMode { OlderBarcode, InvalidBarcode, NewerBarcode }
        /// <summary>
        /// Tells the checkbox handlers which flag to set or clear.
        /// </summary>
        public DisplayMode CurrentDisplayMode { get; set; }
        public void Show(DisplayMode mode)
        {
            switch (mode)
            {
                case DisplayMode.OlderBarcode:
                    if (DoNotShowOlder)
                    {
                        chkDoNotShowAgain.IsChecked = true;
                        // Close only hides the window here, through the Closing handler below, so
                        // this returns without showing anything.
                        this.Close();
                        return;
                    }
                    else
                        chkDoNotShowAgain.IsChecked = false;

                    CurrentDisplayMode = DisplayMode.OlderBarcode;
                    txtMessage.Text = OLDBARCODE_MESSAGE;
                    break;

                case DisplayMode.InvalidBarcode:
                    if (DoNotShowInvalid)
                    {
                        chkDoNotShowAgain.IsChecked = true;
                        this.Close();
                        return;
                    }
                    else
                        chkDoNotShowAgain.IsChecked = false;

                    CurrentDisplayMode = DisplayMode.InvalidBarcode;
                    txtMessage.Text = INVALIDBARCODE_MESSAGE;
                    break;

                case DisplayMode.NewerBarcode:
                    if (DoNotShowNewer)
                    {
                        chkDoNotShowAgain.IsChecked = true;
                        this.Close();
                        return;
                    }
                    else
                        chkDoNotShowAgain.IsChecked = false;

                    CurrentDisplayMode = DisplayMode.NewerBarcode;
                    txtMessage.Text = NEWERBARCODE_MESSAGE;
                    break;
            }

            base.ShowDialog();
        }

        /// <summary>
        /// These are public so the owner can preset or read them, and they last as long as this
        /// instance.
        /// </summary>
        public bool DoNotShowOlder = false;
        public bool DoNotShowInvalid = false;
        public bool DoNotShowNewer = false;

        public InvalidBarcodeDialog()
        {
            InitializeComponent();
            this.Closing += new System.ComponentModel.CancelEventHandler(ImageProcessingActionDeskew_Closing);
        }
        void ImageProcessingActionDeskew_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // WPF sets a private closing flag at the start of Close. Clearing it by reflection and
            // cancelling the close lets this hidden window be shown and closed again later. This
            // relies on that private field existing under this name.
            typeof(Window).GetField("_isClosing", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, false);
            e.Cancel = true;
            this.Hide();
        }               

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void chkDoNotShowAgain_Checked(object sender, RoutedEventArgs e)
        {
            // Sets the flag of the mode currently displayed, so checking the box while the
            // older-year warning is up silences only that warning.
            switch(CurrentDisplayMode)
            {
                case DisplayMode.OlderBarcode:
                    DoNotShowOlder = true;
                    break;

                case DisplayMode.InvalidBarcode:
                    DoNotShowInvalid = true;
                    break;

                case DisplayMode.NewerBarcode:
                    DoNotShowNewer = true;
                    break;
            }
        }

        private void chkDoNotShowAgain_Unchecked(object sender, RoutedEventArgs e)
        {
            switch (CurrentDisplayMode)
            {
                case DisplayMode.OlderBarcode:
                    DoNotShowOlder = false;
                    break;

                case DisplayMode.InvalidBarcode:
                    DoNotShowInvalid = false;
                    break;

                case DisplayMode.NewerBarcode:
                    DoNotShowNewer = false;
                    break;
            }
        }
    }
}
