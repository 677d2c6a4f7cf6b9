/*
 * Maps an Icons value to a coloured glyph and a Buttons value to the visible buttons, then records
 * in CustomDialogResult which button closed the window. The static Show overloads display the
 * dialog modally and drop the result, so a caller that needs the answer creates the dialog, calls
 * ShowDialog and reads CustomDialogResult. The window is owned by the application's main window
 * when that window is visible; otherwise it is centred on screen.
 */
using System.Windows;
using System.Windows.Media;

namespace Common.Controls
{
    /// <summary>
    /// The suite's message box: a message, an icon and a set of buttons; the button pressed is in CustomDialogResult.
    /// </summary>
    public partial class CustomDialog : MahApps.Metro.Controls.MetroWindow
    {
        public enum Icons { None, Information, Warning, Error, Question, Exclamation, Checkmark, Success, OK, Done, Alert, Stop, Asterisk, Thumbs }

        public enum Buttons { OK, OKCancel, YesNo, Confirm }

        public enum Result { None, OK, Cancel, Yes, No }

        public Result CustomDialogResult { get; private set; }

        public CustomDialog(string message)
            : this(message, Icons.Information, Buttons.OK)
        {
        }

        public CustomDialog(string message, Icons icon)
            : this(message, icon, Buttons.OK)
        {
        }

        public CustomDialog(string message, Icons icon, Buttons buttons)
        {
            InitializeComponent();

            // YesNo starts at No, so closing without a button reads as a refusal; the other button
            // sets start at None.
            CustomDialogResult = buttons == Buttons.YesNo ? Result.No : Result.None;
            lblMessage.Text = message;
            SetIcon(icon);

            // Examples: YesNo shows only Yes and No; OK shows only OK; OKCancel and Confirm show
            // OK and Cancel.
            btnYes.Visibility = btnNo.Visibility = buttons == Buttons.YesNo ? Visibility.Visible : Visibility.Collapsed;
            btnOK.Visibility = buttons == Buttons.YesNo ? Visibility.Collapsed : Visibility.Visible;
            btnCancel.Visibility = buttons == Buttons.OKCancel || buttons == Buttons.Confirm ? Visibility.Visible : Visibility.Collapsed;
            // Confirm is the OK button relabelled, so it still returns Result.OK; after this,
            // Enter is bound to Yes or OK and Escape to No or Cancel.
            if (buttons == Buttons.Confirm)
                btnOK.Content = "Confirm";

            (buttons == Buttons.YesNo ? btnYes : btnOK).IsDefault = true;
            (buttons == Buttons.YesNo ? btnNo : btnCancel).IsCancel = true;

            // Application.Current is null outside a WPF application, hence the check; the main
            // window becomes owner only when it is another, visible window.
            var owner = System.Windows.Application.Current == null ? null : System.Windows.Application.Current.MainWindow;
            if (owner != null && owner != this && owner.IsVisible)
                Owner = owner;
            else
                WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }

        /// <summary>
        /// These overloads supply Information and OK as defaults.
        /// </summary>
        public static void Show(string message)
        {
            Show(message, Icons.Information, Buttons.OK);
        }

        public static void Show(string message, Icons icon)
        {
            Show(message, icon, Buttons.OK);
        }

        public static void Show(string message, Icons icon, Buttons buttons)
        {
            new CustomDialog(message, icon, buttons).ShowDialog();
        }

        /// <summary>
        /// Several names share one glyph; for example, Warning, Exclamation and Alert all give an
        /// orange "!". None and any value not listed hide the icon.
        /// </summary>
        private void SetIcon(Icons icon)
        {
            switch (icon)
            {
                case Icons.Information:
                case Icons.Asterisk:
                    lblIcon.Text = "i"; lblIcon.Foreground = Brushes.SteelBlue; break;
                case Icons.Warning:
                case Icons.Exclamation:
                case Icons.Alert:
                    lblIcon.Text = "!"; lblIcon.Foreground = Brushes.DarkOrange; break;
                case Icons.Error:
                case Icons.Stop:
                    lblIcon.Text = "X"; lblIcon.Foreground = Brushes.Firebrick; break;
                case Icons.Question:
                    lblIcon.Text = "?"; lblIcon.Foreground = Brushes.SteelBlue; break;
                case Icons.Checkmark:
                case Icons.Success:
                case Icons.OK:
                case Icons.Done:
                case Icons.Thumbs:
                    lblIcon.Text = "\u2713"; lblIcon.Foreground = Brushes.ForestGreen; break;
                default:
                    lblIcon.Visibility = Visibility.Collapsed; break;
            }
        }

        /// <summary>
        /// Stores the result and then closes; every button handler uses it, so CustomDialogResult
        /// matches the button pressed.
        /// </summary>
        private void Close(Result result)
        {
            CustomDialogResult = result;
            Close();
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            Close(Result.Yes);
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            Close(Result.No);
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            Close(Result.OK);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close(Result.Cancel);
        }
    }
}
