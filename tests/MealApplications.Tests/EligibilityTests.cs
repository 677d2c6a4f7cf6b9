/*
 * Checks Eligibility.MakeDetermination against thresholds of 40,000 and 57,000 set through
 * TestData, with the special-circumstance income setting turned off by the constructor. The tests
 * show that categorical reasons (foster, a benefit number, a directly certified sibling, the
 * direct-cert-reduced state and homelessness) win over any income. They also show that mixed
 * income entries are totalled as yearly amounts. The Statics collection runs these tests one at a
 * time because they change shared settings.
 */
using Common.Classes;
using Proxy_X.MealApplicationService;
using Xunit;

namespace MealApplications.Tests
{
    [Collection("Statics")]
    public class EligibilityTests
    {
        public EligibilityTests()
        {
            TestData.EvaluateIncomeOnSpecialCircumstance(false);
            TestData.Thresholds(40000, 57000);
        }

        /// <summary>
        /// 30,000 is under 40,000 and so free, 50,000 lies between the two limits and is reduced,
        /// and 60,000 is over 57,000 and paid.
        /// </summary>
        [Theory]
        [InlineData(30000, Determination.Statuses.Free)]
        [InlineData(50000, Determination.Statuses.Reduced)]
        [InlineData(60000, Determination.Statuses.Paid)]
        public void IncomeAgainstTheHouseholdSizeThresholds(int annualIncome, Determination.Statuses expected)
        {
            var student = TestData.Student();
            // With a single monthly entry, the reported income stays the monthly amount, 2,500 for
            // 30,000, because one frequency is kept.
            var monthly = TestData.Income(annualIncome / 12m, FrequencyTypes.Monthly);
            var application = TestData.Application(new[] { student, TestData.Student() }, new[] { TestData.Member(monthly), TestData.Member() });

            var determination = Eligibility.MakeDetermination(application, student);

            Assert.Equal(expected, determination.Status);
            Assert.Equal(Determination.Reasons.Income, determination.Reason);
            Assert.Equal(Common.Classes.Income.TotalIncome(monthly), determination.Income);
        }

        [Fact]
        public void IncomesAsTheEditorsWriteThemAreTotalledAnnually()
        {
            var student = TestData.Student();
            // 30,000 a year plus 2,000 twice a month is 30,000 + 24 × 2,000 = 78,000, which is
            // over the reduced limit and so paid.
            var application = TestData.Application(new[] { student, TestData.Student() },
                new[] { TestData.Member(TestData.Income(30000, FrequencyTypes.Yearly), TestData.Income(2000, FrequencyTypes.TwicePerMonth)), TestData.Member() });

            var determination = Eligibility.MakeDetermination(application, student);
            Assert.Equal(Determination.Statuses.Paid, determination.Status);
            Assert.Equal(78000m, determination.Income);

            // 3,000 every other week is 78,000 a year and paid, yet the application total keeps
            // its single frequency and is shown with the 2W abbreviation.
            var everyOtherWeek = TestData.Application(new[] { student }, new[] { TestData.Member(TestData.Income(3000, FrequencyTypes.EveryOtherWeek)), TestData.Member() });
            Assert.Equal(Determination.Statuses.Paid, Eligibility.MakeDetermination(everyOtherWeek, student).Status);
            Assert.Equal("$3,000.00 2W", Common.Classes.Income.FormatIncomeWithFrequencyAbbreviation(Common.Classes.Income.GetTotalApplicationIncome(everyOtherWeek)));
        }

        [Fact]
        public void CategoricalEligibilityComesBeforeIncome()
        {
            // 200,000 a year would make any student paid, so each free or direct-cert result below
            // comes from its categorical reason.
            var rich = TestData.Member(TestData.Income(200000, FrequencyTypes.Annually));

            var foster = TestData.Student();
            foster.IsFoster = true;
            var determination = Eligibility.MakeDetermination(TestData.Application(new[] { foster }, new[] { rich }), foster);
            Assert.Equal(Determination.Statuses.Free, determination.Status);
            Assert.Equal(Determination.Reasons.Foster, determination.Reason);

            var student = TestData.Student();
            var withBenefit = TestData.Application(new[] { student }, new[] { rich });
            withBenefit.BenefitNumber = "SNAP123";
            Assert.Equal(Determination.Reasons.Benefit, Eligibility.MakeDetermination(withBenefit, student).Reason);

            var sibling = TestData.Student();
            var certified = TestData.Student();
            certified.IsDirectCert = true;
            // The sibling is not certified itself, but another certified student on the same
            // application extends direct certification to it.
            var extended = Eligibility.MakeDetermination(TestData.Application(new[] { sibling, certified }, new[] { rich }), sibling);
            Assert.Equal(Determination.Statuses.DirectCert, extended.Status);
            Assert.Equal(Determination.Reasons.ExtendedDirectCert, extended.Reason);
        }

        [Fact]
        public void ADirectCertReducedStudentIsReducedUnlessIgnored()
        {
            var student = TestData.Student();
            student.State = States.DirectCertReduced;
            var application = TestData.Application(new[] { student }, new[] { TestData.Member(TestData.Income(200000, FrequencyTypes.Annually)) });

            // Passing true as the third argument sets the direct-cert-reduced state aside, and the
            // 200,000 income then makes the student paid.
            Assert.Equal(Determination.Reasons.DirectCertReduced, Eligibility.MakeDetermination(application, student).Reason);
            Assert.Equal(Determination.Statuses.Paid, Eligibility.MakeDetermination(application, student, true).Status);
        }

        [Fact]
        public void HomelessStudentsMakeASpecialCircumstanceUnlessTheDistrictEvaluatesIncome()
        {
            var student = TestData.Student();
            student.IsHomeless = true;
            var application = TestData.Application(new[] { student }, new[] { TestData.Member(TestData.Income(200000, FrequencyTypes.Annually)) });

            Assert.Equal(Determination.Reasons.SpecialCircumstance, Eligibility.MakeDetermination(application, student).Reason);

            // With the setting on, the homeless student's income is evaluated and 200,000 makes it
            // paid. The next test's constructor turns the setting off again.
            TestData.EvaluateIncomeOnSpecialCircumstance(true);
            Assert.Equal(Determination.Statuses.Paid, Eligibility.MakeDetermination(application, student).Status);
        }
    }
}
