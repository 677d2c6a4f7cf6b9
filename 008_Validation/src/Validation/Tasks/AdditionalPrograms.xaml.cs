/*
 * Builds a validation task panel with one data editor for each choice-type field on the form:
 * drop-downs, lists, radio buttons, check boxes and multiple check boxes. The constructor picks
 * these fields and collapses the panel when there are none. Load must run after it and rebuilds
 * the editors from OriginalApplication and Application. SaveData, Undo and the focus handling all
 * work on the editors Load created. Tab and Shift+Tab wrap focus around those editors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common.Controls;
using Common.Classes;
using Proxy_X.MealApplicationService;
using Validation.Classes;
using Application = Proxy_X.MealApplicationService.Application;

namespace Validation.Tasks
{
    public partial class AdditionalPrograms
    {
        public AdditionalPrograms(Form form, Application application, Application newApplication)
            : base(form, application, newApplication)
        {
            InitializeComponent();

            // Field order follows the groups and then the fields within each group, and that order
            // fixes both the editor order and where tab focus wraps.
            RelatedFields = form.Groups
                .SelectMany(g => g.Fields)
                .Where(f => new[] { 
                    FieldTypes.DropDown, 
                    FieldTypes.DropDownFormat, 
                    FieldTypes.DropDownMethod, 
                    FieldTypes.DropDownFormatMethod, 
                    FieldTypes.DropDownList, 
                    FieldTypes.DropDownDatabase, 
                    FieldTypes.DropDownTable, 
                    FieldTypes.DropDownWebServiceMethod, 
                    FieldTypes.List, 
                    FieldTypes.ListFormat, 
                    FieldTypes.ListMethod, 
                    FieldTypes.ListFormatMethod, 
                    FieldTypes.ListList, 
                    FieldTypes.ListDatabase, 
                    FieldTypes.ListTable, 
                    FieldTypes.ListWebServiceMethod, 
                    FieldTypes.RadioButton, 
                    FieldTypes.CheckBox 
                }.Contains(f.FieldType.Type) || f.FieldType.Type == FieldTypes.MultipleCheckBox).ToList();

            // If no task in Statics.Tasks is both paper-enabled and of type AdditionalPrograms,
            // the list is emptied so LoadInterface collapses the panel.
            if (!Common.Classes.Statics.Tasks.Exists(t => t.IsEnabledPaper && t.Type == TaskTypes.AdditionalPrograms))
                RelatedFields.Clear();

            LoadInterface();
        }

        private void LoadInterface()
        {
            if (RelatedFields.Count == 0)
                Visibility = Visibility.Collapsed;
        }

        public override void Load()
        {
            // Clearing first stops repeated Load calls from stacking duplicate editors.
            wpAdditionalPrograms.Children.Clear();

            //add data editor for each Related Field
            RelatedFields.ForEach(f => {
                var data = OriginalApplication.Data.SingleOrDefault(d => d.Field.ID == f.ID);
                // Each editor gets both the original and the current application along with its
                // field.
                var ade = new ApplicationDataEditor(OriginalApplication, Application, f);
                ade.InputEntered += ade_InputEntered;
                wpAdditionalPrograms.Children.Add(ade);
            });
        }

        /// <summary>
        /// Every child is cast to ApplicationDataEditor, so the panel must hold only those; the
        /// result is always true.
        /// </summary>
        public override bool SaveData()
        {
            //save the state of the user controls on this task
            wpAdditionalPrograms.Children.Cast<ApplicationDataEditor>().ToList().ForEach(ade => ade.Save());

            return true;
        }

        public override void SetFocus()
        {
            // The guard is needed because First throws on an empty panel.
            if (wpAdditionalPrograms.Children.Count > 0)
            {
                //set focus
                wpAdditionalPrograms.Children.Cast<ApplicationDataEditor>().ToList().First().SetFocus();
            }
        }

        private void Taskbase_KeyDown(object sender, KeyEventArgs e)
        {
            //trap tab key to loop focus through enabled Related Fields within this task
            switch (e.Key)
            {
                case Key.Tab:
                    // The first ApplicationDataEditor among the focused element's ancestors is
                    // compared with the first and last editors to detect the wrap points.
                    var ancestors = (Keyboard.FocusedElement as UIElement).Ancestors<ApplicationDataEditor>();
                    if (ancestors != null && ancestors.FirstOrDefault() is ApplicationDataEditor)
                    {
                        //backwards tab
                        if (Keyboard.Modifiers == ModifierKeys.Shift)
                        {
                            // Shift+Tab on the first editor jumps to the last one. Setting Handled
                            // suppresses the default traversal. Modifiers must equal Shift alone,
                            // so Ctrl+Shift+Tab takes the forward branch.
                            if (ancestors.FirstOrDefault() == wpAdditionalPrograms.Children.Cast<ApplicationDataEditor>().ToList().First())
                            {
                                (wpAdditionalPrograms.Children.Cast<ApplicationDataEditor>().ToList().Last() as UIElement).Focus();
                                e.Handled = true;
                            }
                        }
                        else //forward tab
                        {
                            // Tab on the last editor wraps back to the first one through SetFocus.
                            if (ancestors.FirstOrDefault() == wpAdditionalPrograms.Children.Cast<ApplicationDataEditor>().ToList().Last())
                            {
                                SetFocus();
                                e.Handled = true;
                            }
                        }
                    }
                    break;
            }

            // KeyPressed runs for every key, including tabs already handled above.
            KeyPressed(sender, e);
        }

        public override void Undo()
        {
            //undo form fields state
            wpAdditionalPrograms.Children.Cast<ApplicationDataEditor>().ToList().ForEach(ade => {
                //undo radio button or checkbox fields
                if (ade.Value == true.ToString())
                {
                    // Only editors whose Value is "True", the text of true.ToString(), have their
                    // data record removed. SingleOrDefault throws if two records share a field ID.
                    var data = Application.Data.SingleOrDefault(d => d.Field.ID == ade.Field.ID);
                    if (data != null)
                        Application.Data.Remove(data);
                }
            });
        }

        /// <summary>
        /// When the panel loads, focus goes to the first editor, if there is one.
        /// </summary>
        private void TaskBase_Loaded(object sender, RoutedEventArgs e)
        {
            //set focus to the first enabled Additional Program in this task for a new task
            SetFocus();
        }
    }
}
