/*
 * Edits one language mapping. The source language is shown as text and kept in the text box's Tag,
 * and a combo box of every Languages value picks the mapped language. Mapping rebuilds the pair
 * from those two controls.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Proxy_X.MealApplicationService;

namespace Admin.Controls
{
    public partial class LanguageMappingControl : UserControl
    {
        public LanguageMapping Mapping
        {
            get
            {
                // Casts the Tag and the selected item back to Languages; the constructor stores
                // both as enum values.
                return new LanguageMapping
                {
                    Language = (Proxy_X.MealApplicationService.Languages)txtLanguage.Tag,
                    MappedLanguage = (Proxy_X.MealApplicationService.Languages)cboLanguages.SelectedItem
                };
            }
        }

        public LanguageMappingControl(LanguageMapping mapping)
        {
            InitializeComponent();

            // The list holds every member of the Languages enumeration, so any language can be
            // chosen as the mapped one.
            cboLanguages.ItemsSource = Enum.GetValues(typeof(Proxy_X.MealApplicationService.Languages)).Cast<Proxy_X.MealApplicationService.Languages>();

            this.txtLanguage.Text = mapping.Language.ToString();
            this.txtLanguage.Tag = mapping.Language;
            this.cboLanguages.SelectedItem = mapping.MappedLanguage;
        }
    }
}
