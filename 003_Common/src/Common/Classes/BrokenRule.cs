/*
 * Checks a filled-in application against a list of validation rules and reports which rules fail
 * and on which form fields. EvaluateRules runs EvaluateRule once per rule, in list order, and
 * gathers the non-null results. EvaluateRule switches on the rule type. A typical case first
 * removes this rule's earlier BrokenRuleLite marks from the fields it owns, then tests the
 * application or a single individual, adds fresh marks to failing fields and returns a BrokenRule
 * listing their IDs. The form's field objects are changed in place and act as shared state between
 * calls, so results depend on which rules ran before and on the clearRules flag. IsPhoneValid
 * holds the length test used by the phone cases.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

using Proxy_X.MealApplicationService;

namespace Common.Classes
{
   /// <summary>
   /// One rule failure: the rule's ID, the severity chosen for the form's channel, the message text
   /// (sometimes with placeholders filled in), and the IDs of the fields that were marked. The
   /// per-field marks themselves are separate BrokenRuleLite objects held in each Field's
   /// BrokenRules list.
   /// </summary>
   public class BrokenRule
   {
      /// <summary>
      /// Set only through the constructor. In the FieldMustMatchPattern case this ID can belong to
      /// a different rule than the one that was evaluated.
      /// </summary>
      public int RuleID { get; private set; }
      public Severities Severity { get; set; }
      public string Message { get; set; }

      /// <summary>
      /// Starts as an empty list, but the constructor always replaces it with the list it is given.
      /// That list is the same instance the evaluating case built, because List is a reference type
      /// and the assignment does not copy it.
      /// </summary>
      private List<int> _fieldIDS = new List<int>();
      public List<int> FieldIDS
      {
         get
         {
            return _fieldIDS;
         }
         private set
         {
            _fieldIDS = value;
         }
      }

      /// <summary>
      /// Stores the arguments as given. Passing null for fieldIDs leaves FieldIDS null rather than
      /// empty.
      /// </summary>
      public BrokenRule(int id, Severities severity, string message, List<int> fieldIDs)
      {
         RuleID = id;
         Severity = severity;
         Message = message;
         FieldIDS = fieldIDs;
      }

      /// <summary>
      /// Returns a new list that is never null; it is empty when rules is null or empty or when
      /// every rule passes. Rules are evaluated strictly in list order. The form's field marks are
      /// changed as a side effect, so a caller that reads Field.BrokenRules afterwards sees the
      /// combined effect of every rule in the list.
      /// </summary>
      public static List<BrokenRule> EvaluateRules(Form form, Application application, Individual individual, List<Rule> rules, bool clearRules)
      {
         // With clearRules set, every field in every group that has a BrokenRules list loses all
         // of its marks, whatever rule added them. This wipes marks from rules outside the current
         // list too. It also removes marks that an individual case's own clearing would miss, for
         // example when a case breaks out before it clears.
         if (clearRules)
            form.Groups.ToList().ForEach(g => g.Fields.Where(f => f.BrokenRules != null).ToList().ForEach(f => f.BrokenRules.Clear()));

         List<BrokenRule> brokenRules = new List<BrokenRule>();
         // A null entry inside rules would fail when EvaluateRule reads rule.Type. That exception
         // is logged there and then rethrown, which ends the whole loop.
         if (rules != null && rules.Count > 0)
         {
            rules.ForEach(rule =>
            {
               var b = EvaluateRule(form, application, individual, rule);
               if (b != null) brokenRules.Add(b);
            });
         }
         return brokenRules;
      }
      /// <summary>Evaluates the specified rule and returns a new BrokenRule if necessary.</summary>
      /// <param name="form">The form for which to evaluate the rule.</param>
      /// <param name="application">The application instance for which to evaluate the rule.</param>
      /// <param name="individual">
      ///     If the rule is being evaluated for an individual and the individual is not null, evaluate the individual; otherwise, the entire application.
      /// </param>
      /// <param name="rule">The rule instance to evaluate.</param>
      public static BrokenRule EvaluateRule(Form form, Application application, Individual individual, Rule rule)
      {
         // Stays null when the rule passes, does not apply to this call, or has no field to attach
         // to. EvaluateRules drops null results.
         BrokenRule br = null;

         // Shared by most cases and reassigned inside the ForEach lambdas. After a loop it holds
         // the last field looked up, not necessarily one that was marked.
         Field field = null;
         var se = new List<Field>();
         var fieldIDs = new List<int>();
         // Computed once, before the switch. Any exception here or on the next line is thrown
         // outside the try, so it reaches the caller without going through Statics.HandleError.
         bool didNotApply = ApplicationEvaluator.DidNotApply(application);

         var allStudents = application.Students.Where(s => !s.IsDeleted).ToList();
         // The Select/Where chain is deferred. GetField and the Single lookup run only when a case
         // enumerates studentFields, and they run again on every enumeration. Single throws if a
         // student's GroupID matches no form group or several groups. The result holds the
         // StudentName field of every non-deleted student and skips students whose group has no
         // such field.
         var studentFields = allStudents.Select(s => FormUtility.GetField(form.Groups.Single(g => g.ID == s.GroupID), FieldTypes.StudentName)).Where(f => f != null);
         try
         {
            // The individual argument picks the scope. Most cases run only when it is null (the
            // whole application) and break at once otherwise. A few cases run only for a given
            // individual, and some handle both scopes in separate branches. Running the same rule
            // list in both modes therefore gives each case exactly one chance to report.
            switch (rule.Type)
            {
               // Only the application-level scope applies. Marks for this rule are removed from
               // the dollars field of every income of every student, including deleted students,
               // before the foster and did-not-apply gates. A non-foster application therefore
               // ends with no such marks.
               case RuleTypes.StudentNoHouseholdIncomeFrequencyWeekly:
                  #region Code
                  if (individual != null) break;

                  // clear the broken rules for income dollar fields
                  application.Students.ToList().ForEach(s => s.Incomes.Where(i => i != null).ToList().ForEach(i =>
                  {
                     field = FormUtility.GetField(form, i.DollarsFieldID);
                     if (field != null) field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);
                  }));

                  if (!ApplicationEvaluator.IsFoster(application) || didNotApply) break;

                  // A student counts when IsMarkedAsStudent is null or true; only an explicit
                  // false excludes them. Example: one counted student whose incomes are [null,
                  // {Dollars=null, Cents=null}] gives a sum of 1. Since 1 > 0, the rule fires.
                  if (
                     application.Students
                        .Where(s => (!s.IsMarkedAsStudent.HasValue || s.IsMarkedAsStudent.Value) && !s.IsDeleted && !s.NoIncome)
                        .Sum(s => s.Incomes
                           .Where(i => i != null)
                           .Count(i => !i.Dollars.HasValue && !i.Cents.HasValue)) > 0
                  )
                  {
                     // find students that qualify for rule check
                     var studentsOK = application.Students.Where(s => !s.IsDeleted && !s.NoIncome && s.Incomes.Where(i => i != null).Count(i => !i.Dollars.HasValue && !i.Cents.HasValue) > 0);
                     // The students flagged here are chosen without the IsMarkedAsStudent test
                     // used in the condition above. A student explicitly marked false, with an
                     // empty income, is still flagged once any counted student triggers the rule.
                     studentsOK
                        .ToList()
                        .ForEach(s =>
                        {
                           field = FormUtility.GetField(form.Groups.Single(g => g.ID == s.GroupID), FieldTypes.StudentCircumstancesHasHSoldFrequency);
                           if (field != null)
                           {
                              fieldIDs.Add(field.ID);
                              // The mark's severity follows the form's channel: OnlineSeverity
                              // when form.IsOnline is true, PaperSeverity otherwise. Every case in
                              // the switch uses the same choice for both the mark and the returned
                              // BrokenRule.
                              field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity });
                           }
                        });

                     // Created whenever the condition above holds, even if no student group had a
                     // StudentCircumstancesHasHSoldFrequency field. In that case FieldIDS is
                     // empty.
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               case RuleTypes.StudentMustHaveIncome:
                  #region Code
                  // exclude didNotApply applications

                  if (individual != null) break;

                  // clear the broken rules
                  studentFields.Where(sf => sf.BrokenRules != null).ToList().ForEach(sf => sf.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                  // Stops early unless at least one counted, non-deleted student has IsFoster set,
                  // or when the application did not apply. So any counted foster student is enough
                  // to break the rule.
                  if (!application.Students.Exists(s => (!s.IsMarkedAsStudent.HasValue || s.IsMarkedAsStudent.Value) && !s.IsDeleted && s.IsFoster) || didNotApply)
                     break;

                  application.Students.Where(s => (!s.IsMarkedAsStudent.HasValue || s.IsMarkedAsStudent.Value) && !s.IsDeleted && s.IsFoster).ToList().ForEach(s =>
                  {
                     field = FormUtility.GetField(form.Groups.Single(g => g.ID == s.GroupID), FieldTypes.StudentFoster);
                     if (field != null)
                     {
                        fieldIDs.Add(field.ID);
                        field.BrokenRules.Add(new BrokenRuleLite() { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                     }
                  });

                  // A foster student still produces no result when their group lacks a
                  // StudentFoster field, because the result needs at least one marked field.
                  if (fieldIDs.Count > 0)
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  #endregion
                  break;
               // Application scope only. Single throws unless the form has exactly one Household
               // group. The field value comes from application.Data by field type, and
               // SingleOrDefault throws if more than one data entry shares that type.
               case RuleTypes.FieldMustMatchPattern:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form.Groups.Single(g => g.GroupType == GroupTypes.Household), FieldTypes.CaseNumber);
                  if (field == null) break;

                  // Old marks are removed under the incoming rule's ID. A mismatch further down
                  // adds marks under the substitute rule's ID instead.
                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  // The did-not-apply gate comes after the clear, so a did-not-apply application
                  // keeps no marks of this rule's ID on the case-number field.
                  if (didNotApply) break;

                  var data = application.Data.SingleOrDefault(d => d.Field.FieldTypeID == field.FieldTypeID);
                  if (data == null || string.IsNullOrEmpty(data.Value)) break;

                  // An empty ValidationValue disables the check entirely. An empty or missing data
                  // value was already let through above.
                  if (!string.IsNullOrEmpty(rule.ValidationValue))
                  {
                     // Regex.IsMatch succeeds if the pattern matches anywhere in the value, unless
                     // the pattern itself is anchored. For example, the pattern \d{3} matches
                     // "ab123cd".
                     if (!Regex.IsMatch(data.Value, rule.ValidationValue))
                     {
                        // On a mismatch, the reported rule is swapped for the
                        // Invalid_benefit_number rule found in the Validation task of
                        // Statics.Tasks. The mark, severity and message below all come from that
                        // rule. First throws if no Validation task exists, and Single throws
                        // unless that task has exactly one rule with that ID; both are caught,
                        // logged and rethrown.
                        rule = Statics.Tasks.Where(t => t.Type == TaskTypes.Validation).Select(t => t.Rules.Single(r => r.ID == (int)RuleTypes.Invalid_benefit_number)).First();
                        if (rule == null) break;
                     }
                     else break;

                     fieldIDs.Add(field.ID);
                     field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               // Application scope only, and it is not gated on did-not-apply. The field ID is
               // recorded before the eligibility test, but a result is only built when the counts
               // differ.
               case RuleTypes.MemberCountMustMatchIndividuals:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form, FieldTypes.TotalHouseholdMembers);
                  if (field == null) break;

                  fieldIDs.Add(field.ID);
                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  if (ApplicationEvaluator.IsCategoricallyEligible(application)) break;

                  // Counts non-deleted students and non-deleted household members, regardless of
                  // IsMarkedAsStudent. Example: 2 students plus 1 member gives 3. A MemberCount of
                  // 4 then breaks the rule, while a MemberCount of 3 passes.
                  var memberCount = application.Students.Count(s => !s.IsDeleted) + application.HouseHoldMembers.Count(hhm => !hhm.IsDeleted);
                  if (application.MemberCount != memberCount)
                  {
                     field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               // The field to mark is chosen by fallback. First comes the
               // StudentCircumstancesHasHSoldFrequency field in the first non-deleted household
               // member's group. Next comes the same field type in the first non-deleted student's
               // group. Last comes the Household group's TotalIncome field.
               case RuleTypes.IncomeMustNotExceedLimit:
                  #region Code
                  if (individual != null) break;

                  if (application.HouseHoldMembers.Exists(hhm => !hhm.IsDeleted))
                     field = FormUtility.GetField(form.Groups.Single(g => g.ID == application.HouseHoldMembers.First(hhm => !hhm.IsDeleted).GroupID), FieldTypes.StudentCircumstancesHasHSoldFrequency);

                  // Reached when there is no non-deleted household member or their group lacks the
                  // field. With no non-deleted student either, the case stops here, so the
                  // TotalIncome fallback is used only when a student exists but their group lacks
                  // the field.
                  if (field == null)
                  {
                     var firstNonDeletedStudent = application.Students.FirstOrDefault(s => !s.IsDeleted);
                     if (firstNonDeletedStudent == null) break;

                     field = FormUtility.GetField(form.Groups.Single(g => g.ID == firstNonDeletedStudent.GroupID), FieldTypes.StudentCircumstancesHasHSoldFrequency);
                  }

                  if (field == null)
                     field = FormUtility.GetField(form.Groups.Single(g => g.GroupTypeID == (int)GroupTypes.Household), FieldTypes.TotalIncome);
                  if (field == null) break;

                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);
                  fieldIDs.Add(field.ID);

                  if (ApplicationEvaluator.IsCategoricallyEligible(application)) break;

                  // Total income is gathered by Income.GetTotalApplicationIncome and converted to
                  // a yearly amount by Income.GetValueForFrequency before it is compared.
                  var totalIncome = Income.GetTotalApplicationIncome(application);
                  var annualIncome = Income.GetValueForFrequency(FrequencyTypes.Annually, totalIncome);
                  int limit = 0;
                  // ValidationValue must parse as an int. If it is empty or not a whole number,
                  // the rule can never fire. The test is strict: with limit 30000, an annual
                  // income of 30000 passes and 30001 fails.
                  if (int.TryParse(rule.ValidationValue, out limit))
                  {
                     if (annualIncome > limit)
                     {
                        field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                        br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                     }
                  }
                  #endregion
                  break;
               // Application scope only. The marked field is the signer's last-or-full-name field,
               // and it is recorded in fieldIDs before the test.
               case RuleTypes.MustBeSigned:
                  #region Code
                  if (individual != null) break;

                  var signatureField = FormUtility.GetField(form, FieldTypes.AdultSignerLastOrFullName);
                  if (signatureField == null) break;

                  fieldIDs.Add(signatureField.ID);
                  signatureField.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  // IsSigned is a string, and only the exact value "1" counts as signed. Null,
                  // "0", "" or "true" all break the rule.
                  if (application.IsSigned != "1")
                  {
                     signatureField.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               // Both the SSN field and the no-SSN checkbox field are cleared and recorded when
               // they exist. Categorically eligible applications then skip the test.
               case RuleTypes.SSNRequired:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form, FieldTypes.StudentSocialSecurityNumber);
                  if (field != null)
                  {
                     field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);
                     fieldIDs.Add(field.ID);
                  }

                  var noSSNField = FormUtility.GetField(form, FieldTypes.StudentDoNotHaveSocialSecurityNumber);
                  if (noSSNField != null)
                  {
                     noSSNField.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);
                     fieldIDs.Add(noSSNField.ID);
                  }

                  if (ApplicationEvaluator.IsCategoricallyEligible(application)) break;

                  // Fires only when HasNoSSN is exactly "0" and no SSN was entered. A null or
                  // other HasNoSSN value does not fire it.
                  if (application.HasNoSSN == "0" && string.IsNullOrEmpty(application.SSN))
                  {
                     // The result is built only when the SSN field exists. If only the no-SSN
                     // field exists, that field is still marked but no BrokenRule is returned.
                     if (field != null)
                     {
                        field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                        br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                     }

                     if (noSSNField != null)
                        noSSNField.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                  }
                  #endregion
                  break;
               // Handles both scopes. With no individual it works on the household
               // special-circumstance fields. With an individual it works on the student
               // special-circumstance field types.
               case RuleTypes.StudentSpecialCircumstancesMustHaveIncome:
                  #region Code
                  // handle application -- household special circumstances
                  if (individual == null)
                  {
                     // get the household special circumstance fields
                     var se1 = FormUtility.GetFields(form.Groups.Single(g => g.GroupType == GroupTypes.Household), FormUtility.SpecialCircumstanceFieldTypes);

                     // Single throws unless the form has exactly one Household group. A form with
                     // no special-circumstance fields makes the rule a no-op.
                     if (se1.Count == 0) break;

                     // clear the broken rules for the special circumstance fields
                     se1.ForEach(f => { if (f.BrokenRules != null) f.BrokenRules.RemoveAll(b => b.RuleID == rule.ID); });

                     if (didNotApply) break;

                     // Each application data entry whose field type is a household
                     // special-circumstance type and whose value is "1" marks its own field,
                     // looked up by the entry's FieldID. Ticking two such boxes marks both of
                     // them.
                     var hhSpecialCircumstanceFields = application.Data.Where(d => FormUtility.SpecialCircumstanceFieldTypes.Contains((FieldTypes)d.Field.FieldTypeID) && d.Value == "1");
                     hhSpecialCircumstanceFields.ToList().ForEach(d =>
                     {
                        field = FormUtility.GetField(form, d.FieldID);
                        if (field != null)
                        {
                           field.BrokenRules.Add(new BrokenRuleLite() { RuleID = rule.ID, Severity = form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity });
                           fieldIDs.Add(field.ID);
                        }
                     });
                  }
                  else // student special circumstances
                  {
                     // get the student special circumstance fields
                     var se2 = FormUtility.GetFields(form.Groups.First(g => g.GroupType == GroupTypes.Student), FormUtility.StudentSpecialCircumstanceFieldTypes);

                     if (se2.Count == 0) break;

                     // clear the broken rules for student special circumstances
                     se2.ForEach(f => { if (f.BrokenRules != null) f.BrokenRules.RemoveAll(b => b.RuleID == rule.ID); });

                     // The individual must be live, the application must have applied, and
                     // ApplicationEvaluator must report a student special circumstance. Only then
                     // are all the fields found above marked.
                     if (individual.IsDeleted || didNotApply || !ApplicationEvaluator.IsStudentSpecialCircumstance(individual)) break;

                     se2.ForEach(sf =>
                     {
                        sf.BrokenRules.Add(new BrokenRuleLite() { RuleID = rule.ID, Severity = form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity });
                        fieldIDs.Add(sf.ID);
                     });
                  }

                  // Shared by both branches. A result exists only if at least one field was
                  // marked.
                  if (fieldIDs.Count > 0) br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);

                  #endregion
                  break;
               // Application scope only. Despite the field type names, the values checked are the
               // application's Address1, City, State and Zip. Single throws unless the form has
               // exactly one Household group.
               case RuleTypes.StudentsMustHaveIncome:
                  #region Code
                  if (individual != null)
                     break;

                  var frequencyFieldTypes = new List<FieldTypes>()
                  {
                     FieldTypes.StudentUnearnedIncomeStreet,
                     FieldTypes.StudentUnearnedIncomeCity,
                     FieldTypes.StudentUnearnedIncomeState,
                     FieldTypes.StudentUnearnedIncomeZip
                  };

                  se = FormUtility.GetFields(form.Groups.Single(g => g.GroupType == GroupTypes.Household), frequencyFieldTypes);

                  if (se.Count == 0) break;

                  field = se.FirstOrDefault(fld => fld.FieldType.Type == FieldTypes.StudentUnearnedIncomeStreet);
                  if (field == null) break;

                  // A DefaultValue of "1" on the Street field skips the whole address check,
                  // before any marks are cleared.
                  if (field.DefaultValue == "1") break;
                  // Only the Street field's ID is recorded in fieldIDs, although any of the four
                  // fields may be marked below.
                  fieldIDs.Add(field.ID);

                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  // Set by any failing part inside the lambda. The lambda cannot assign br
                  // directly in a way that depends on every part, so the result is built once
                  // after the loop.
                  bool isRuleBroken = false;
                  se.ForEach(s =>
                  {
                     switch ((FieldTypes)s.FieldTypeID)
                     {
                        case FieldTypes.StudentUnearnedIncomeStreet:

                           // Trim runs on the raw value, so a null Address1 (and likewise City,
                           // State or Zip below) throws. That exception is logged and rethrown by
                           // the catch at the end.
                           if (string.IsNullOrEmpty(application.Address1.Trim()))
                           {
                              isRuleBroken = true;

                              s.BrokenRules.Add(new BrokenRuleLite
                              {
                                 RuleID = rule.ID,
                                 Severity = form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity
                              });
                           }
                           break;
                        case FieldTypes.StudentUnearnedIncomeCity:

                           if (string.IsNullOrEmpty(application.City.Trim()))
                           {
                              isRuleBroken = true;

                              s.BrokenRules.Add(new BrokenRuleLite
                              {
                                 RuleID = rule.ID,
                                 Severity = form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity
                              });
                           }
                           break;
                        case FieldTypes.StudentUnearnedIncomeState:

                           // The length test runs on the untrimmed value. "N" fails because its
                           // length is 1. "  " has length 2 but is empty after Trim, so it also
                           // fails.
                           if (application.State.Length < 2 || string.IsNullOrEmpty(application.State.Trim()))
                           {
                              isRuleBroken = true;

                              s.BrokenRules.Add(new BrokenRuleLite
                              {
                                 RuleID = rule.ID,
                                 Severity = form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity
                              });
                           }
                           break;
                        case FieldTypes.StudentUnearnedIncomeZip:

                           // "1234" fails on length. "12345" passes. Five spaces pass the length
                           // test but fail after Trim.
                           if (application.Zip.Length < 5 || string.IsNullOrEmpty(application.Zip.Trim()))
                           {
                              isRuleBroken = true;

                              s.BrokenRules.Add(new BrokenRuleLite
                              {
                                 RuleID = rule.ID,
                                 Severity = form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity
                              });
                           }
                           break;
                        default:
                           // GetFields returned a field whose type is none of the four requested.
                           // The resulting exception is logged and rethrown, which aborts
                           // EvaluateRules.
                           throw new Exception("Unhandled FieldTypeID encountered: " + s.FieldTypeID);
                     }
                  });

                  if (isRuleBroken)
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  #endregion
                  break;
               // Application scope only. A DefaultValue of "1" on the State field skips the check,
               // before its marks are cleared.
               case RuleTypes.StudentUnearnedIncomeStreetMustBeOfDesignatedState:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form.Groups.Single(g => g.GroupType == GroupTypes.Household), FieldTypes.StudentUnearnedIncomeState);
                  if (field == null) break;

                  if (field.DefaultValue == "1") break;
                  fieldIDs.Add(field.ID);

                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  // An empty state is accepted here, because the address rule above covers it.
                  // Otherwise the trimmed, upper-cased value must appear in
                  // Extensions.Abbreviations, so " tx " is checked as "TX".
                  if (!string.IsNullOrEmpty(application.State.Trim()))
                  {
                     if (!Extensions.Abbreviations.Contains(application.State.Trim().ToUpper()))
                     {
                        field.BrokenRules.Add(new BrokenRuleLite
                        {
                           RuleID = rule.ID,
                           Severity = form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity
                        });

                        // The [STATE] placeholder is filled with the raw application.State, not
                        // the trimmed and upper-cased value that was checked.
                        br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage.Replace("[STATE]", application.State), fieldIDs);
                     }
                  }
                  #endregion
                  break;
               // In application scope it checks only application.StudentIncome. In individual
               // scope it checks each income of a student individual. A non-student individual
               // falls through both branches; StudentIncomeFrequencyWeeklyMemberCountMustBeZero
               // handles that case.
               case RuleTypes.StudentIncomeFrequencyWeekly:
                  #region Code
                  if (individual == null)
                  {
                     // Single throws unless exactly one group has the Household type ID.
                     se = FormUtility.GetFields(form.Groups.Single(g => g.GroupTypeID == (int)GroupTypes.Household), FormUtility.FrequencyFieldTypes);

                     // exit if we don't have the correct field types
                     if (se.Count == 0) break;

                     se.ForEach(s => s.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                     if (ApplicationEvaluator.IsCategoricallyEligible(application)) break;

                     // note this does not cover any individual incomes, only the application level income
                     if (application.StudentIncome != null && application.StudentIncome.FrequencyType == FrequencyTypes.Weekly && Income.TotalIncome(application.StudentIncome) > 0)
                     {
                        field = FormUtility.GetField(form, application.StudentIncome.FrequencyFieldID);
                        if (field != null)
                        {
                           field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                           fieldIDs.Add(field.ID);

                           br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage.Replace("[VALUE]", Income.FormatIncome(application.StudentIncome)), fieldIDs);
                        }
                     }
                  }
                  else if (individual.IsStudent)
                  {
                     se = FormUtility.GetFields(form.Groups.Single(g => g.ID == individual.GroupID), FormUtility.FrequencyFieldTypes);

                     se.ForEach(s => s.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                     if (individual.IsDeleted || individual.NoIncome || ApplicationEvaluator.IsCategoricallyEligible(application)) break;

                     // Each weekly income with a positive total marks its frequency field. br is
                     // rebuilt for each one, so the result carries the message of the last such
                     // income. Its fieldIDs list is the shared one holding every marked field.
                     individual.Incomes
                        .Where(i => i != null && i.FrequencyType == FrequencyTypes.Weekly && Income.TotalIncome(i) > 0)
                        .ToList().ForEach(i =>
                        {
                           field = FormUtility.GetField(form, i.FrequencyFieldID);
                           if (field != null)
                           {
                              field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                              fieldIDs.Add(field.ID);

                              br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage.Replace("[VALUE]", Income.FormatIncome(i)), fieldIDs);
                           }
                        });
                  }
                  #endregion
                  break;
               // Individual scope only, for non-students. It mirrors the student branch of the
               // weekly-frequency rule for household members.
               case RuleTypes.StudentIncomeFrequencyWeeklyMemberCountMustBeZero:
                  #region Code
                  // basically -- if they were a student, we will no longer evaluate this rule
                  if (individual == null) break;
                  if (individual.IsStudent) break;

                  var se6 = FormUtility.GetFields(form.Groups.Single(g => g.ID == individual.GroupID), FormUtility.FrequencyFieldTypes);

                  se6.ForEach(s => s.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                  // Clearing comes first, so a deleted, no-income or categorically eligible member
                  // ends with no marks for this rule.
                  if (individual.IsDeleted || individual.NoIncome || ApplicationEvaluator.IsCategoricallyEligible(application)) break;

                  individual.Incomes
                     .Where(i => i != null && i.FrequencyType == FrequencyTypes.Weekly && Income.TotalIncome(i) > 0)
                     .ToList().ForEach(i =>
                     {
                        field = FormUtility.GetField(form, i.FrequencyFieldID);
                        if (field != null)
                        {
                           field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                           fieldIDs.Add(field.ID);

                           br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage.Replace("[VALUE]", Income.FormatIncome(i)), fieldIDs);
                        }
                     });
                  #endregion
                  break;
               // Application scope only. Despite the rule name, it checks the format of
               // application.Email against ValidationValue. The DefaultValue "1" exit comes before
               // the clear, so marks from an earlier evaluation stay on the field.
               case RuleTypes.RequiredOnlineOnly:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form, FieldTypes.Email);
                  if (field == null) break;

                  if (field.DefaultValue == "1") break;

                  // clear the broken rules
                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  fieldIDs.Add(field.ID);

                  // An empty pattern raises an exception after the clear. It is logged and
                  // rethrown like any other failure.
                  if (string.IsNullOrEmpty(rule.ValidationValue)) throw new Exception("No regular expression has been specified for the email Validation Rule Value.");

                  // An empty email passes here; EmailRequired reports that case separately.
                  if (!string.IsNullOrEmpty(application.Email))
                  {
                     if (!Regex.IsMatch(application.Email, rule.ValidationValue))
                     {
                        field.BrokenRules.Add(new BrokenRuleLite
                        {
                           RuleID = rule.ID,
                           Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity)
                        });

                        br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                     }
                  }
                  #endregion
                  break;
               // Unlike the format check above, the clear runs before the DefaultValue "1" exit. A
               // field marked that way ends with no marks for this rule.
               case RuleTypes.EmailRequired:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form, FieldTypes.Email);
                  if (field == null) break;

                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  if (field.DefaultValue == "1") break;

                  fieldIDs.Add(field.ID);

                  if (string.IsNullOrEmpty(application.Email))
                  {
                     field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               // Either signer name field may be missing. The case only gives up when both are
               // missing.
               case RuleTypes.RequiredOnlineOnly_AdultSigner:
                  #region Code
                  if (individual != null) break;

                  Field field2 = null;

                  // first name
                  field = FormUtility.GetField(form, FieldTypes.AdultSignerFirstName);

                  // last name
                  field2 = FormUtility.GetField(form, FieldTypes.AdultSignerLastName);

                  // exit if we don't have the correct field types
                  if (field == null && field2 == null) break;

                  if (field != null)
                  {
                     field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                     fieldIDs.Add(field.ID);
                  }

                  if (field2 != null)
                  {
                     field2.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                     fieldIDs.Add(field2.ID);
                  }

                  // Both IDs are already in fieldIDs, so a result created for only one missing
                  // name still lists both fields. If both names are empty, the second BrokenRule
                  // replaces the first, with identical content.
                  if (field != null)
                  {
                     if (string.IsNullOrEmpty(application.SignerFirstName))
                     {
                        field.BrokenRules.Add(new BrokenRuleLite
                        {
                           RuleID = rule.ID,
                           Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity)
                        });

                        br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                     }
                  }

                  if (field2 != null)
                  {
                     if (string.IsNullOrEmpty(application.SignerLastName))
                     {
                        field2.BrokenRules.Add(new BrokenRuleLite
                        {
                           RuleID = rule.ID,
                           Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity)
                        });

                        br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                     }
                  }
                  #endregion
                  break;
               // Application scope only. Counted students are joined to Statics.StudentLookup on
               // StudentNumber = SN, and only rows whose HI is non-empty and not "0" are kept. The
               // query is deferred and runs again for each of its uses below.
               case RuleTypes.StudentsMustHaveEmailIfAnyStudentHasEmail:
                  #region Code
                  if (individual != null)
                     break;

                  studentFields.Where(fld => fld.BrokenRules != null).ToList().ForEach(fld => fld.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                  var studentEmails = from s in application.Students
                                      where (!s.IsMarkedAsStudent.HasValue || s.IsMarkedAsStudent.Value) && !s.IsDeleted
                                      join sl in Statics.StudentLookup on s.StudentNumber equals sl.SN
                                      select new { s, sl } into b
                                      where !string.IsNullOrEmpty(b.sl.HI) && b.sl.HI != "0"
                                      select new { SN = b.s.StudentNumber, HI = b.sl.HI };

                  var studentEmailCount = studentEmails.Select(j => j.HI).Distinct().Count();
                  // Exactly one distinct HI value is required. No value, or several values, skips
                  // the rule.
                  var hasEmails = studentEmailCount == 1;
                  if (hasEmails)
                  {
                     var emailStudent = studentEmails.FirstOrDefault(s => !string.IsNullOrEmpty(s.HI));
                     if (emailStudent != null)
                     {
                        // check to see if the student counts match -- if not -- set broken rules
                        var dbStudentCount = Statics.StudentLookup.Count(sl => sl.HI == emailStudent.HI);

                        if (application.Students.Count(s => !s.IsDeleted) < dbStudentCount)
                        {
                           // Every student name field's ID is collected for the result.
                           studentFields.ToList().ForEach(f =>
                           {
                              fieldIDs.Add(f.ID);
                              f.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);
                           });

                           if (fieldIDs.Count > 0) br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                        }
                     }
                  }
                  #endregion
                  break;
               // Application scope only. The join keeps every matched row whatever its HI value,
               // so an empty value or "0" counts as a distinct value.
               case RuleTypes.StudentsCannotHaveEmailIfNoStudentsHasEmail:
                  #region Code
                  if (individual != null)
                     break;

                  studentFields.Where(fld => fld.BrokenRules != null).ToList().ForEach(fld => fld.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                  var studentEmails2 = from s in application.Students
                                       where (!s.IsMarkedAsStudent.HasValue || s.IsMarkedAsStudent.Value) && !s.IsDeleted
                                       join sl in Statics.StudentLookup on s.StudentNumber equals sl.SN
                                       select new { sn = s.StudentNumber, em = sl.HI };

                  // More than one distinct value fires the rule. Example: one student's lookup row
                  // has "0" and another's has a non-empty value, giving 2 distinct values and a
                  // result listing all student name fields.
                  var hasMixedEmails = studentEmails2.Select(s => s.em).Distinct().Count() > 1;
                  if (hasMixedEmails)
                  {
                     studentFields.ToList().ForEach(f =>
                     {
                        fieldIDs.Add(f.ID);
                        f.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);
                     });

                     if (fieldIDs.Count > 0) br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               // Application scope only. It needs every counted student to have a StudentNumber;
               // if any lacks one, it stops and leaves that case to StudentMustHaveStudentNumber.
               case RuleTypes.StudentMustHaveSSN:
                  #region Code
                  if (individual != null) break;

                  studentFields.Where(fld => fld.BrokenRules != null).ToList().ForEach(fld => fld.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                  if (application.Students.Where(s => (!s.IsMarkedAsStudent.HasValue || s.IsMarkedAsStudent.Value) && !s.IsDeleted).Any(s => string.IsNullOrEmpty(s.StudentNumber))) break;

                  var posJoin2 = from s in application.Students
                                 where (!s.IsMarkedAsStudent.HasValue || s.IsMarkedAsStudent.Value) && !s.IsDeleted
                                 join sl in Statics.StudentLookup on s.StudentNumber equals sl.SN
                                 select new { s.StudentNumber, sl.DI };

                  // Each joined row's DI is compared with the first row's DI. Example: values "a",
                  // "a", "b" differ, so every student name field is marked. With no joined rows
                  // the test passes.
                  if (!posJoin2.TrueForAll(s => s.DI == posJoin2.First().DI))
                  {
                     studentFields.ToList().ForEach(f =>
                     {
                        f.BrokenRules.Add(new BrokenRuleLite
                        {
                           RuleID = rule.ID,
                           Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity)
                        });

                        fieldIDs.Add(f.ID);
                     });

                     if (fieldIDs.Count > 0) br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               // The TotalHouseholdMembers field is preferred and the signer name field is the
               // fallback. If neither exists, an exception results, which is logged and rethrown.
               case RuleTypes.StudentMustHaveStudentInfoHasZeroMembers:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form, FieldTypes.TotalHouseholdMembers);
                  if (field == null)
                  {
                     field = FormUtility.GetField(form, FieldTypes.AdultSignerLastOrFullName);
                     if (field == null)
                        throw new Exception("Signer field is null: " + field.FieldTypeID);
                  }

                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  if (didNotApply) break;

                  fieldIDs.Add(field.ID);

                  // Fires for an application that is not categorically eligible and has no
                  // non-deleted household members.
                  if (!ApplicationEvaluator.IsCategoricallyEligible(application) && application.HouseHoldMembers.Count(hhm => !hhm.IsDeleted) == 0)
                  {
                     field.BrokenRules.Add(new BrokenRuleLite
                     {
                        RuleID = rule.ID,
                        Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity)
                     });

                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               // Application scope only. By the code, it fires when the application is
               // categorically eligible and an SSN was entered, whatever the rule name suggests.
               case RuleTypes.StudentMustHaveSSNIfAdultsAndAllOtherStudentsHaveSSN:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form, FieldTypes.StudentSocialSecurityNumber);
                  if (field == null) break;
                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  if (didNotApply) break;

                  fieldIDs.Add(field.ID);

                  if (ApplicationEvaluator.IsCategoricallyEligible(application) && !string.IsNullOrEmpty(application.SSN))
                  {
                     field.BrokenRules.Add(new BrokenRuleLite
                     {
                        RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity)
                     });
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               case RuleTypes.StudentMustHaveSSNIfAdultsAndAnyOtherStudentHasSSN:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form, FieldTypes.StudentDoNotHaveSocialSecurityNumber);
                  if (field == null) break;

                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  if (didNotApply) break;

                  fieldIDs.Add(field.ID);

                  // Fires when the application is categorically eligible and HasNoSSN is exactly
                  // "1".
                  if (ApplicationEvaluator.IsCategoricallyEligible(application) && application.HasNoSSN == "1")
                  {
                     field.BrokenRules.Add(new BrokenRuleLite
                     {
                        RuleID = rule.ID,
                        Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity)
                     });

                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               // Application scope only. The Household group's BenefitNumber field is checked
               // against ValidationValue. An empty benefit number or an empty pattern passes.
               case RuleTypes.StudentMustHaveValue:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form.Groups.Single(g => g.GroupType == GroupTypes.Household), FieldTypes.BenefitNumber);
                  if (field == null) break;

                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  if (didNotApply) break;

                  fieldIDs.Add(field.ID);

                  if (string.IsNullOrEmpty(application.BenefitNumber)) break;
                  if (field != null && !string.IsNullOrEmpty(rule.ValidationValue))
                  {
                     // As elsewhere, IsMatch succeeds on a partial match unless the pattern is
                     // anchored with ^ and $.
                     if (!Regex.IsMatch(application.BenefitNumber, rule.ValidationValue))
                     {
                        field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                        br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                     }
                  }
                  #endregion
                  break;
               case RuleTypes.StudentShouldNotHaveValueIfFoster:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form.Groups.Single(g => g.GroupType == GroupTypes.Household), FieldTypes.TotalHouseholdMembers);
                  if (field == null) break;

                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  if (didNotApply) break;

                  fieldIDs.Add(field.ID);

                  // Fires when no benefit number was given, the application is foster or a special
                  // circumstance, and MemberCount is anything other than 1 (including 0 or 2).
                  if (string.IsNullOrEmpty(application.BenefitNumber) && (ApplicationEvaluator.IsFoster(application) || ApplicationEvaluator.IsSpecialCircumstance(application)) && application.MemberCount != 1)
                  {
                     field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               case RuleTypes.StudentShouldNotHaveValueIfIncomeIsReported:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form.Groups.Single(g => g.GroupType == GroupTypes.Household), FieldTypes.TotalHouseholdMembers);
                  if (field == null) break;

                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  if (didNotApply) break;

                  fieldIDs.Add(field.ID);

                  // Fires when a benefit number was given and MemberCount is not 0. Example: a
                  // benefit number with MemberCount 3 breaks the rule.
                  if (!string.IsNullOrEmpty(application.BenefitNumber) && application.MemberCount != 0)
                  {
                     field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               // Application scope only, and skipped for categorically eligible applications. A
               // HasNoSSN of "1" or an empty SSN skips the length test.
               case RuleTypes.StudentSocialSecurityNumberLengthMustBeFourIfAny:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form, FieldTypes.StudentSocialSecurityNumber);
                  if (field == null) break;

                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  if (ApplicationEvaluator.IsCategoricallyEligible(application)) break;

                  fieldIDs.Add(field.ID);

                  if (application.HasNoSSN == "1" || string.IsNullOrEmpty(application.SSN)) break;

                  // Exactly four characters are required, with no trimming or digit test. "123"
                  // and "12345" fail; "1234" passes.
                  if (application.SSN.Length != 4)
                  {
                     field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               case RuleTypes.SignatureDateMustBeNotEmpty:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form.Groups.Single(g => g.GroupType == GroupTypes.Household), FieldTypes.DateSigned);
                  if (field == null) break;

                  // clear the broken rules
                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  fieldIDs.Add(field.ID);

                  // Fires when DateSigned is null or DateTime.MinValue, the default of an unset
                  // DateTime.
                  if (application.DateSigned == null || application.DateSigned == DateTime.MinValue)
                  {
                     field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               // Individual scope, for students only. It requires the first Student group in the
               // form to carry a StudentHasNoIncome field.
               case RuleTypes.StudentMustHaveIncomeValue:
                  #region Code
                  if (individual == null || !individual.IsStudent) break;

                  if (!FormUtility.HasField(form.Groups.First(g => g.GroupType == GroupTypes.Student), FieldTypes.StudentHasNoIncome)) break;

                  if (individual.IsDeleted || individual.NoIncome || ApplicationEvaluator.IsCategoricallyEligible(application)) break;

                  // clear the broken rules
                  var se7 = FormUtility.GetFields(form.Groups.Single(g => g.ID == individual.GroupID), FormUtility.DollarFieldTypes);
                  se7.ForEach(f => f.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                  // Fires only when every income is null or has neither Dollars nor Cents.
                  // Example: [null, {empty}] marks the second income's dollars field. An empty
                  // Incomes list satisfies TrueForAll but marks nothing, so no result is returned.
                  if (individual.Incomes.TrueForAll(i => i == null || (!i.Dollars.HasValue && !i.Cents.HasValue)))
                  {
                     individual.Incomes.
                        Where(i => i != null && (!i.Dollars.HasValue && !i.Cents.HasValue))
                        .ToList().ForEach(i =>
                        {
                           field = FormUtility.GetField(form, i.DollarsFieldID);
                           if (field != null)
                           {
                              field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                              fieldIDs.Add(field.ID);
                           }
                        });

                     // The [NAME] placeholder becomes the first name and last name joined by a
                     // single space.
                     if (fieldIDs.Count > 0) br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage.Replace("[NAME]", individual.FirstName + " " + individual.LastName), fieldIDs);
                  }
                  #endregion
                  break;
               // Individual scope, for non-students only. It requires the first HouseholdIncome
               // group to carry a StudentHasNoIncome field. Otherwise it repeats the
               // all-incomes-empty test of the student version above.
               case RuleTypes.StudentMustHaveIncomeValueOrHasNoIncome:
                  #region Code
                  if (individual == null || individual.IsStudent) break;

                  if (!FormUtility.HasField(form.Groups.First(g => g.GroupType == GroupTypes.HouseholdIncome), FieldTypes.StudentHasNoIncome)) break;

                  if (individual.IsDeleted || individual.NoIncome || ApplicationEvaluator.IsCategoricallyEligible(application)) break;

                  // clear the broken rules
                  var se8 = FormUtility.GetFields(form.Groups.Single(g => g.ID == individual.GroupID), FormUtility.DollarFieldTypes);
                  se8.ForEach(f => f.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                  // find incomes reported w/o dollars or cents
                  if (individual.Incomes.TrueForAll(i => i == null || (!i.Dollars.HasValue && !i.Cents.HasValue)))
                  {
                     individual.Incomes.
                        Where(i => i != null && (!i.Dollars.HasValue && !i.Cents.HasValue))
                        .ToList().ForEach(i =>
                        {
                           field = FormUtility.GetField(form, i.DollarsFieldID);
                           if (field != null)
                           {
                              field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                              fieldIDs.Add(field.ID);
                           }
                        });

                     if (fieldIDs.Count > 0) br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage.Replace("[NAME]", individual.FirstName + " " + individual.LastName), fieldIDs);

                  }
                  #endregion
                  break;
               // In application scope, only StudentIncome.Dollars is tested, so an income with
               // cents but no dollars is flagged. In individual scope, any income missing both
               // Dollars and Cents is flagged, even if other incomes have values. This differs
               // from the all-incomes test in StudentMustHaveIncomeValue.
               case RuleTypes.StudentsMustHaveIncomeValue:
                  #region Code
                  if (individual == null)
                  {
                     // clear the broken rules for income dollar fields
                     var se9 = FormUtility.GetFields(form.Groups.Single(g => g.GroupTypeID == (int)GroupTypes.Household), FormUtility.DollarFieldTypes);
                     if (se9.Count == 0) break;

                     se9.ForEach(f => f.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                     if (ApplicationEvaluator.IsCategoricallyEligible(application)) break;

                     if (application.StudentIncome != null && !application.StudentIncome.Dollars.HasValue)
                     {
                        field = FormUtility.GetField(form, application.StudentIncome.DollarsFieldID);
                        if (field != null)
                        {
                           field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                           fieldIDs.Add(field.ID);

                           br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage.Replace("[VALUE]", Income.FormatIncome(application.StudentIncome)), fieldIDs);
                        }
                     }
                  }
                  else if (individual.IsStudent)
                  {
                     var studentDollarFields = FormUtility.GetFields(form.Groups.Single(g => g.ID == individual.GroupID), FormUtility.DollarFieldTypes);
                     studentDollarFields.ForEach(f => f.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                     if (individual.IsDeleted || individual.NoIncome || ApplicationEvaluator.IsCategoricallyEligible(application)) break;

                     individual.Incomes
                        .Where(i => i != null && (!i.Dollars.HasValue && !i.Cents.HasValue))
                        .ToList().ForEach(i =>
                        {
                           field = FormUtility.GetField(form, i.DollarsFieldID);
                           if (field != null)
                           {
                              field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                              fieldIDs.Add(field.ID);
                           }
                        });

                     // One result covers all marked incomes, with [NAME] filled from the
                     // individual.
                     if (fieldIDs.Count > 0) br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage.Replace("[NAME]", individual.FirstName + " " + individual.LastName), fieldIDs);
                  }
                  #endregion
                  break;
               // Application scope only. Single throws unless the form has exactly one Household
               // group.
               case RuleTypes.StudentMemberMustHaveIncomeValue:
                  #region Code
                  if (individual != null) break;

                  var se10 = FormUtility.GetFields(form.Groups.Single(g => g.GroupType == GroupTypes.Household), FormUtility.BenefitFieldTypes);
                  if (se10.Count == 0) break;

                  se10.ToList().ForEach(f => { if (f.BrokenRules != null) f.BrokenRules.RemoveAll(b => b.RuleID == rule.ID); });

                  if (didNotApply) break;

                  if (!string.IsNullOrEmpty(application.BenefitNumber))
                  {
                     // Fires when a benefit number was entered but no benefit-type data entry has
                     // the value "1". Then every benefit field is marked.
                     if (!application.Data.Exists(d => FormUtility.BenefitFieldTypes.Contains((FieldTypes)d.Field.FieldTypeID) && d.Value == "1"))
                     {
                        se10.ForEach(f =>
                        {
                           fieldIDs.Add(f.ID);

                           // Removing before adding leaves exactly one mark of this rule on each
                           // field, even if the field appears twice in se10.
                           f.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);
                           f.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                        });

                        if (fieldIDs.Count > 0) br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                     }
                  }
                  #endregion
                  break;
               // Application scope only. The StudentName field of each counted, non-deleted
               // student without a StudentNumber is marked.
               case RuleTypes.StudentMustHaveStudentNumber:
                  #region Code
                  if (individual != null) break;

                  studentFields.Where(fld => fld.BrokenRules != null).ToList().ForEach(fld => fld.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                  application.Students
                     .Where(s => (!s.IsMarkedAsStudent.HasValue || s.IsMarkedAsStudent.Value) && !s.IsDeleted && string.IsNullOrEmpty(s.StudentNumber))
                     .ToList().ForEach(s =>
                     {
                        field = FormUtility.GetField(form.Groups.Single(g => g.ID == s.GroupID), FieldTypes.StudentName);
                        if (field != null)
                        {
                           fieldIDs.Add(field.ID);
                           field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                        }
                     });

                  if (fieldIDs.Count > 0)
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  #endregion
                  break;
               case RuleTypes.StudentMustHaveSigner:
                  #region Code

                  // Application scope only. It uses the same field fallback as
                  // StudentMustHaveStudentInfoHasZeroMembers.
                  if (individual != null) break;

                  field = FormUtility.GetField(form, FieldTypes.TotalHouseholdMembers);

                  if (field == null)
                  {
                     field = FormUtility.GetField(form, FieldTypes.AdultSignerLastOrFullName);
                     if (field == null)
                        throw new Exception("Signer field is null: " + field.FieldTypeID);
                  }

                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  if (didNotApply) break;

                  fieldIDs.Add(field.ID);

                  // Fires when the application is categorically eligible and also lists at least
                  // one non-deleted household member.
                  if (ApplicationEvaluator.IsCategoricallyEligible(application) && application.HouseHoldMembers.Count(hhm => !hhm.IsDeleted) > 0)
                  {
                     field.BrokenRules.Add(new BrokenRuleLite
                     {
                        RuleID = rule.ID,
                        Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity)
                     });

                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               case RuleTypes.StudentMustHaveSignerAndFosterAndStudentInfoHasZeroMembers:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form, FieldTypes.TotalHouseholdMembers);
                  if (field == null)
                  {
                     field = FormUtility.GetField(form, FieldTypes.AdultSignerLastOrFullName);
                     if (field == null)
                        throw new Exception("Signer field is null: " + field.FieldTypeID);
                  }

                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  if (didNotApply) break;

                  fieldIDs.Add(field.ID);

                  // Fires when the application is foster and also lists at least one non-deleted
                  // household member.
                  if (ApplicationEvaluator.IsFoster(application) && application.HouseHoldMembers.Count(hhm => !hhm.IsDeleted) > 0)
                  {
                     field.BrokenRules.Add(new BrokenRuleLite
                     {
                        RuleID = rule.ID,
                        Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity)
                     });

                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               case RuleTypes.DuplicateStudentIDsNotAllowed:
                  #region Code
                  // Application scope only. Marks are cleared from the benefit-number fields of
                  // every non-deleted student, including those marked as not students.
                  if (individual != null) break;

                  var benefitFields = application.Students.Where(s => !s.IsDeleted).ToList().Select(s => FormUtility.GetField(form.Groups.Single(g => g.ID == s.GroupID), FieldTypes.StudentBenefitNumber)).Where(f => f != null);

                  benefitFields.Where(f => f.BrokenRules != null).ToList().ForEach(f => f.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                  // Benefit numbers are compared after Trim, so "A1 " and "A1" fall into the same
                  // group and both students are marked. A null BenefitNumber throws on Trim; that
                  // exception is logged and rethrown.
                  var duplicates = application.Students
                     .Where(s => (!s.IsMarkedAsStudent.HasValue || s.IsMarkedAsStudent.Value) && !s.IsDeleted && !string.IsNullOrEmpty(s.BenefitNumber.Trim()))
                     .GroupBy(s => s.BenefitNumber.Trim())
                     .Where(grp => grp.Count() > 1)
                     .ToList();

                  // Each student in every duplicate group is marked, so a number shared by three
                  // students marks three fields.
                  if (duplicates.Count() > 0)
                  {
                     foreach (var d in duplicates)
                        foreach (var s in d)
                        {
                           field = FormUtility.GetField(form.Groups.Single(g => g.ID == s.GroupID), FieldTypes.StudentBenefitNumber);
                           if (field != null)
                           {
                              fieldIDs.Add(field.ID);
                              field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                           }
                        }
                  }

                  if (fieldIDs.Count > 0)
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  #endregion
                  break;
               case RuleTypes.StudentBenefitNumberNotAllowed:
                  #region Code
                  // Individual scope only. Any non-empty benefit number on a live student
                  // individual is flagged.
                  if (individual == null) break;

                  field = FormUtility.GetField(form.Groups.Single(g => g.ID == individual.GroupID), FieldTypes.StudentBenefitNumber);
                  if (field != null)
                  {
                     field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                     // This break leaves the switch after the clear, so the field ends with no
                     // mark for this rule.
                     if (!individual.IsStudent || individual.IsDeleted || string.IsNullOrEmpty(individual.BenefitNumber.Trim())) break;

                     fieldIDs.Add(field.ID);
                     field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                  }

                  if (fieldIDs.Count > 0)
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  #endregion
                  break;
               case RuleTypes.StudentBenefitNumberMustBeValid:
                  #region Code
                  // Individual scope only. A live student's trimmed benefit number must match
                  // ValidationValue, and an empty pattern skips the test.
                  if (individual == null) break;

                  field = FormUtility.GetField(form.Groups.Single(g => g.ID == individual.GroupID), FieldTypes.StudentBenefitNumber);
                  if (field == null) break;

                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  if (!individual.IsStudent || individual.IsDeleted || string.IsNullOrEmpty(individual.BenefitNumber.Trim()) || string.IsNullOrEmpty(rule.ValidationValue)) break;

                  if (!Regex.IsMatch(individual.BenefitNumber.Trim(), rule.ValidationValue))
                  {
                     fieldIDs.Add(field.ID);
                     field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                  }

                  if (fieldIDs.Count > 0)
                     br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  #endregion
                  break;
               // Application scope only. Counted students with a StudentNumber are joined to
               // Statics.StudentLookup on SN.
               case RuleTypes.BenefitMustBeValidForMatchingID:
                  #region Code
                  if (individual != null) break;

                  studentFields.Where(f => f.BrokenRules != null).ToList().ForEach(f => f.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                  var posJoin7 = from s in application.Students
                                 where (!s.IsMarkedAsStudent.HasValue || s.IsMarkedAsStudent.Value) && !s.IsDeleted && !string.IsNullOrEmpty(s.StudentNumber)
                                 join sl in Statics.StudentLookup on s.StudentNumber equals sl.SN
                                 select new { s.StudentNumber, sl.DC };

                  // if all of the benefits aren't logically identically true, set the benefit error
                  if (posJoin7.Any(s => s.DC) && !posJoin7.TrueForAll(s => s.DC))
                  {
                     studentFields.ToList().ForEach(f =>
                     {
                        f.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                        fieldIDs.Add(f.ID);
                     });

                     br = new BrokenRule(rule.ID, form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity, rule.ErrorMessage, fieldIDs);
                  }
                  #endregion
                  break;
               // Application scope only, and not gated on did-not-apply or eligibility.
               case RuleTypes.TransferredIsCreditValueMustBeFalse:
                  #region Code
                  if (individual != null) break;

                  field = FormUtility.GetField(form, FieldTypes.StudentTransferedIsCreditValue);
                  if (field == null) break;

                  field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  var sxst = application.Data.SingleOrDefault(d => d.Field.FieldTypeID == field.FieldTypeID);

                  // Fires when the data entry is missing, empty or "0". Any other non-empty value
                  // passes. SingleOrDefault throws if two data entries share the field type.
                  if (sxst == null || string.IsNullOrEmpty(sxst.Value) || sxst.Value == "0")
                  {
                     fieldIDs.Add(field.ID);
                     field.BrokenRules.Add(new BrokenRuleLite
                     {
                        RuleID = rule.ID,
                        Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity)
                     });
                  }

                  if (fieldIDs.Count > 0) br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  #endregion
                  break;
               // Individual scope, for students only. The fields come from the first Student group
               // in the form, not from the individual's own group.
               case RuleTypes.StudentMustBeMarkedAsStudent:
                  #region Code
                  if (individual == null || !individual.IsStudent) break;

                  se = FormUtility.GetFields(form.Groups.First(g => g.GroupType == GroupTypes.Student), FormUtility.IsStudentFieldTypes);
                  if (se.Count == 0) break;

                  se.ForEach(f => f.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                  // Fires when IsMarkedAsStudent is null. An explicit true or false answer passes.
                  if (!individual.IsMarkedAsStudent.HasValue)
                  {
                     se.ToList().ForEach(f =>
                     {
                        f.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                        fieldIDs.Add(f.ID);
                     });
                  }

                  if (fieldIDs.Count > 0) br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                  #endregion
                  break;
               // These rule types are accepted but produce no result and no field changes.
               case RuleTypes.StudentWithoutAdultSignatureMessage:
               case RuleTypes.FosterWithoutAdultSignatureMessage:
               case RuleTypes.NoValidationRequired:
               case RuleTypes.StudentStateMustBeNotEmpty:
               case RuleTypes.DoNotApplyMessage:
               case RuleTypes.NotUsed_PhoneNumber1DidNotPassValidation:
               case RuleTypes.NotUsed_PhoneNumber2DidNotPassValidation:
               case RuleTypes.PhoneNumber2DidNotPassValidation:
                  break;
               // Individual scope, for non-students only. Clearing comes before the exits here, so
               // a deleted, no-income or categorically eligible member ends with no marks for this
               // rule.
               case RuleTypes.StudentMustReportIncomeMinorStudentsAdultRole:
                  #region Code
                  if (individual == null || individual.IsStudent) break;
                  var student5 = individual;
                  var se16 = FormUtility.GetFields(form.Groups.Single(g => g.ID == student5.GroupID), FormUtility.DollarFieldTypes);
                  se16.ForEach(s => s.BrokenRules.RemoveAll(b => b.RuleID == rule.ID));

                  if (student5.IsDeleted || student5.NoIncome || ApplicationEvaluator.IsCategoricallyEligible(application)) break;

                  // Any income with neither Dollars nor Cents is flagged, even when other incomes
                  // have values.
                  student5.Incomes
                     .Where(i => i != null && (!i.Dollars.HasValue && !i.Cents.HasValue))
                     .ToList().ForEach(i =>
                     {
                        field = FormUtility.GetField(form, i.DollarsFieldID);
                        if (field != null)
                        {
                           field.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                           fieldIDs.Add(field.ID);
                        }
                     });

                  if (fieldIDs.Count > 0) br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage.Replace("[NAME]", individual.FirstName + " " + individual.LastName), fieldIDs);
                  #endregion
                  break;
               case RuleTypes.PhoneNumber1DidNotPassValidation:
                  #region Code
                  // Application scope only. Each phone is checked independently, and a field whose
                  // DefaultValue is "1" is skipped before its marks are cleared.
                  if (individual != null) break;

                  field = FormUtility.GetField(form.Groups.Single(g => g.GroupType == GroupTypes.Household), FieldTypes.StudentUnearnedIncomeNotReportPhoneNumber1);
                  // the phone isn't validated when it is marked as not reported
                  if (field != null && field.DefaultValue != "1")
                  {
                     field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);
                     fieldIDs.Clear();

                     // A null phone becomes an empty string, which IsPhoneValid accepts.
                     var phone1 = string.IsNullOrEmpty(application.Phone1) ? string.Empty : application.Phone1.Trim();

                     if (!IsPhoneValid(field, phone1))
                     {
                        fieldIDs.Add(field.ID);
                        field.BrokenRules.Add(new BrokenRuleLite
                        {
                           RuleID = rule.ID,
                           Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity)
                        });

                        br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                     }
                  }

                  field = FormUtility.GetField(form.Groups.Single(g => g.GroupType == GroupTypes.Household), FieldTypes.StudentUnearnedIncomeNotReportPhoneNumber2);
                  if (field != null && field.DefaultValue != "1")
                  {
                     field.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                     var phone2 = string.IsNullOrEmpty(application.Phone2) ? string.Empty : application.Phone2.Trim();

                     if (!IsPhoneValid(field, phone2))
                     {
                        fieldIDs.Add(field.ID);
                        field.BrokenRules.Add(new BrokenRuleLite
                        {
                           RuleID = rule.ID,
                           Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity)
                        });

                        // If both phones fail, this result replaces the first one. It shares the
                        // same fieldIDs list, so it holds both field IDs.
                        br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                     }
                  }
                  #endregion
                  break;
               case RuleTypes.EitherNonFirstNameRequiredStudentNotMinorAndAdultWithoutSignature:
                  #region Code
                  // Application scope only. It requires at least one usable phone. If either phone
                  // field is marked with DefaultValue "1", the case stops before clearing.
                  if (individual != null) break;

                  var f2 = FormUtility.GetField(form.Groups.Single(g => g.GroupType == GroupTypes.Household), FieldTypes.StudentUnearnedIncomeNotReportPhoneNumber1);
                  var f3 = FormUtility.GetField(form.Groups.Single(g => g.GroupType == GroupTypes.Household), FieldTypes.StudentUnearnedIncomeNotReportPhoneNumber2);

                  if (f2 != null && f2.DefaultValue == "1") break;
                  if (f3 != null && f3.DefaultValue == "1") break;

                  // clear the broken rules
                  if (f2 != null) f2.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);
                  if (f3 != null) f3.BrokenRules.RemoveAll(b => b.RuleID == rule.ID);

                  var phone3 = string.IsNullOrEmpty(application.Phone1) ? string.Empty : application.Phone1.Trim();
                  var phone4 = string.IsNullOrEmpty(application.Phone2) ? string.Empty : application.Phone2.Trim();

                  // The rule fails when each phone either has no field or has an empty value.
                  // Example: Phone1 is "" and there is no second phone field, so the rule fails.
                  if (((f2 == null || string.IsNullOrEmpty(phone3)) && (f3 == null || string.IsNullOrEmpty(phone4))))
                  {
                     // Only one mark is placed. It goes on the first phone field when that field
                     // exists, and on the second otherwise.
                     if (f2 != null)
                     {
                        fieldIDs.Add(f2.ID);
                        f2.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                        br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                     }
                     else if (f3 != null)
                     {
                        fieldIDs.Add(f3.ID);
                        f3.BrokenRules.Add(new BrokenRuleLite { RuleID = rule.ID, Severity = (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity) });
                        br = new BrokenRule(rule.ID, (form.IsOnline ? rule.OnlineSeverity : rule.PaperSeverity), rule.ErrorMessage, fieldIDs);
                     }
                  }
                  #endregion
                  break;
            }
         }
         catch (Exception e)
         {
            // The error is logged and then rethrown, so a failing rule aborts EvaluateRules. Marks
            // already changed by earlier rules, and by this rule before the failure, stay on the
            // form.
            Statics.HandleError(e, "Error evaluating rule.");

            throw e;
         }
         return br;
      }

      /// <summary>
      /// Returns false only when the field is missing or the length does not suit the field's zone
      /// count. An empty value counts as valid, so phones are optional here.
      /// </summary>
      public static bool IsPhoneValid(Field f, string value)
      {
         // Lengths are counted on the raw string, so punctuation counts. With 2 zones, "5551234"
         // passes and "555-1234" (8 characters) fails. With 0 or 3 zones, exactly 10 characters
         // are needed. Any other zone count, such as 1, accepts any non-empty value.
         if (f == null) return false;
         else if (string.IsNullOrEmpty(value)) return true;
         else if (f.Zones.Count == 2 && value.Length != 7) return false;
         else if ((f.Zones.Count == 0 || f.Zones.Count == 3) && value.Length != 10) return false;
         return true;
      }
   }
}
