/*
 * Checks the application-level predicates of ApplicationEvaluator on applications built by
 * TestData: whether every active student makes a special circumstance, whether the did-not-apply
 * answer is present, which individual states stay editable and which students count as active. The
 * class is in the Statics collection, so it never runs beside other tests that change the shared
 * income-on-special-circumstance setting, and its constructor sets that setting to false before
 * each test.
 */
using System.Linq;
using Common.Classes;
using Proxy_X.MealApplicationService;
using Xunit;

namespace MealApplications.Tests
{
    [Collection("Statics")]
    public class ApplicationEvaluatorTests
    {
        public ApplicationEvaluatorTests()
        {
            TestData.EvaluateIncomeOnSpecialCircumstance(false);
        }

        [Fact]
        public void SpecialCircumstanceNeedsEveryActiveStudent()
        {
            // One homeless student beside an ordinary one is not enough. Once the other is
            // deleted, the only active student is homeless, and that also makes the application
            // categorically eligible.
            var homeless = TestData.Student();
            homeless.IsHomeless = true;
            var other = TestData.Student();
            var application = TestData.Application(new[] { homeless, other });

            Assert.False(ApplicationEvaluator.IsSpecialCircumstance(application));

            other.IsDeleted = true;
            Assert.True(ApplicationEvaluator.IsSpecialCircumstance(application));
            Assert.True(ApplicationEvaluator.IsCategoricallyEligible(application));
        }

        [Fact]
        public void DidNotApplyIsReadFromTheApplicationData()
        {
            var application = TestData.Application(new[] { TestData.Student() });
            Assert.False(ApplicationEvaluator.DidNotApply(application));

            // A data entry of the DidNotApply field type with value "1" turns the answer on, and
            // that alone makes the application categorically eligible.
            application.Data.Add(new ExtendedData { Field = new Field { FieldTypeID = (int)FieldTypes.DidNotApply }, Value = "1" });

            Assert.True(ApplicationEvaluator.DidNotApply(application));
            Assert.True(ApplicationEvaluator.IsCategoricallyEligible(application));
        }

        [Fact]
        public void OnlyOpenStatesCanBeEdited()
        {
            Assert.True(ApplicationEvaluator.CanEditIndividual(new Individual { State = States.New }));
            Assert.True(ApplicationEvaluator.CanEditIndividual(new Individual { State = States.NotInDatabase }));
            Assert.False(ApplicationEvaluator.CanEditIndividual(new Individual { State = States.DirectCertReduced }));
        }

        [Fact]
        public void StudentsMarkedAsNotStudentsAreNotActive()
        {
            var notAStudent = TestData.Student();
            notAStudent.IsMarkedAsStudent = false;
            var application = TestData.Application(new[] { TestData.Student(), notAStudent });

            // Of two students, the one with IsMarkedAsStudent false is left out, so exactly one
            // stays active.
            Assert.Single(ApplicationEvaluator.ActiveStudents(application).ToList());
        }
    }
}
