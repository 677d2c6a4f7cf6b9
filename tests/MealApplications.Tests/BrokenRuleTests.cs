/*
 * xUnit tests that build one small Form with an application group and a household member group,
 * and run BrokenRule.EvaluateRules on applications made by TestData. Each test checks which rule
 * IDs, severities and field IDs come back, and whether the matching Field's BrokenRules collection
 * is filled or emptied again. xUnit builds a new class instance for every test, so the fields,
 * rules and form start fresh each time.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Common.Classes;
using Proxy_X.MealApplicationService;
using Xunit;

namespace MealApplications.Tests
{
    /// <summary>
    /// Classes in the same xUnit collection never run in parallel, which matters because one test
    /// assigns the shared Statics.Tasks.
    /// </summary>
    [Collection("Statics")]
    public class BrokenRuleTests
    {
        /// <summary>
        /// Each field gets a distinct ID so FieldIDS assertions can tell which field was marked:
        /// phone 1, SSN 3, street 4, second benefit number 8, income frequency 9.
        /// </summary>
        private readonly Field _phone = NewField(1, FieldTypes.StudentUnearnedIncomeNotReportPhoneNumber1);
        private readonly Field _memberCount = NewField(2, FieldTypes.TotalHouseholdMembers);
        private readonly Field _ssn = NewField(3, FieldTypes.SSN);
        private readonly Field _street = NewField(4, FieldTypes.Address1);
        private readonly Field _benefitNumber2 = NewField(8, FieldTypes.BenefitNumber2);
        private readonly Field _memberFrequency = NewField(9, FieldTypes.Income1Frequency);
        private readonly Form _form;
        /// <summary>
        /// Paper and online severities differ here so a test can see which one is reported; the
        /// first test expects Warning.
        /// </summary>
        private readonly Rule _phoneRule = new Rule { ID = 77, Type = RuleTypes.Phone_number_is_invalid, ErrorMessage = "Phone 1 is not valid", PaperSeverity = Severities.Warning, OnlineSeverity = Severities.Error };
        private readonly Rule _ssnRule = new Rule { ID = 27, Type = RuleTypes.SSN_is_required, ErrorMessage = "SSN is required", PaperSeverity = Severities.Error, OnlineSeverity = Severities.Error };
        private readonly Rule _addressRule = new Rule { ID = 49, Type = RuleTypes.Address_is_required, ErrorMessage = "Address is required", PaperSeverity = Severities.Error, OnlineSeverity = Severities.Error };
        private readonly Rule _countRule = new Rule { ID = 80, Type = RuleTypes.Invalid_household_member_count, ErrorMessage = "Member count does not match", PaperSeverity = Severities.Error, OnlineSeverity = Severities.Error };

        public BrokenRuleTests()
        {
            // Runs before every test, ahead of building the form.
            TestData.EvaluateIncomeOnSpecialCircumstance(false);
            // Group 3 holds the frequency field; a member with GroupID 3 is what ties that
            // member's income to field 9.
            _form = new Form
            {
                Groups = new ObservableCollection<Group>
                {
                    new Group { ID = 1, GroupType = GroupTypes.Application, Fields = new ObservableCollection<Field> { _phone, _memberCount, _ssn, _street, NewField(5, FieldTypes.City), NewField(6, FieldTypes.State), NewField(7, FieldTypes.Zip), _benefitNumber2 } },
                    new Group { ID = 3, GroupType = GroupTypes.HouseholdMember, Fields = new ObservableCollection<Field> { _memberFrequency } },
                }
            };
        }

        /// <summary>
        /// Zones and BrokenRules start as empty collections, so evaluation has somewhere to add
        /// marks and tests can assert emptiness without a null check.
        /// </summary>
        private static Field NewField(int id, FieldTypes type)
        {
            return new Field { ID = id, FieldTypeID = (int)type, FieldType = new FieldType { Type = type }, Zones = new ObservableCollection<Zone>(), BrokenRules = new ObservableCollection<BrokenRuleLite>() };
        }

        /// <summary>
        /// Only the phone and member count rules are evaluated here, with null passed as the third
        /// argument.
        /// </summary>
        private List<BrokenRule> Evaluate(Application application)
        {
            return BrokenRule.EvaluateRules(_form, application, null, new List<Rule> { _phoneRule, _countRule }, true);
        }

        [Fact]
        public void AMalformedPhoneBreaksItsRuleAndMarksTheField()
        {
            var application = TestData.Application(new[] { TestData.Student() }, new[] { TestData.Member() });
            // One student plus one member, so a count of 2 is the value the other test accepts
            // without breaking rule 80.
            application.MemberCount = 2;
            application.Phone1 = "555-12";

            var broken = Evaluate(application);

            // Only rule 77 may break, on field 1, and the same rule must also appear on the phone
            // field itself.
            var rule = Assert.Single(broken);
            Assert.Equal(77, rule.RuleID);
            Assert.Equal(Severities.Warning, rule.Severity);
            Assert.Equal(new List<int> { 1 }, rule.FieldIDS);
            Assert.Equal(77, Assert.Single(_phone.BrokenRules).RuleID);
        }

        [Fact]
        public void AnEmptyOrWholePhoneAndAMatchingCountKeepTheRules()
        {
            var application = TestData.Application(new[] { TestData.Student() }, new[] { TestData.Member() });
            application.MemberCount = 2;

            Assert.Empty(Evaluate(application));

            // A ten digit number with surrounding spaces is accepted, as is the unset phone
            // checked just above.
            application.Phone1 = " 5551234567 ";
            Assert.Empty(Evaluate(application));
            Assert.Empty(_phone.BrokenRules);
        }

        [Fact]
        public void AWrongMemberCountBreaksItsRuleUnlessCategoricallyEligible()
        {
            var application = TestData.Application(new[] { TestData.Student() }, new[] { TestData.Member() });
            // Five does not match the one student and one member, so rule 80 breaks.
            application.MemberCount = 5;

            Assert.Equal(80, Assert.Single(Evaluate(application)).RuleID);

            // After a benefit number is set, the same mismatched count breaks nothing.
            application.BenefitNumber = "SNAP123";
            Assert.Empty(Evaluate(application));
        }

        [Fact]
        public void TheServicesSsnAndAddressRulesCheckWhatTheEditorStored()
        {
            var application = TestData.Application(new[] { TestData.Student() }, new[] { TestData.Member() });
            // HasNoSSN "0" with no SSN breaks rule 27, and a blank Address1 breaks rule 49 even
            // though city, state and zip are filled; the results must come back in the order 27
            // then 49.
            application.HasNoSSN = "0";
            application.Address1 = " ";
            application.City = "Juneau";
            application.State = "AK";
            application.Zip = "99801";
            var rules = new List<Rule> { _ssnRule, _addressRule };

            Assert.Equal(new[] { 27, 49 }, BrokenRule.EvaluateRules(_form, application, null, rules, true).Select(b => b.RuleID));
            Assert.Equal(27, Assert.Single(_ssn.BrokenRules).RuleID);
            Assert.Equal(49, Assert.Single(_street.BrokenRules).RuleID);

            // A re-run with an SSN present returns only rule 49 and empties the SSN field's marks,
            // so evaluation clears marks it set before.
            application.SSN = "1234";
            Assert.Equal(49, Assert.Single(BrokenRule.EvaluateRules(_form, application, null, rules, true)).RuleID);
            Assert.Empty(_ssn.BrokenRules);
        }

        [Fact]
        public void ACaseNumberOffThePatternReportsRule2AndAMatchingOneBreaksNothing()
        {
            var invalidNumber = new Rule { ID = 2, Type = RuleTypes.Invalid_benefit_number, ErrorMessage = "Invalid benefit number", PaperSeverity = Severities.Error, OnlineSeverity = Severities.Error };
            // Rule 2 is placed only in a validation task in Statics.Tasks, yet it is the rule
            // reported, so the benefit number check looks it up there rather than in the list
            // passed in.
            Statics.Tasks = new List<Task> { new Task { Type = TaskTypes.Validation, Rules = new ObservableCollection<Rule> { invalidNumber } } };
            var rules = new List<Rule> { new Rule { ID = 52, Type = RuleTypes.Additional_benefit_specified, ValidationValue = "^[0-9]+$", ErrorMessage = "Additional benefit", PaperSeverity = Severities.Warning, OnlineSeverity = Severities.Warning } };
            var application = TestData.Application(new[] { TestData.Student() });
            var number = new ExtendedData { Field = _benefitNumber2, Value = "12345" };
            application.Data.Add(number);

            Assert.Empty(BrokenRule.EvaluateRules(_form, application, null, rules, true));
            Assert.Empty(_benefitNumber2.BrokenRules);

            // "12345" matches the pattern ^[0-9]+$ and breaks nothing; "AB-1" does not, and rule 2
            // lands on field 8.
            number.Value = "AB-1";
            var broken = Assert.Single(BrokenRule.EvaluateRules(_form, application, null, rules, true));
            Assert.Equal(2, broken.RuleID);
            Assert.Equal(new List<int> { 8 }, broken.FieldIDS);
        }

        [Fact]
        public void AHouseholdOverTheIncomeLimitBreaksRule14OnTheMembersFrequency()
        {
            var rules = new List<Rule> { new Rule { ID = 14, Type = RuleTypes.Household_income_total_exceeded, ValidationValue = "50000", ErrorMessage = "Income over the limit", PaperSeverity = Severities.Warning, OnlineSeverity = Severities.Warning } };
            // Twice a month is 24 payments a year, so 5,000 per payment gives 120,000 against the
            // 50,000 limit, while 100 per payment gives 2,400.
            var member = TestData.Member(TestData.Income(5000, FrequencyTypes.TwiceAMonth));
            member.GroupID = 3;
            var application = TestData.Application(new[] { TestData.Student() }, new[] { member });

            var broken = Assert.Single(BrokenRule.EvaluateRules(_form, application, null, rules, true));
            Assert.Equal(14, broken.RuleID);
            Assert.Equal(new List<int> { 9 }, broken.FieldIDS);

            // Replacing the income in place and evaluating again must also clear the earlier mark
            // on the frequency field.
            member.Incomes[0] = TestData.Income(100, FrequencyTypes.TwiceAMonth);
            Assert.Empty(BrokenRule.EvaluateRules(_form, application, null, rules, true));
            Assert.Empty(_memberFrequency.BrokenRules);
        }
    }
}
