/*
 * Progress window for the image import, with a progress bar, a six-line status log in lbl0 to lbl5
 * (newest line in lbl0) and a Cancel button. UpdateStatus and UpdateProgress run their changes
 * synchronously on the window's dispatcher. Cancel sets the Cancelled flag that the importer polls
 * and queues the close.
 */
using Common.Classes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Common;
using MahApps.Metro.Controls;
namespace Scan
{
    /// <summary>
    /// Interaction logic for ImportProgressView.xaml
    /// </summary>
    public partial class ImportProgressView : MetroWindow
    {
        public ImportProgressView(string initialText)
        {
            InitializeComponent();
            progress.Value = 0;
            lbl0.Text = initialText;
        }

        public void UpdateStatus(string updateText)
        {
            // The shift runs from the bottom up, with each label copying its upper neighbour
            // before that neighbour is overwritten. In the other order every label would end up
            // with the new text. The oldest line, in lbl5, is dropped.
            Dispatcher.Invoke(DispatcherPriority.Render, new System.Threading.SendOrPostCallback(delegate(object arg)
            {
                lbl5.SetValue(TextBlock.TextProperty, lbl4.Text);
            }), null);

            Dispatcher.Invoke(DispatcherPriority.Render, new System.Threading.SendOrPostCallback(delegate(object arg)
            {
                lbl4.SetValue(TextBlock.TextProperty, lbl3.Text);
            }), null);

            Dispatcher.Invoke(DispatcherPriority.Render, new System.Threading.SendOrPostCallback(delegate(object arg)
            {
                lbl3.SetValue(TextBlock.TextProperty, lbl2.Text);
            }), null);

            Dispatcher.Invoke(DispatcherPriority.Render, new System.Threading.SendOrPostCallback(delegate(object arg)
            {
                lbl2.SetValue(TextBlock.TextProperty, lbl1.Text);
            }), null);

            Dispatcher.Invoke(DispatcherPriority.Render, new System.Threading.SendOrPostCallback(delegate(object arg)
            {
                lbl1.SetValue(TextBlock.TextProperty, lbl0.Text);
            }), null);

            Dispatcher.Invoke(DispatcherPriority.Render, new System.Threading.SendOrPostCallback(delegate(object arg)
            {
                lbl0.SetValue(TextBlock.TextProperty, updateText);
            }), null);
        }

        public void UpdateProgress()
        {
            Dispatcher.Invoke(DispatcherPriority.Render, new System.Threading.SendOrPostCallback(delegate(object arg)
            {
                progress.Value++;
            }), null);
        }

        public bool Cancelled { get; set; }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            if (button == null)
                return;

            // Disabling the button keeps a second click from repeating the cancel.
            button.IsEnabled = false;
            Cancelled = true;
            this.Finish();
        }

        public void Finish()
        {
            // BeginInvoke queues the close without waiting, so a caller still inside its own work
            // returns first.
            Dispatcher.BeginInvoke(DispatcherPriority.Input, new System.Threading.SendOrPostCallback(delegate(object arg)
            {
                this.Close();
            }), null);
        }
    }
}
