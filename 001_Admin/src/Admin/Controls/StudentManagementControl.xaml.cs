/*
 * Shows one group of student routing records as a selectable line, labelled by batch ID or by
 * application ID with the batch ID in brackets, and keeps the group's student IDs and application
 * ID for later use.
 */
using Proxy_X.MealApplicationService;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Admin.Controls
{
    /// <summary>
    /// Represents a single Student Management route line.
    /// </summary>
    public partial class StudentManagementControl : UserControl
    {
        public StudentManagementControl(List<ManageStudentsRouting> manageStudentsRouting, Grouping grouping)
        {
            InitializeComponent();

            Source = manageStudentsRouting;

            switch (grouping)
            {
                case Grouping.BatchId:
                    // The label and ApplicationID come from the first record, so the list must
                    // hold at least one entry or First throws.
                    lblDisplayItem.Text = manageStudentsRouting.First().BatchID.ToString();
                    break;

                case Grouping.ApplicationID:
                    // For application 42 in batch 7 the label reads "42 (7)".
                    lblDisplayItem.Text = manageStudentsRouting.First().ApplicationID.ToString() + " (" + manageStudentsRouting.First().BatchID.ToString() + ")";
                    break;

                default:
                    throw new System.Exception("Unknown grouping encountered.");
            }

            // Every record contributes its StudentID, duplicates included.
            StudentIDs = manageStudentsRouting.Select(s => s.StudentID).ToList();
            ApplicationID = manageStudentsRouting.First().ApplicationID;
        }

        public enum Grouping
        {
            BatchId,
            ApplicationID
        }

        public List<ManageStudentsRouting> Source { get; set; }
        public List<int> StudentIDs { get; set; }
        public int ApplicationID { get; set; }

        public bool IsSelected
        {
            get { return chkSelect.IsChecked.Value; }
            set { chkSelect.IsChecked = value; }
        }
    }
}
