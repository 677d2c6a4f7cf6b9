/*
 * Lists the language mappings fetched from the meal service, one LanguageMappingControl each, and
 * sends the edited set back on save. The constructor starts the asynchronous fetch, and its
 * completion handler fills spLanguageControls through LoadControls. btnSave_Click later reads the
 * Mapping of every child of that panel, so the panel's children are the only store of the edited
 * data. Each service call takes the shared client from Statics and subscribes its completion
 * handler before starting the call. It closes the client on success or aborts it on error.
 */
using Admin.Controls;
using Common.Controls;
using MahApps.Metro.Controls;
using Proxy_X.MealApplicationService;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Admin.Dialogs
{
    public partial class LanguageMappings : MetroWindow
    {
        public LanguageMappings()
        {
            InitializeComponent();

            GetLanguageMappings();
        }

        /// <summary>
        /// Returns at once when no client is available, which leaves the panel empty; otherwise the
        /// mappings arrive later in the completed handler rather than as a return value.
        /// </summary>
        public void GetLanguageMappings()
        {
            MealApplicationServiceClient proxy = Common.Classes.Statics.Client;
            if (proxy == null) { return; }

            proxy.GetLanguageMappingsCompleted += (s, args) =>
                {
                    if (args.Error != null)
                    {
                        Common.Classes.Statics.HandleError(args.Error, "Service error getting Language Mappings.");
                        proxy.Abort();
                    }
                    else
                    {
                        proxy.Close();

                        // A successful call can still return no list, and that case is reported
                        // separately from a service error.
                        if (args.Result != null)
                        {
                            LoadControls(args.Result.ToList());
                        }
                        else
                        {
                            CustomDialog.Show("Could not get Language Mappings.", CustomDialog.Icons.Error);
                        }
                    }
                };

            proxy.GetLanguageMappingsAsync(Common.Classes.Statics.Username, Common.Classes.Statics.Password);
        }

        public void LoadControls(List<LanguageMapping> mappings)
        {
            // Children are appended in list order, so saving later sends the mappings back in the
            // same order.
            mappings.ForEach(m => spLanguageControls.Children.Add(new LanguageMappingControl(m)));
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            MealApplicationServiceClient proxy = Common.Classes.Statics.Client;
            if (proxy == null) { return; }

            proxy.SaveLanguageMappingsCompleted += (s, args) =>
                {
                    if (args.Error != null)
                    {
                        Common.Classes.Statics.HandleError(args.Error, "Service error saving Language Mappings.");
                        proxy.Abort();
                    }
                    else
                    {
                        proxy.Close();

                        if (args.Result)
                        {
                            CustomDialog.Show("Language Mappings saved.", CustomDialog.Icons.Information);
                            // Setting DialogResult to true closes a window opened with ShowDialog
                            // and reports success to the caller.
                            this.DialogResult = true;
                        }
                        else
                        {
                            CustomDialog.Show("Could not save Language Mappings.", CustomDialog.Icons.Error);
                        }
                    }
                };

            // Builds the payload from the Mapping of each panel child in display order; Cast
            // throws if any child is not a LanguageMappingControl.
            proxy.SaveLanguageMappingsAsync(Common.Classes.Statics.Username,
                                            Common.Classes.Statics.Password,
                                            new System.Collections.ObjectModel.ObservableCollection<LanguageMapping>(spLanguageControls.Children.Cast<LanguageMappingControl>().Select(c => c.Mapping)));
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);

            // Keeps the window centred on the same point by moving it by half the size change:
            // growing from 300 to 400 pixels high moves Top up by 50.
            if (sizeInfo.HeightChanged)
                Top += (sizeInfo.PreviousSize.Height - sizeInfo.NewSize.Height) / 2;
            if (sizeInfo.WidthChanged)
                Left += (sizeInfo.PreviousSize.Width - sizeInfo.NewSize.Width) / 2;
        }
    }
}
