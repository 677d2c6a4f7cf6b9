/*
 * Decides, from an application's students, its data fields and global settings, whether a meal
 * application is categorically eligible, already processed or still editable.
 * IsCategoricallyEligible combines the other predicates: special circumstance, all-foster
 * students, a benefit number, a foster and special-circumstance mix, or a did-not-apply flag. Most
 * student checks run over ActiveStudents. The two special-circumstance checks read the "Evaluate
 * Income on Special Circumstance Applications" setting and return false when it is "Yes".
 */
using System.Collections.Generic;
using System.Linq;
using Proxy_X.MealApplicationService;
using States = Proxy_X.MealApplicationService.States;
using FieldTypes = Proxy_X.MealApplicationService.FieldTypes;

namespace Common.Classes
{
    public class ApplicationEvaluator
    {
        /// <summary>
        /// True only for the listed states; any other state, such as a free or reduced meal status,
        /// blocks editing the individual.
        /// </summary>
        public static bool CanEditIndividual(Individual ind)
        {
            return (ind.State == States.New ||
                    ind.State == States.Completed ||
                    ind.State == States.BenefitApplication ||
                    ind.State == States.NotReported ||
                    ind.State == States.BenefitCompleted ||
                    ind.State == States.NotInDatabase);
        }

        public static bool IsSpecialCircumstance(Application application)
        {
            // Single throws if this setting is missing or appears twice. The comparison ignores
            // case, so "yes" also turns special-circumstance handling off.
            var evaluateincome = Statics.Settings.Single(s => s.Name == "Evaluate Income on Special Circumstance Applications").Value.Equals("Yes", System.StringComparison.OrdinalIgnoreCase);
            if (evaluateincome)
            {
                return false;
            }
            else
            {
                // Matches any data row whose field type is one of
                // FormUtility.SpecialCircumstanceFieldTypes and whose value is exactly "1".
                var appHasFlag = application.Data.Exists(d => FormUtility.SpecialCircumstanceFieldTypes.Select(ft => (int)ft).Contains(d.Field.FieldTypeID) && d.Value == "1");
                var appHasAllSpecCircStudents = AllStudentsSpecialCircumstance(application);
                return appHasFlag || appHasAllSpecCircStudents;
            }
        }

        public static bool IsStudentSpecialCircumstance(Individual student)
        {
            return student.IsHomeless || student.IsMigrant || student.IsRunaway || student.IsHeadStart;
        }

        public static bool IsFoster(Application application)
        {
            // The Count check makes an application with no active students return false.
            IEnumerable<Individual> activeStudents = ActiveStudents(application);
            
            //Has Foster Students?
            return activeStudents.Count() > 0 &&
                   activeStudents.TrueForAll(s => s.IsFoster);
        }

        public static bool DidNotApply(Application application)
        {
            // SingleOrDefault throws if the application holds more than one DidNotApply row; a
            // missing row yields false.
            var flag = application.Data.SingleOrDefault(d => d.Field.FieldTypeID == (int)FieldTypes.DidNotApply);
            return flag != null && flag.Value == "1";
        }

        public static List<Individual> GetDCReducedStudents(Application application)
        {
            // Keeps active students whose StudentNumber has a StudentLookup entry with DCR set.
            var dcrStudents = ActiveStudents(application).Where(s => Statics.StudentLookup.Exists(sl => sl.SN.Equals(s.StudentNumber) && sl.DCR)).ToList();
            // Changes the returned Individual objects themselves, setting each MealStatus to the
            // MS of the first lookup entry with that student number.
            dcrStudents.ForEach(s => s.MealStatus = Statics.StudentLookup.First(sl => sl.SN.Equals(s.StudentNumber)).MS);
            return dcrStudents;
        }

        public static bool IsCategoricallyEligible(Application application)
        {
            // The checks short-circuit left to right, so later checks and the settings lookups
            // inside them run only when earlier ones are false.
            return (IsSpecialCircumstance(application) ||
                    IsFoster(application) ||
                    !string.IsNullOrEmpty(application.BenefitNumber) ||
                    IsMixedFosterAndSpecialCircumstance(application)) || 
                    DidNotApply(application);
        }

        public static IEnumerable<Individual> ActiveStudents(Application application)
        {
            // A null IsMarkedAsStudent counts as a student; only an explicit false or IsDeleted
            // excludes one.
            return application.Students.Where(s => (s.IsMarkedAsStudent == null || (bool)s.IsMarkedAsStudent == true) && !s.IsDeleted);
        }

        public static bool AllStudentsSpecialCircumstance(Application application)
        {
            IEnumerable<Individual> activeStudents = ActiveStudents(application);
            
            return activeStudents.Count() > 0 && 
                    activeStudents.TrueForAll(s => IsStudentSpecialCircumstance(s));
        }

        public static bool IsMixedFosterAndSpecialCircumstance(Application application)
        {
            var evaluateincome = Statics.Settings.Single(s => s.Name == "Evaluate Income on Special Circumstance Applications").Value.Equals("Yes", System.StringComparison.OrdinalIgnoreCase);
            if (evaluateincome)
            {
                return false;
            }
            else
            {
                IEnumerable<Individual> activeStudents = ActiveStudents(application);

                // Needs at least one foster student, at least one special-circumstance student,
                // and every active student being one or the other. Example: one foster and one
                // homeless student gives true; two foster students gives false.
                return activeStudents.Count() > 0 &&
                        activeStudents.Any(s => s.IsFoster) && 
                        activeStudents.Any(s => IsStudentSpecialCircumstance(s)) && 
                        activeStudents.TrueForAll(s => IsStudentSpecialCircumstance(s) || s.IsFoster);
            }
        }

        public static bool ApplicationHasBeenProcessed(Application application)
        {
            // Looks at all Students, including deleted and unmarked ones, not just ActiveStudents.
            return application.Students.TrueForAll(s => 
                                                    s.State == States.MealStatusFree ||
                                                    s.State == States.MealStatusReduced ||
                                                    s.State == States.NotReported ||
                                                    s.State == States.FreeHomeless ||
                                                    s.State == States.FreeDcb ||
                                                    s.State == States.FreeMigrant ||
                                                    s.State == States.FreeRunaway ||
                                                    s.State == States.FreeMixed ||
                                                    s.State == States.NoActionHeadStart ||
                                                    s.State == States.NoActionOverIncome ||
                                                    s.State == States.NotInDatabase);
        }

        public static bool ApplicationCanBeEdited(Application application)
        {
            // False as soon as any student is free, reduced, FreeFoster or NoActionHeadStart;
            // states such as FreeHomeless still allow editing.
            return !application.Students.Exists(s => 
                                                s.State == States.MealStatusFree ||
                                                s.State == States.NoActionHeadStart ||
                                                s.State == States.MealStatusReduced || 
                                                s.State == States.FreeFoster);
        }

        public static List<States> NotExportedDueToStates
        {
            // Builds a new list on each read, so a caller changing it does not affect later reads.
            get { return new List<States>{ States.FreeHomeless, States.FreeRunaway, States.FreeMigrant, States.FreeMixed, States.FreeDcb }; }
        }
    }
}
