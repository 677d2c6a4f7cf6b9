/*
 * Provides shared helpers for building and editing the fields of a meal application form. Static
 * properties return fixed groupings of FieldTypes, and each call builds a fresh list, so a caller
 * that changes one cannot affect another. The extension and static methods find fields in a Form
 * or Group by type or ID, and give each field they return an empty BrokenRules collection when it
 * has none. Fields and zones are never removed from their collections: they are flagged IsDeleted
 * and revived later. AddIncomes drives AddRemoveField and AddRemoveIncomeField, which in turn use
 * GetField, CreateField and RemoveField.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Proxy_X.MealApplicationService;

namespace Common.Classes {
    public static class FormUtility {
        /// <summary>
        /// Groupings overlap. For example, ApplicationStudentIncomeFrequency also appears in
        /// FrequencyFieldTypes and ApplicationStudentIncomeFieldTypes, and the race and ethnicity
        /// members also appear in RaceFieldTypes and EthnicityFieldTypes.
        /// </summary>
        public static List<FieldTypes> ApplicationFieldTypes {
            get { return new List<FieldTypes> { FieldTypes.NSLPNameInfo, FieldTypes.ApplicationDateReceived, FieldTypes.ApplicationConfirmationNumber, FieldTypes.ApplicationStudentIncomeDollars, FieldTypes.ApplicationStudentIncomeCents, FieldTypes.ApplicationStudentIncomeFrequency, FieldTypes.HWFApplicationDate, FieldTypes.HWFApplicationDateCertified, FieldTypes.HWFApplicationDateNoAction, FieldTypes.ReceivedService, FieldTypes.ReceivedServiceLocation, FieldTypes.IsActive, FieldTypes.IsCertificationComplete, FieldTypes.IsEligible, FieldTypes.IsPreageApplication, FieldTypes.IsTitleIPreSchool, FieldTypes.IsVerificationComplete, FieldTypes.IsVoided, FieldTypes.IsVoidedReviewed, FieldTypes.DependentCount, FieldTypes.ReviewFlag, FieldTypes.ReviewOption, FieldTypes.ReapplicationStatus, FieldTypes.MailingAddressLine1, FieldTypes.MailingAddressLine2, FieldTypes.HoseholdContactEmail, FieldTypes.DeclinedToList, FieldTypes.PrimaryContactEmail, FieldTypes.BenefitAmount, FieldTypes.BenefitCaseNumber, FieldTypes.BenefitExpiration, FieldTypes.BenefitFrequency, FieldTypes.BenefitType, FieldTypes.MailingAddressCity, FieldTypes.PrimaryContactHome, FieldTypes.StreetAddressSameAsCheckbox, FieldTypes.EthnicityName, FieldTypes.IsHispanic, FieldTypes.PrimaryContactWork, FieldTypes.PrimaryContactCell, FieldTypes.StreetAddressLine1, FieldTypes.StreetAddressLine2, FieldTypes.RaceName, FieldTypes.RaceName1, FieldTypes.RaceName2, FieldTypes.RaceName3, FieldTypes.RaceName4, FieldTypes.RaceName5, FieldTypes.RaceName6, FieldTypes.RaceName7, FieldTypes.RaceName8, FieldTypes.HouseholdMemberCount, FieldTypes.SignatureSignerName, FieldTypes.SignatureSignedDate, FieldTypes.HomelessFocusRunaway, FieldTypes.HomelessMigrant, FieldTypes.HomelessRunaway, FieldTypes.StudentPreappLunchStatus, FieldTypes.StudentSchoolLunchStatusOverride, FieldTypes.GuardianGoverness, FieldTypes.GuardianLegal, FieldTypes.ApplicationNote, FieldTypes.MailingAddressState, FieldTypes.MailingAddressZip, FieldTypes.StudentCount };
            }
        }

        /// <summary>
        /// Holds the four household member frequency slots plus the application student income
        /// frequency. These are the fields whose zones AddRemoveIncomeField keeps one per
        /// FrequencyTypes value.
        /// </summary>
        public static List<FieldTypes> FrequencyFieldTypes { 
            get { return new List<FieldTypes> { FieldTypes.HouseholdMemberGrossFrequency1, FieldTypes.HouseholdMemberGrossFrequency2, FieldTypes.HouseholdMemberGrossFrequency3, FieldTypes.HouseholdMemberGrossFrequency4, FieldTypes.ApplicationStudentIncomeFrequency }; }
        }

        /// <summary>
        /// Mixes mailing city, state and zip with the five student race and ethnicity selection
        /// types, so it overlaps AddressFieldTypes and AnnualReasonSelectionFieldTypes.
        /// </summary>
        public static List<FieldTypes> DefaultValueFieldTypes {
            get { return new List<FieldTypes> { FieldTypes.MailingAddressCity, FieldTypes.MailingAddressState, FieldTypes.MailingAddressZip, FieldTypes.StudentRaceEthnicitySelectionDecline, FieldTypes.StudentRaceEthnicitySelectionHomeless, FieldTypes.StudentRaceEthnicitySelectionUnknown, FieldTypes.StudentRaceEthnicitySelectionUserSelected, FieldTypes.StudentRaceEthnicitySelectionUserWrote }; }
        }

        /// <summary>
        /// Differs from StudentFieldTypes only by lacking StudentName, grade, birthdate, IDs,
        /// special circumstances and the override and selected-by entries. Every entry here also
        /// appears there.
        /// </summary>
        public static List<FieldTypes> HouseholdMemberFieldTypes {
            get { return new List<FieldTypes> { FieldTypes.HouseholdMemberName, FieldTypes.HouseholdMemberIncomePer1, FieldTypes.HouseholdMemberGross1, FieldTypes.HouseholdMemberGrossFrequency1, FieldTypes.HouseholdMemberIncomePer2, FieldTypes.HouseholdMemberGross2, FieldTypes.HouseholdMemberGrossFrequency2, FieldTypes.HouseholdMemberIncomePer3, FieldTypes.HouseholdMemberGross3, FieldTypes.HouseholdMemberGrossFrequency3, FieldTypes.HouseholdMemberIncomePer4, FieldTypes.HouseholdMemberGross4, FieldTypes.HouseholdMemberGrossFrequency4, FieldTypes.HouseholdMemberSSN, FieldTypes.IsHouseholdMemberApprovedLunch, FieldTypes.StudentRaceEthnicitySelectionDecline, FieldTypes.StudentRaceEthnicitySelectionHomeless, FieldTypes.StudentRaceEthnicitySelectionUnknown, FieldTypes.StudentRaceEthnicitySelectionUserSelected, FieldTypes.StudentRaceEthnicitySelectionUserWrote }; }
        }

        public static List<FieldTypes> RaceFieldTypes {
            get { return new List<FieldTypes> { FieldTypes.RaceName, FieldTypes.RaceName1, FieldTypes.RaceName2, FieldTypes.RaceName3, FieldTypes.RaceName4, FieldTypes.RaceName5, FieldTypes.RaceName6, FieldTypes.RaceName7, FieldTypes.RaceName8 }; }
        }

        public static List<FieldTypes> EthnicityFieldTypes {
            get { return new List<FieldTypes> { FieldTypes.EthnicityName, FieldTypes.IsHispanic}; }
        }

        public static List<FieldTypes> StudentFieldTypes {
            get { return new List<FieldTypes> { FieldTypes.StudentName, FieldTypes.HouseholdMemberName, FieldTypes.HouseholdMemberIncomePer1, FieldTypes.HouseholdMemberGross1, FieldTypes.HouseholdMemberGrossFrequency1, FieldTypes.HouseholdMemberIncomePer2, FieldTypes.HouseholdMemberGross2, FieldTypes.HouseholdMemberGrossFrequency2, FieldTypes.HouseholdMemberIncomePer3, FieldTypes.HouseholdMemberGross3, FieldTypes.HouseholdMemberGrossFrequency3, FieldTypes.HouseholdMemberIncomePer4, FieldTypes.HouseholdMemberGross4, FieldTypes.HouseholdMemberGrossFrequency4, FieldTypes.HouseholdMemberSSN, FieldTypes.IsHouseholdMemberApprovedLunch, FieldTypes.GradeID, FieldTypes.StudentBirthdate, FieldTypes.StudentLocalID, FieldTypes.StudentStateID, FieldTypes.StudentCurrentlyInFosterCare, FieldTypes.StudentCurrentlyInHeadStart, FieldTypes.StudentCurrentlyInNslpSchool, FieldTypes.StudentAllowedSpecialEd, FieldTypes.StudentRaceEthnicitySelectionDecline, FieldTypes.StudentRaceEthnicitySelectionHomeless, FieldTypes.StudentRaceEthnicitySelectionUnknown, FieldTypes.StudentRaceEthnicitySelectionUserSelected, FieldTypes.StudentRaceEthnicitySelectionUserWrote, FieldTypes.StudentOverrideStatus, FieldTypes.StudentRaceEthnicitySelectedBy, FieldTypes.StudentRaceEthnicityReason }; }
        }

        /// <summary>
        /// Is a two-member subset of StudentFieldTypes.
        /// </summary>
        public static List<FieldTypes> IsStudentFieldTypes {
            get { return new List<FieldTypes> { FieldTypes.StudentOverrideStatus, FieldTypes.StudentRaceEthnicitySelectedBy }; }
        }

        public static List<FieldTypes> StudentSpecialCircumstanceFieldTypes {
            get { return new List<FieldTypes> { FieldTypes.StudentCurrentlyInFosterCare, FieldTypes.StudentCurrentlyInHeadStart, FieldTypes.StudentCurrentlyInNslpSchool, FieldTypes.StudentAllowedSpecialEd }; }
        }

        public static List<FieldTypes> SpecialCircumstanceFieldTypes  {
            get { return new List<FieldTypes> { FieldTypes.HomelessFocusRunaway, FieldTypes.HomelessMigrant, FieldTypes.HomelessRunaway, FieldTypes.StudentPreappLunchStatus, FieldTypes.StudentSchoolLunchStatusOverride, FieldTypes.GuardianGoverness, FieldTypes.GuardianLegal }; }
        }

        public static List<FieldTypes> BenefitFieldTypes {
            get { return new List<FieldTypes> { FieldTypes.BenefitAmount, FieldTypes.BenefitCaseNumber, FieldTypes.BenefitExpiration, FieldTypes.BenefitFrequency, FieldTypes.BenefitType }; }
        }

        /// <summary>
        /// Lists the whole-dollar income fields that AddIncomes creates per income slot.
        /// </summary>
        public static List<FieldTypes> DollarFieldTypes {
            get { return new List<FieldTypes> { FieldTypes.HouseholdMemberGross1, FieldTypes.HouseholdMemberGross2, FieldTypes.HouseholdMemberGross3, FieldTypes.HouseholdMemberGross4, FieldTypes.ApplicationStudentIncomeDollars }; }
        }

        public static List<FieldTypes> AnnualReasonSelectionFieldTypes {
            get { return new List<FieldTypes> { FieldTypes.StudentRaceEthnicitySelectionDecline, FieldTypes.StudentRaceEthnicitySelectionHomeless, FieldTypes.StudentRaceEthnicitySelectionUnknown, FieldTypes.StudentRaceEthnicitySelectionUserSelected, FieldTypes.StudentRaceEthnicitySelectionUserWrote }; }
        }

        public static List<FieldTypes> AddressFieldTypes {
            get { return new List<FieldTypes> { FieldTypes.MailingAddressLine1, FieldTypes.MailingAddressLine2, FieldTypes.MailingAddressCity, FieldTypes.MailingAddressState, FieldTypes.MailingAddressZip }; }
        }

        /// <summary>
        /// Extends AddressFieldTypes with the street address lines and the same-as checkbox.
        /// </summary>
        public static List<FieldTypes> AddressTaskFieldTypes {
            get { return new List<FieldTypes> { FieldTypes.MailingAddressLine1, FieldTypes.MailingAddressLine2, FieldTypes.MailingAddressCity, FieldTypes.MailingAddressState, FieldTypes.MailingAddressZip, FieldTypes.StreetAddressLine1, FieldTypes.StreetAddressLine2, FieldTypes.StreetAddressSameAsCheckbox }; }
        }

        public static List<FieldTypes> ApplicationStudentIncomeFieldTypes {
            get { return new List<FieldTypes> { FieldTypes.ApplicationStudentIncomeDollars, FieldTypes.ApplicationStudentIncomeCents, FieldTypes.ApplicationStudentIncomeFrequency }; }
        }

        #region methods
        /// <summary>
        /// Starts the field with an empty Zones collection, so later code can add zones or call
        /// ToList on them without a null check.
        /// </summary>
        public static Field CreateField(string name, int fieldTypeID) {
            return new Field { Name = name, FieldTypeID = fieldTypeID, Zones = new System.Collections.ObjectModel.ObservableCollection<Zone>() };
        }

        /// <summary>
        /// Ignores soft-deleted fields, unlike GetField, which returns a match whatever its
        /// IsDeleted flag is.
        /// </summary>
        public static bool HasField(this Group group, FieldTypes type) {
            return group.Fields.Exists(f => f.FieldTypeID == (int)type && !f.IsDeleted);
        }

        /// <summary>
        /// Searches every group in order and returns the first field of that type, deleted or not.
        /// Returns null when none matches.
        /// </summary>
        public static Field GetField(this Form form, FieldTypes fieldType) {
            var field = form.Groups.SelectMany(g => g.Fields).FirstOrDefault(f => f.FieldTypeID == (int)fieldType);
            // Lazily creating BrokenRules lets callers add validation results straight away. The
            // created collection is stored on the field, so later lookups see the same instance.
            if (field != null && field.BrokenRules == null)
                field.BrokenRules = new System.Collections.ObjectModel.ObservableCollection<BrokenRuleLite>();
            return field;
        }

        /// <summary>
        /// Returns soft-deleted fields too. AddRemoveField depends on this to revive an existing
        /// field instead of adding a duplicate of the same type.
        /// </summary>
        public static Field GetField(this Group group, FieldTypes fieldType) {
            var field = group.Fields.FirstOrDefault(f => f.FieldTypeID == (int)fieldType);
            if (field != null && field.BrokenRules == null)
                field.BrokenRules = new System.Collections.ObjectModel.ObservableCollection<BrokenRuleLite>();
            return field;
        }

        /// <summary>
        /// Not an extension method, so it is called as FormUtility.GetField(form, id). Matches on
        /// the field's own ID rather than its type.
        /// </summary>
        public static Field GetField(Form form, int fieldID) {
            var field = form.Groups.SelectMany(g => g.Fields).FirstOrDefault(f => f.ID == fieldID);
            if (field != null && field.BrokenRules == null)
                field.BrokenRules = new System.Collections.ObjectModel.ObservableCollection<BrokenRuleLite>();
            return field;
        }

        public static List<Field> GetFields(this Group group, List<FieldTypes> fieldTypes) {
            // Casts each FieldTypeID to FieldTypes before testing membership, and keeps deleted
            // fields and duplicates of a type.
            var fields = group.Fields.Where(f => fieldTypes.Contains((FieldTypes)f.FieldTypeID)).ToList();
            // Only fields that lack BrokenRules get a new collection. Existing collections and
            // their rules stay untouched.
            fields.Where(f => f.BrokenRules == null).ToList().ForEach(f => f.BrokenRules = new System.Collections.ObjectModel.ObservableCollection<BrokenRuleLite>());
            return fields;
        }

        /// <summary>
        /// Unlike the other lookups, this one leaves BrokenRules as it is and can return fields
        /// from several groups of the same GroupType.
        /// </summary>
        public static List<Field> GetFields(Form form, GroupTypes groupType, FieldTypes fieldType) {
            return form.Groups.Where(g => g.GroupType == groupType).SelectMany(g => g.Fields).Where(f => f.FieldTypeID == (int)fieldType).ToList();
        }

        public static void RemoveField(Group group, FieldTypes type) {
            // Only the first field of the type is flagged. Any later duplicates of that type stay
            // live.
            var field = group.Fields.FirstOrDefault(f => f.FieldTypeID == (int)type);
            if (field != null) {
                field.IsDeleted = true;

                // Zones of a removed field are also flagged deleted, so reviving the field later
                // does not bring back its old zones unless the caller restores them.
                if (field.Zones != null)
                    field.Zones.ToList().ForEach(z => z.IsDeleted = true);
            }
        }

        /// <summary>
        /// Ensures a single live field of the given type, or soft-deletes it when remove is true.
        /// On add, name applies only to a newly created field, while defaultValue is always
        /// overwritten.
        /// </summary>
        public static void AddRemoveField(Group group, FieldTypes type, bool remove, string name, string defaultValue, Zone zone = null) {
            if (remove) {
                RemoveField(group, type);

            } else {
                // Finds the field even when it was soft-deleted earlier, so toggling remove on and
                // off reuses one Field object.
                var field = GetField(group, type);
                
                if (field == null) {
                    field = FormUtility.CreateField(name, (int)type);
                    group.Fields.Add(field);

                } else
                    field.IsDeleted = false;

                field.DefaultValue = defaultValue;
                // Every existing zone is flagged deleted on each add. After the call, the only
                // live zone is the one passed in, or none when zone is null, as it is in all the
                // AddIncomes calls.
                field.Zones.ToList().ForEach(z => z.IsDeleted = true);

                if (zone != null)
                    field.Zones.Add(zone);
            }
        }

        /// <summary>
        /// Unlike AddRemoveField, this keeps one zone per requested frequency. Zones are matched by
        /// FrequencyType and revived or added, not replaced wholesale.
        /// </summary>
        public static void AddRemoveIncomeField(Group group, FieldTypes fieldType, bool remove, string name, List<FrequencyTypes> frequencyTypes) {
            if (remove) {
                RemoveField(group, fieldType);

            } else {
                var freqField = group.Fields.FirstOrDefault(f => f.FieldTypeID == (int)fieldType);

                if (freqField == null) {
                    freqField = FormUtility.CreateField(name, (int)fieldType);
                    group.Fields.Add(freqField);

                } else
                    freqField.IsDeleted = false;

                // Snapshot via ToList because ObservableCollection has no ForEach. Zones whose
                // frequency is not requested are soft-deleted. For example, with zones A and B and
                // a requested list of B and C, A is flagged deleted here.
                freqField.Zones.ToList().ForEach(z => { if (!frequencyTypes.Contains(z.FrequencyType)) z.IsDeleted = true; });

                // Continuing the example: B is found and revived, and C gets a new zone. A
                // duplicate in frequencyTypes finds the zone added on the first pass and only
                // revives it.
                frequencyTypes.ForEach(ft => {
                    // SingleOrDefault throws if two zones already share this frequency type, so
                    // the collection must hold at most one zone per type.
                    var zone = freqField.Zones.SingleOrDefault(z => z.FrequencyType == ft);

                    if (zone == null)
                        freqField.Zones.Add(new Zone { FrequencyType = ft });
                    else
                        zone.IsDeleted = false;
                });
            }
        }

        /// <summary>
        /// Configures the income fields of a group. An Application group has a single dollars,
        /// cents and frequency triple. Any other group has four numbered slots, where slot n is
        /// kept only when incomeCount is at least n. A count of zero or less removes all slots, and
        /// a count above four behaves like four.
        /// </summary>
        public static void AddIncomes(Group group, int incomeCount, bool hasCents, bool hasFrequency, List<FrequencyTypes> frequencyTypes) {
            if (group.GroupTypeID == (int)GroupTypes.Application) {
                AddRemoveField(group, FieldTypes.ApplicationStudentIncomeDollars, incomeCount < 1, "Application Student Income Dollars", string.Empty, null);
                // Cents and frequency depend on both their flag and a non-zero count, so they
                // never stay live without the dollars field.
                AddRemoveField(group, FieldTypes.ApplicationStudentIncomeCents, !hasCents || incomeCount < 1, "Application Student Income Cents", string.Empty, null);
                AddRemoveIncomeField(group, FieldTypes.ApplicationStudentIncomeFrequency, !hasFrequency || incomeCount < 1, "Application Student Income Frequency", frequencyTypes);

            } else {
                // Worked case: with incomeCount 2, hasCents true and hasFrequency false, Gross1,
                // Gross2, IncomePer1 and IncomePer2 stay live. All four frequency fields and slots
                // 3 and 4 are soft-deleted.
                AddRemoveField(group, FieldTypes.HouseholdMemberGross1, incomeCount < 1, "Income 1", string.Empty, null);
                // The IncomePer fields carry the cents part of each slot, as their names show, and
                // are gated by hasCents.
                AddRemoveField(group, FieldTypes.HouseholdMemberIncomePer1, !hasCents || incomeCount < 1, "Income 1 Cents", string.Empty, null);
                // Every frequency slot gets the same frequencyTypes list, so each one's zones are
                // brought into line with that list.
                AddRemoveIncomeField(group, FieldTypes.HouseholdMemberGrossFrequency1, incomeCount < 1 || !hasFrequency, "Income 1 Frequency", frequencyTypes);

                AddRemoveField(group, FieldTypes.HouseholdMemberGross2, incomeCount < 2, "Income 2", string.Empty, null);
                AddRemoveField(group, FieldTypes.HouseholdMemberIncomePer2, !hasCents || incomeCount < 2, "Income 2 Cents", string.Empty, null);
                AddRemoveIncomeField(group, FieldTypes.HouseholdMemberGrossFrequency2, incomeCount < 2 || !hasFrequency, "Income 2 Frequency", frequencyTypes);

                AddRemoveField(group, FieldTypes.HouseholdMemberGross3, incomeCount < 3, "Income 3", string.Empty, null);
                AddRemoveField(group, FieldTypes.HouseholdMemberIncomePer3, !hasCents || incomeCount < 3, "Income 3 Cents", string.Empty, null);
                AddRemoveIncomeField(group, FieldTypes.HouseholdMemberGrossFrequency3, incomeCount < 3 || !hasFrequency, "Income 3 Frequency", frequencyTypes);

                AddRemoveField(group, FieldTypes.HouseholdMemberGross4, incomeCount < 4, "Income 4", string.Empty, null);
                AddRemoveField(group, FieldTypes.HouseholdMemberIncomePer4, !hasCents || incomeCount < 4, "Income 4 Cents", string.Empty, null);
                AddRemoveIncomeField(group, FieldTypes.HouseholdMemberGrossFrequency4, incomeCount < 4 || !hasFrequency, "Income 4 Frequency", frequencyTypes);
            }
        }
        #endregion
    }
}
