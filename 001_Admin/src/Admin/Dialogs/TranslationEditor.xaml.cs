/*
 * Shows one translation string in a text box for editing. Callers read Translation after
 * ShowDialog returns true; Cancel returns false so the caller can keep its old text.
 */
using System;
using System.Windows;
using MahApps.Metro.Controls;

namespace Admin.Dialogs
{
    /// <summary>
    /// Edits the text of one translation in a larger box.
    /// </summary>
    public partial class TranslationEditor : MetroWindow
    {
        public TranslationEditor(string translation)
        {
            InitializeComponent();

            txtTranslation.Text = translation;
        }

        /// <summary>
        /// Reads the box directly, so it returns the edited text even after Cancel. Callers must
        /// check the dialog result first.
        /// </summary>
        public string Translation
        {
            get { return txtTranslation.Text; }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
