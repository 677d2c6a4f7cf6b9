/*
 * A check box that keeps or drops one field type in a group of the online form and reports its
 * changes through two events. The constructor reads the group's current field to set the label and
 * the tick. Process later writes the choice back through FormUtility.AddRemoveField, either
 * keeping the field's current default value or setting the burn value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Common.Classes;
using Proxy_X.MealApplicationService;

namespace Admin.Wizards.OnlineApplication.UI
{
    /// <summary>
    /// A check box that adds a field of one type to a group of the online form, or removes it.
    /// </summary>
    public partial class FieldInput : UserControl
    {
        #region Events

        /// <summary>
        /// Both events pass this control as the sender, so a listener can tell which input changed.
        /// </summary>
        public event RoutedEventHandler CheckedControlEvent;
        public event RoutedEventHandler UnCheckedControlEvent;

        #endregion

        #region Declarations

        private readonly FieldTypes _fieldType;
        private readonly Group _group;

        #endregion

        #region Constructors

        public FieldInput(FieldTypes fieldType, Group group)
            : this(fieldType, group, true)
        {
        }

        public FieldInput(FieldTypes fieldType, Group group, bool allowRemove)
        {
            InitializeComponent();

            _fieldType = fieldType;
            _group = group;

            Field field = FormUtility.GetField(group, fieldType);
            // The existing field's name wins over a label built from the field type's name.
            chk.Content = field != null && !string.IsNullOrEmpty(field.Name) ? field.Name : fieldType.ContractName().AddSpaces();
            chk.IsChecked = FormUtility.HasField(group, fieldType);
            // With allowRemove false, a field already present can't be unticked, but an absent
            // field can still be added.
            chk.IsEnabled = allowRemove || !chk.IsChecked.Value;
        }

        #endregion

        #region Properties

        public bool IsChecked
        {
            get { return chk.IsChecked.Value; }
            set { chk.IsChecked = value; }
        }

        #endregion

        #region Methods

        public void Process()
        {
            Field field = FormUtility.GetField(_group, _fieldType);
            // Keeps the default value the field already has, so a burn flag set elsewhere
            // survives. A field not found gets an empty value.
            FormUtility.AddRemoveField(_group, _fieldType, !IsChecked, chk.Content.ToString(), field != null ? field.DefaultValue : string.Empty, null);
        }

        public void Process(bool burnToImage)
        {
            // Overwrites the default value with "1" when burning, or with an empty string
            // otherwise.
            FormUtility.AddRemoveField(_group, _fieldType, !IsChecked, chk.Content.ToString(), burnToImage ? "1" : string.Empty, null);
        }

        #endregion

        #region Event Handlers

        private void chk_Checked(object sender, RoutedEventArgs e)
        {
            if (CheckedControlEvent != null)
                CheckedControlEvent(this, e);
        }

        private void chk_Unchecked(object sender, RoutedEventArgs e)
        {
            if (UnCheckedControlEvent != null)
                UnCheckedControlEvent(this, e);
        }

        #endregion
    }
}
