using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Classes
{
    /// <summary>
    /// Checks a password against the district's password rules (the "PasswordRules" setting): rules separated by
    /// ';' or new lines, each "Name=Number": MinLength, MaxLength, Uppercase, Lowercase, Digits, Special
    /// (the least count of such characters).
    /// </summary>
    public static class PasswordRules
    {
        /// <summary>Returns what the password lacks, or an empty string when it keeps every rule.</summary>
        public static string IsValidPassword(string password, string rules)
        {
            password = password ?? string.Empty;
            var messages = new List<string>();

            foreach (var rule in (rules ?? string.Empty).Split(new[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = rule.Split('=');
                int count;
                if (parts.Length != 2 || !int.TryParse(parts[1].Trim(), out count)) continue;

                switch (parts[0].Trim().ToLowerInvariant())
                {
                    case "minlength":
                        if (password.Length < count) messages.Add("be at least " + count + " characters long");
                        break;
                    case "maxlength":
                        if (password.Length > count) messages.Add("be at most " + count + " characters long");
                        break;
                    case "uppercase":
                        if (password.Count(char.IsUpper) < count) messages.Add("contain at least " + count + " upper case letter(s)");
                        break;
                    case "lowercase":
                        if (password.Count(char.IsLower) < count) messages.Add("contain at least " + count + " lower case letter(s)");
                        break;
                    case "digits":
                        if (password.Count(char.IsDigit) < count) messages.Add("contain at least " + count + " digit(s)");
                        break;
                    case "special":
                        if (password.Count(c => !char.IsLetterOrDigit(c)) < count) messages.Add("contain at least " + count + " special character(s)");
                        break;
                }
            }

            return messages.Count == 0 ? string.Empty : "The password must " + string.Join(", ", messages) + ".";
        }
    }
}
