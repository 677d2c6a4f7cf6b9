using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Common.Classes;

namespace MealApplications.Helpers
{
    /// <summary>
    /// Applies the user's accent colour and light/dark theme to the application's windows.
    /// </summary>
    public static class ThemeChanger
    {
        public enum Themes { LIGHT, DARK }

        public static readonly string[] ACCENTS = { "Blue", "Brown", "Crimson", "Cyan", "Green", "Indigo", "Lime", "Magenta", "Olive", "Orange", "Pink", "Purple", "Red", "Sienna", "Teal", "Violet", "Yellow" };

        const string DEFAULT_ACCENT = "Blue";
        const string TEMP_FILE = "StrataAppsTheme.txt";

        static string _tempAccent = DEFAULT_ACCENT;
        static Themes _tempTheme = Themes.LIGHT;

        /// <summary>
        /// The accent the user has saved (user settings, else the one saved on this computer).
        /// </summary>
        public static string UsersAccent
        {
            get
            {
                string accent = Statics.GetUserSetting("ACCENT");
                // A missing or unknown accent setting falls back to the one loaded from the temp
                // file.
                return ACCENTS.Contains(accent) ? accent : _tempAccent;
            }
        }

        /// <summary>
        /// The theme the user has saved (user settings, else the one saved on this computer).
        /// </summary>
        public static Themes UsersTheme
        {
            get
            {
                Themes theme;
                // Case is ignored, so "dark" and "DARK" both parse.
                return Enum.TryParse(Statics.GetUserSetting("THEME"), true, out theme) ? theme : _tempTheme;
            }
        }

        static string TempPath
        {
            // Kept in the user's temp folder, so it survives restarts on this computer only.
            get { return Path.Combine(Path.GetTempPath(), TEMP_FILE); }
        }

        public static void ChangeTheme(string accent, Themes theme)
        {
            // Only names from ACCENTS reach ColorConverter below.
            if (!ACCENTS.Contains(accent))
                accent = DEFAULT_ACCENT;

            Application application = Application.Current;
            // With no running WPF application there are no resources to set.
            if (application == null)
                return;

            Color accentColor = (Color)ColorConverter.ConvertFromString(accent);
            application.Resources[SystemColors.HighlightBrushKey] = new SolidColorBrush(accentColor);
            application.Resources[SystemColors.HighlightColorKey] = accentColor;
            // The inactive key keeps selections accent-coloured after the control loses focus.
            application.Resources[SystemColors.InactiveSelectionHighlightBrushKey] = new SolidColorBrush(accentColor);

            // windows take their background and text colour from these keys
            Brush background = theme == Themes.DARK ? new SolidColorBrush(Color.FromRgb(0x25, 0x25, 0x25)) : Brushes.White;
            Brush foreground = theme == Themes.DARK ? Brushes.White : Brushes.Black;
            application.Resources[SystemColors.WindowBrushKey] = background;
            application.Resources[SystemColors.WindowTextBrushKey] = foreground;
        }

        /// <summary>
        /// Applies the theme last saved on this computer (before anyone has logged in).
        /// </summary>
        public static void ChangeThemeFromTemp()
        {
            try
            {
                if (File.Exists(TempPath))
                {
                    // Expected format is "accent|theme", e.g. "Teal|DARK"; anything else leaves
                    // the current values.
                    string[] values = File.ReadAllText(TempPath).Split('|');
                    Themes theme;
                    if (values.Length == 2 && Enum.TryParse(values[1], true, out theme))
                    {
                        // A valid theme with an unknown accent still loads, with Blue as the
                        // accent.
                        _tempAccent = ACCENTS.Contains(values[0]) ? values[0] : DEFAULT_ACCENT;
                        _tempTheme = theme;
                    }
                }
            }
            catch (Exception ex)
            {
                Statics.HandleError(ex, "Error loading theme.");
            }

            // Runs even when the file is missing or unreadable, applying the defaults (Blue,
            // LIGHT).
            ChangeTheme(_tempAccent, _tempTheme);
        }

        /// <summary>
        /// Saves the theme on this computer so it is applied at the next start.
        /// </summary>
        public static void SaveThemeToTemp(string accent, string theme)
        {
            // Written as given; values are checked only when read back.
            File.WriteAllText(TempPath, accent + "|" + theme);

            _tempAccent = ACCENTS.Contains(accent) ? accent : DEFAULT_ACCENT;
            // On a failed parse the out value becomes LIGHT.
            Enum.TryParse(theme, true, out _tempTheme);
        }
    }
}
