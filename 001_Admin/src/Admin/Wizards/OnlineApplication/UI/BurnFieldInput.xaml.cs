/*
 * A check box that adds or removes one field type in a group, paired with a second box. The second
 * box marks the field to be burned onto the application image by storing "1" in the field's
 * DefaultValue.
 */
using System;
using System.Windows.Controls;
using Common.Classes;
using Proxy_X.MealApplicationService;

namespace Admin.Wizards.OnlineApplication.UI
{
    /// <summary>
    /// A field of the online form that can also be burned onto the application image.
    /// </summary>
    public partial class BurnFieldInput : UserControl
    {
        private readonly FieldTypes _fieldType;
        private readonly Group _group;

        public BurnFieldInput(FieldTypes fieldType, Group group)
        {
            InitializeComponent();

            _fieldType = fieldType;
            _group = group;

            Field field = FormUtility.GetField(group, fieldType);
            chk.Content = field != null && !string.IsNullOrEmpty(field.Name) ? field.Name : fieldType.ContractName().AddSpaces();
            chk.IsChecked = FormUtility.HasField(group, fieldType);
            // A deleted field starts unticked for burning, even if its stored value is "1".
            chkBurnToImage.IsChecked = field != null && !field.IsDeleted && field.DefaultValue == "1";
        }

        public void Process()
        {
            // Burning counts only while the field itself is kept: an unchecked field is given an
            // empty default value.
            FormUtility.AddRemoveField(_group, _fieldType, !chk.IsChecked.Value, chk.Content.ToString(), chk.IsChecked.Value && chkBurnToImage.IsChecked.Value ? "1" : string.Empty, null);
        }
    }
}
