/*
 * Builds service-shaped test fixtures and plants a district setting and income thresholds into
 * static state that the eligibility code reads. Student, Member and Income compose into
 * Application, while the setting and Thresholds helpers overwrite process-wide static fields.
 * Those fields stay shared between tests, so set them before each evaluation.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Common.Classes;
using Proxy_X.MealApplicationService;

namespace MealApplications.Tests
{
    /// <summary>Builds applications, forms and settings from Proxy_X's classes, as the service would send them.</summary>
    internal static class TestData
    {
        public static Individual Student(params Proxy_X.MealApplicationService.Income[] incomes)
        {
            // An empty params call still yields an empty, non-null income list; Member differs
            // only in leaving IsStudent and the names at their defaults.
            return new Individual { IsStudent = true, State = States.New, Incomes = new ObservableCollection<Proxy_X.MealApplicationService.Income>(incomes), FirstName = "Ann", LastName = "Lee" };
        }

        public static Individual Member(params Proxy_X.MealApplicationService.Income[] incomes)
        {
            return new Individual { State = States.New, Incomes = new ObservableCollection<Proxy_X.MealApplicationService.Income>(incomes) };
        }

        public static Proxy_X.MealApplicationService.Income Income(decimal dollars, FrequencyTypes frequency)
        {
            // Truncates rather than rounds: 12.345 gives Dollars 12 and Cents 34, and -1.5 gives
            // -1 and -50.
            return new Proxy_X.MealApplicationService.Income { Dollars = (int)dollars, Cents = (int)((dollars - (int)dollars) * 100), FrequencyType = frequency };
        }

        public static Application Application(IEnumerable<Individual> students, IEnumerable<Individual> members = null)
        {
            return new Application
            {
                Students = new ObservableCollection<Individual>(students),
                HouseHoldMembers = new ObservableCollection<Individual>(members ?? new Individual[0]),
                Data = new ObservableCollection<ExtendedData>(),
                BrokenRuleIDs = new ObservableCollection<int>(),
            };
        }

        /// <summary>The district setting the evaluator reads, as the login hands it over.</summary>
        public static void EvaluateIncomeOnSpecialCircumstance(bool evaluate)
        {
            // Replaces the whole settings list, so any other setting placed earlier is lost.
            Statics.Settings = new List<Setting> { new Setting { Name = "Evaluate Income on Special Circumstance Applications", Value = evaluate ? "Yes" : "No" } };
        }

        /// <summary>Annual free / reduced limits by household size, as GetIncomeThresholds returns them (key 0: each further member).</summary>
        public static void Thresholds(int freeForFour, int reducedForFour)
        {
            SetThresholds("_freeIncomeThresholds", freeForFour);
            SetThresholds("_reducedIncomeThresholds", reducedForFour);
        }

        private static void SetThresholds(string field, int forFour)
        {
            var table = new Dictionary<int, Dictionary<string, int>>();
            for (int size = 0; size <= 8; size++)
            {
                // Key 0 holds the per-member step forFour/8, and other sizes grow linearly from
                // size 4: with forFour 40000 the step is 5000, size 1 is 25000 and size 8 is
                // 60000.
                int annual = size == 0 ? forFour / 8 : forFour + (size - 4) * (forFour / 8);
                table[size] = new Dictionary<string, int> { { "Annual", annual }, { "Monthly", annual / 12 }, { "Weekly", annual / 52 }, { "TwoWeeks", annual / 26 }, { "TwiceMonth", annual / 24 } };
            }
            // Skips IncomeTresholds' constructors, so the private table set next is its only
            // populated state.
            var thresholds = (IncomeTresholds)FormatterServices.GetUninitializedObject(typeof(IncomeTresholds));
            typeof(IncomeTresholds).GetField("_thresholds", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(thresholds, table);
            // Writes a static field, so every later evaluation in the process sees this table.
            typeof(Eligibility).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, thresholds);
        }
    }
}
