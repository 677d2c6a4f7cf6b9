/*
 * Lets the user reorder the fields chosen earlier in the export wizard. Load reconciles the kept
 * ExportControls list with Wizard.SelectedValues: it drops fields no longer chosen, keeps the
 * earlier order for the rest, appends new ones at the end, then binds the list. The up and down
 * buttons shift the selected entry by one place, and Save writes the shown order back to
 * Wizard.SelectedValues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;

namespace Admin.Wizards.CustomExport.Steps
{
    public partial class FieldSelectionSort : UserControl, IStepBase
    {
        public event EventHandler ProgressStart;
        public event EventHandler ProgressEnd;

        /// <summary>
        /// Lives as long as the step, so a sort made earlier survives going back and forth; entries
        /// are matched by Value.Name.
        /// </summary>
        public ObservableCollection<ExportSelectionControl> ExportControls = new ObservableCollection<ExportSelectionControl>();

        public FieldSelectionSort()
        {
            InitializeComponent();
        }

        public string Header
        {
            get { return "Field Sorting"; }
        }

        public void Load()
        {
            // remove the fields that are no longer selected
            ExportControls.Where(c => !Wizard.SelectedValues.Any(sv => sv.Name == c.Value.Name)).ToList().ForEach(c => { ExportControls.Remove(c); });

            // Use the field ordering from the previous sort
            if (ExportControls.Count() > 0)
            {
                // Example: with a kept order of C,A and a selection of A,B,C, only B is new, so
                // the result is C,A,B.
                Wizard.SelectedValues.ToList().ForEach(s =>
                    {
                        var control = new ExportSelectionControl(s);
                        if (!ExportControls.Any(c => c.Value.Name == control.Value.Name))
                            ExportControls.Add(control);
                    });
            }
            else // default the order by the order passed in
            {
                Wizard.SelectedValues.ToList().ForEach(s =>
                    {
                        var v = new ExportSelectionControl(s);
                        ExportControls.Add(v);
                    });
            }

            lbFields.ItemsSource = ExportControls;
            lbFields.SelectedIndex = 0;
        }

        public bool Save(bool validate)
        {
            // Builds a new collection in the order shown; validate is not used and the result is
            // always true.
            Wizard.SelectedValues = new ObservableCollection<SelectedValue>(ExportControls.Select(c => c.Value));
            return true;
        }

        private enum MoveOperations
        {
            Up,
            Down
        }

        private void Move(MoveOperations move)
        {
            var item = lbFields.SelectedItem as ExportSelectionControl;
            var i = ExportControls.IndexOf(item);

            // IndexOf gives -1 when nothing is selected.
            if (i < 0)
                return;

            if (move == MoveOperations.Up)
            {
                if (i == 0)
                    return;

                // Removing and reinserting at the neighbouring index moves the item one place;
                // setting SelectedIndex afterwards keeps the moved item selected for repeated
                // clicks.
                ExportControls.Remove(item);
                ExportControls.Insert(i - 1, item);
                lbFields.SelectedIndex = i - 1;
            }
            else
            {
                // The last item cannot move further down.
                if (i == ExportControls.Count - 1)
                    return;

                ExportControls.Remove(item);
                ExportControls.Insert(i + 1, item);
                lbFields.SelectedIndex = i + 1;
            }
        }

        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            Move(MoveOperations.Up);
        }

        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            Move(MoveOperations.Down);
        }
    }
}
