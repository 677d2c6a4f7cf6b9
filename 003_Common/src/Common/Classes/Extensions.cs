/*
 * Determines free, reduced or paid meal eligibility for a student on an application, and gathers
 * shared helpers. Eligibility.MakeDetermination runs a fixed order of certification and
 * circumstance checks. Only when none of them applies does it total the application income and
 * pass it to GetStatus, which compares it with free limits and then reduced limits from two
 * IncomeTresholds tables. Those tables are fetched from the meal application service on first use
 * and kept in static fields for the rest of the process. Extensions adds WPF visual-tree search,
 * string, collection and Individual helpers, plus AES string encryption keyed from a fixed
 * constant.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Proxy_X.MealApplicationService;
using Application = Proxy_X.MealApplicationService.Application;

namespace Common.Classes
{
    #region IncomeTresholds
    /// <summary>
    /// Income limits of one kind, looked up by household size and pay frequency; Eligibility keeps
    /// one instance for free limits and one for reduced limits.
    /// </summary>
    public class IncomeTresholds
    {
        #region Enumerations

        public enum Types
        {
            Free,
            Reduced
        }
        #endregion
        #region Member Variables

        /// <summary>
        /// Maps household size to a row of amounts keyed by frequency column name, as returned by
        /// the service; GetPrice treats the row under key 0 as the amount added for each extra
        /// member.
        /// </summary>
        private Dictionary<int, Dictionary<string, int>> _thresholds = new Dictionary<int, Dictionary<string, int>>();

        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="IncomeTresholds" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        public IncomeTresholds(ThresholdTypes type)
        {
            // Fetches the whole table in one service call with the credentials held in Statics, so
            // building an instance needs a working service connection.
            MealApplicationServiceClient client = Statics.Client;
            _thresholds = client.GetIncomeThresholds(Statics.Username, Statics.Password, type);
        }

        #endregion
        #region Helper Methods

        /// <summary>
        /// Gets the price.
        /// </summary>
        /// <param name="householdSize">Size of the household.</param>
        /// <param name="frequency">The frequency.</param>
        /// <returns></returns>
        public int GetPrice(int householdSize, FrequencyTypes frequency)
        {
            int retVal = 0;
            // A household size present in the table is read directly; a frequency whose column
            // name is absent from that row throws KeyNotFoundException.
            if (_thresholds.ContainsKey(householdSize))
                retVal = _thresholds[householdSize][GetColumnNameForFrequency(frequency)];
            else
            {
                // Larger households extend the top row linearly. For example, with keys up to 8
                // and a size of 10, plusSize is 2, so the result is the key-8 amount plus twice
                // the key-0 amount for the same frequency.
                int plusSize = householdSize - _thresholds.Keys.Max();
                retVal = _thresholds[8][GetColumnNameForFrequency(frequency)] + (plusSize * _thresholds[0][GetColumnNameForFrequency(frequency)]);
            }
            return retVal;
        }

        /// <summary>
        /// Gets the column name for frequency.
        /// </summary>
        /// <param name="frequency">The frequency.</param>
        /// <returns></returns>
        private string GetColumnNameForFrequency(FrequencyTypes frequency)
        {
            // Maps each frequency to the column name used in the threshold rows; any value not
            // listed here, None included, throws.
            switch (frequency)
            {
                case FrequencyTypes.Weekly:
                    return "Weekly";
                case FrequencyTypes.EveryTwoWeeks:
                    return "TwoWeeks";
                case FrequencyTypes.Monthly:
                    return "Monthly";
                case FrequencyTypes.TwiceMonthly:
                    return "TwiceMonth";
                case FrequencyTypes.Annually:
                    return "Annual";
                default:
                    throw new Exception("Cannot support a frequency of None");
            }
        }
        #endregion
    }
    #endregion
    #region BusyRequestedEventArgs
    /// <summary>
    /// Carries a request to show or hide a busy indicator, together with the message to display.
    /// </summary>
    public class BusyRequestedEventArgs : EventArgs
    {
        #region Properties
        public bool Show { get; private set; }
        public string BusyMessage { get; private set; }
        #endregion
        #region Constructor
        public BusyRequestedEventArgs(bool show, string message)
        {
            this.Show = show;
            this.BusyMessage = message;
        }
        #endregion
    }
    #endregion
    #region CompletionEventArgs
    /// <summary>
    /// Carries the finished application and the destination the receiver should move to next.
    /// </summary>
    public class CompletionEventArgs : EventArgs
    {
        #region Properties
        public Destinations Destination { get; private set; }
        public Application Application { get; private set; }
        #endregion
        #region Constructor
        public CompletionEventArgs(Application application, Destinations destination)
        {
            this.Application = application;
            this.Destination = destination;
        }
        #endregion
    }
    #endregion

    #region Determination
    /// <summary>
    /// Result of evaluating one student: the eligibility status, the rule that produced it, and the
    /// income used, which MakeDetermination fills only when the reason is Income and sets to 0
    /// otherwise.
    /// </summary>
    public class Determination
    {
        #region Enumerations

        public enum Statuses
        {
            DirectCert,
            ExtendedDirectCert,
            Free,
            DCReduced,
            Reduced,
            Paid,
            None
        }

        public enum Reasons
        {
            Income,
            DirectCert,
            ExtendedDirectCert,
            Foster,
            Benefit,
            SpecialCircumstance,
            DeclinedParticipation,
            DirectCertReduced
        }
        #endregion
        #region Properties

        public Statuses Status { get; set; }

        public Reasons Reason { get; set; }

        public decimal Income { get; set; }
        #endregion
        #region Constructor
        public Determination(Statuses status, Reasons reason, decimal income)
        {
            this.Status = status;
            this.Reason = reason;
            this.Income = income;
        }
        #endregion
        #region Display Properties

        /// <summary>
        /// Short code for display; a status without a case below throws rather than showing a
        /// blank.
        /// </summary>
        public string StatusText
        {
            get
            {
                switch (Status)
                {
                    case Statuses.Free:
                        return "F";
                    case Statuses.Reduced:
                        return "R";
                    case Statuses.None:
                        return "N/A";
                    case Statuses.Paid:
                        return "P";
                    case Statuses.DirectCert:
                        return "DC";
                    case Statuses.DCReduced:
                        return "DCR";
                    default:
                        throw new Exception("Unknown Status encountered:" + Status.ToString());
                }
            }
        }

        /// <summary>
        /// Readable description of the reason; an unlisted reason throws.
        /// </summary>
        public string ReasonText
        {
            get
            {
                switch (Reason)
                {
                    case Reasons.Income:
                        return "Income";
                    case Reasons.DirectCert:
                        return "Directly Certified";
                    case Reasons.ExtendedDirectCert:
                        return "Directly Certified - Extended Benefit";
                    case Reasons.DirectCertReduced:
                        return "Directly Certified Reduced";
                    case Reasons.Foster:
                        return "Foster";
                    case Reasons.Benefit:
                        return "Benefit";
                    case Reasons.DeclinedParticipation:
                        return "Declined Participation";
                    case Reasons.SpecialCircumstance:
                        return "Special Circumstance";
                    default:
                        throw new Exception("Unknown Reason Type encountered:" + Reason.ToString());
                }
            }
        }
        #endregion
    }

    #endregion

    #region EligibilityHandling
    public class Eligibility
    {
        #region Member Variables

        /// <summary>
        /// Filled lazily by the properties below and then shared by every determination in the
        /// process.
        /// </summary>
        private static IncomeTresholds _freeIncomeThresholds = null;
        private static IncomeTresholds _reducedIncomeThresholds = null;
        #endregion
        #region Properties
        /// <summary>
        /// Gets the free income thresholds.
        /// </summary>
        public static IncomeTresholds FreeIncomeThresholds
        {
            // The first read calls the service; later reads reuse the cached table.
            get { if (_freeIncomeThresholds == null) { _freeIncomeThresholds = new IncomeTresholds(ThresholdTypes.Free); } return _freeIncomeThresholds; }
        }

        /// <summary>
        /// Gets the reduced income thresholds.
        /// </summary>
        public static IncomeTresholds ReducedIncomeThresholds
        {
            get { if (_reducedIncomeThresholds == null) { _reducedIncomeThresholds = new IncomeTresholds(ThresholdTypes.Reduced); } return _reducedIncomeThresholds; }
        }
        #endregion
        #region Helper Methods

        /// <summary>
        /// Makes the determination.
        /// </summary>
        /// <param name="application">The application.</param>
        /// <param name="student">The student.</param>
        /// <param name="ignoreDCReduced">if set to <c>true</c> [ignore dc reduced].</param>
        /// <returns></returns>
        public static Determination MakeDetermination(Application application, Individual student, bool ignoreDCReduced = false)
        {
            // Checks run in priority order and the first match wins. A student's own direct
            // certification comes before a sibling's, then foster, benefit number, special
            // circumstance, reduced direct certification and declined participation, and only then
            // income.
            if (student.IsDirectCert)
                return new Determination(Determination.Statuses.DirectCert, Determination.Reasons.DirectCert, 0);
            else if (!student.IsDirectCert && ApplicationEvaluator.ActiveStudents(application).Exists(s => s.IsDirectCert))
                return new Determination(Determination.Statuses.DirectCert, Determination.Reasons.ExtendedDirectCert, 0);
            else if (student.IsFoster)
                return new Determination(Determination.Statuses.Free, Determination.Reasons.Foster, 0);
            else if (!string.IsNullOrEmpty(application.BenefitNumber))
                return new Determination(Determination.Statuses.Free, Determination.Reasons.Benefit, 0);
            else if (ApplicationEvaluator.IsSpecialCircumstance(application))
                return new Determination(Determination.Statuses.Free, Determination.Reasons.SpecialCircumstance, 0);
            else if (student.State == States.DirectCertReduced && !ignoreDCReduced)
            {
                // Reached only when ignoreDCReduced is false; with it true, such a student falls
                // through to the declined-participation and income checks.
                return new Determination(Determination.Statuses.DCReduced, Determination.Reasons.DirectCertReduced, 0);
            }
            else if (ApplicationEvaluator.DidNotApply(application))
                return new Determination(Determination.Statuses.None, Determination.Reasons.DeclinedParticipation, 0);

            // Household size counts students and other household members together, so 2 students
            // and 3 adults make 5.
            var income = Income.GetTotalApplicationIncome(application);
            var status = GetStatus(income, application.Students.Count + application.HouseHoldMembers.Count);

            // A missing income total is recorded as 0, while GetStatus rates that same case as
            // Free.
            return new Determination(status, Determination.Reasons.Income, income.Total!=null? income.Total.Value: (decimal)0);
        }

        /// <summary>
        /// Gets the status.
        /// </summary>
        /// <param name="income">The income.</param>
        /// <param name="householdSize">Size of the household.</param>
        /// <returns></returns>
        public static Determination.Statuses GetStatus(Proxy_X.MealApplicationService.Income income, int householdSize)
        {
            // With no income or no total there is nothing to compare, so the household is rated
            // free.
            if (income == null || income.Total == null)
                return Determination.Statuses.Free;

            // The free limit is tried first, then the reduced limit, and both comparisons are
            // inclusive. For example, a monthly total of 2000 against limits of 1800 and 2500
            // gives Reduced, while exactly 1800 gives Free.
            int treshold = Eligibility.FreeIncomeThresholds.GetPrice(householdSize, income.FrequencyType);

            if (income.Total.Value <= treshold)
                return Determination.Statuses.Free;

            treshold = Eligibility.ReducedIncomeThresholds.GetPrice(householdSize, income.FrequencyType);

            if (income.Total.Value <= treshold)
                return Determination.Statuses.Reduced;

            // The total is above both limits.
            return Determination.Statuses.Paid;
        }
        #endregion
    }

    #endregion

    #region Extensions

    public static class Extensions
    {
        #region Static Fields

        /// <summary>
        /// Two-letter state abbreviations, kept in the order listed, which is not alphabetical.
        /// </summary>
        public static string[] Abbreviations = new string[]{"AL","AK","AZ","AR","CA","NC","SC","CO","CT","ND","SD",
              "DE","FL","GA","HI","ID","IL","IN","IA","KS","KY","LA","ME","MD","MA","MI","MN","MS","MO","MT","NE",
              "NV","NH","NJ","NM","NY","OH","OK","OR","PA","RI","TN","TX","UT","VT","VA","WV","WA","WI","WY"};

        /// <summary>
        /// Serves as both the password and the salt of the key derivation in Encrypt and Decrypt;
        /// changing it means strings encrypted earlier can no longer be decrypted.
        /// </summary>
        private const string SALT = "SALT_PLACEHOLDER";
        #endregion

        #region Visual Navigator Methods
        /// <summary>
        /// Finds the visual children.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="depObj">The dep obj.</param>
        /// <param name="ignoreCollapsed">if set to <c>true</c> [ignore collapsed].</param>
        /// <returns></returns>
        public static IEnumerable<T> FindVisualChildren<T>(this DependencyObject depObj,bool ignoreCollapsed = false) where T : DependencyObject
        {
            // Depth-first walk in which each matching child is yielded before its own descendants,
            // and the walk descends into every child whether or not it matched; a null depObj
            // yields nothing.
            if (depObj != null)
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                    if (child != null && child is T)
                    {
                        if (ignoreCollapsed)
                        {
                            if (child is UIElement)
                            {
                                var control = child as UIElement;

                                // Only Visible passes, so Hidden and Collapsed elements are
                                // skipped, and the continue also skips that element's whole
                                // subtree.
                                if (control.Visibility == Visibility.Visible)
                                    yield return (T)child;
                                else
                                    continue;

                                control = null;
                            }
                        }
                        else
                            yield return (T)child;
                    }

                    // Recurses with the same flag, so results from nested levels stream through
                    // each enclosing iterator lazily.
                    foreach (T childOfChild in FindVisualChildren<T>(child, ignoreCollapsed))
                    {
                        yield return childOfChild;
                    }
                }
            }
        }
        #endregion
        #region String Extension Methods

        public static string AddSpaces(this string val)
        {
            // The first pass splits a run of capitals before its last capital when that capital
            // starts a lowercase word, so HTMLParser becomes HTML Parser. The second pass splits a
            // lowercase letter from a following non-lowercase character, so DirectCertReduced
            // becomes Direct Cert Reduced and Item2 becomes Item 2.
            return Regex.Replace(Regex.Replace(val, "(\\P{Ll})(\\P{Ll}\\p{Ll})", "$1 $2"), "(\\p{Ll})(\\P{Ll})", "$1 $2");
        }
        #endregion
        #region FieldTypes Extension Methods

        /// <summary>The contract's name of the field type: the member with [EnumMember] (its aliases share the value).</summary>
        public static string ContractName(this FieldTypes fieldType)
        {
            // The attribute test runs before GetValue(null), so fields without EnumMember are
            // never read. First throws InvalidOperationException if no marked field has the value.
            return typeof(FieldTypes).GetFields().First(f => f.IsDefined(typeof(System.Runtime.Serialization.EnumMemberAttribute), false) && fieldType.Equals(f.GetValue(null))).Name;
        }
        #endregion
        #region ObservableCollection Extension Methods

        public static void RemoveAll<T>(this ObservableCollection<T> collection, Func<T, bool> condition)
        {
            // Matches are copied to a list first so the collection is not changed while it is
            // enumerated; each removal raises its own change notification.
            collection.Where(condition).ToList().ForEach(i => collection.Remove(i));
        }

        #endregion
        #region IEnumerable<T> Extension Methods

        /// <summary>
        /// Determines whether any element matches the specified condition.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="collection">The collection.</param>
        /// <param name="condition">The condition.</param>
        /// <returns></returns>
        public static bool Exists<T>(this IEnumerable<T> collection, Func<T, bool> condition)
        {
            // A null collection counts as having no match; Count walks the whole sequence rather
            // than stopping at the first match.
            return collection != null && collection.Count(condition) > 0;
        }

        /// <summary>
        /// Trues for all.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="collection">The collection.</param>
        /// <param name="condition">The condition.</param>
        /// <returns></returns>
        public static bool TrueForAll<T>(this IEnumerable<T> collection, Func<T, bool> condition)
        {
            // An empty sequence gives true, since 0 equals 0. The sequence is enumerated twice, so
            // it must yield the same elements both times.
            return collection.Count(condition) == collection.Count();
        }

        #endregion
        #region Individual Extensions

        /// <summary>
        /// Converts the specified individual.
        /// </summary>
        /// <param name="individual">The individual.</param>
        /// <param name="groupID">The group ID.</param>
        /// <param name="state">The state.</param>
        /// <returns></returns>
        public static Individual ConvertTo(this Individual individual, int groupID, States state)
        {
            // Changes and returns the same instance, clearing its ID, student number and
            // special-program flags and placing it in the target group with the given state.
            individual.ID = 0;
            individual.GroupID = groupID;
            individual.IsDeleted = false;
            individual.IsFoster = false;
            individual.IsHomeless = false;
            individual.IsMigrant = false;
            individual.IsRunaway = false;
            individual.IsHeadStart = false;
            // Toggles rather than sets, so a student becomes a non-student and a non-student
            // becomes a student.
            individual.IsStudent = !individual.IsStudent;
            individual.WasTransfered = true;
            individual.State = state;
            individual.StudentNumber = string.Empty;

            return individual;
        }

        #endregion
        #region Encryption/Decryption Methods
        /// <summary>
        /// Encrypts the specified data to encrypt.
        /// </summary>
        /// <param name="dataToEncrypt">The data to encrypt.</param>
        /// <returns></returns>
        public static string Encrypt(this string dataToEncrypt)
        {
            // Key and IV both derive from the constant, so equal input always gives equal output,
            // and Decrypt must derive them the same way.
            AesManaged aes = new AesManaged();

            byte[] saltBytes = new UTF8Encoding().GetBytes(SALT);
            // Salt string used -- do not change what is assigned to SALT unless you want
            // to change the encryption identifier.
            Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(SALT, saltBytes);

            // Key and IV are consecutive slices of one PBKDF2 output stream, each BlockSize/8
            // bytes long, which is 16 with AES's 128-bit block.
            aes.Key = key.GetBytes(aes.BlockSize/8);
            aes.IV = key.GetBytes(aes.BlockSize/8);
            aes.BlockSize = 128; //This represents the block size to be used.  Sets the default block size

            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    
                    byte[] plainBytes = Encoding.UTF8.GetBytes(dataToEncrypt);

                    cs.Write(plainBytes, 0, plainBytes.Length);
                    // FlushFinalBlock writes the padded last block; without it the output would
                    // lack its final bytes.
                    cs.FlushFinalBlock();
                    cs.Close();

                    // MemoryStream.ToArray still works after the CryptoStream has closed the
                    // stream; the bytes are returned as Base64 text.
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// Decrypts the specified encrypted string.
        /// </summary>
        /// <param name="encryptedString">The encrypted string.</param>
        /// <returns></returns>
        public static string Decrypt(this string encryptedString)
        {
            AesManaged aes = new AesManaged();

            // Input that is not valid Base64 throws FormatException here, outside the try below.
            byte[] encryptedBytes = Convert.FromBase64String(encryptedString);

            byte[] saltBytes = new UTF8Encoding().GetBytes(SALT);
            //Rfc2898DeriveBytes is used to create the key for the decryption that matches the key used to encrypt the data.
            Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(SALT, saltBytes); 

            aes.Key = key.GetBytes(aes.BlockSize / 8);
            aes.IV = key.GetBytes(aes.BlockSize / 8);
            aes.BlockSize = 128;

            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    // Errors from the decryptor, such as bad padding from a different key or
                    // corrupted input, are swallowed, and the method then decodes whatever
                    // plaintext reached the stream, which may be empty.
                    try { cs.Write(encryptedBytes, 0, encryptedBytes.Length); cs.Flush(); cs.Close(); }catch{ }

                    var converted = ms.ToArray(); return Encoding.UTF8.GetString(converted, 0, converted.Length);
                }
            }
        } 
        #endregion
    }
    #endregion
}
