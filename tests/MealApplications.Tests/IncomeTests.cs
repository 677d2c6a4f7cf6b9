/*
 * Checks the income arithmetic in Common.Classes.Income: dollars and cents into a total,
 * conversion between frequencies through the year, and totals over many entries.
 */
using Proxy_X.MealApplicationService;
using Xunit;
using Income = Common.Classes.Income;

namespace MealApplications.Tests
{
    public class IncomeTests
    {
        [Fact]
        public void DollarsAndCentsMakeTheTotal()
        {
            Assert.Equal(12.34m, Income.TotalIncome(TestData.Income(12.34m, FrequencyTypes.Weekly)));
            // An Income with nothing set totals 0.
            Assert.Equal(0m, Income.TotalIncome(new Proxy_X.MealApplicationService.Income()));
        }

        [Theory]
        [InlineData(FrequencyTypes.Weekly, 5200)]
        [InlineData(FrequencyTypes.EveryTwoWeeks, 2600)]
        [InlineData(FrequencyTypes.TwiceMonthly, 2400)]
        [InlineData(FrequencyTypes.Monthly, 1200)]
        public void FrequenciesConvertThroughTheYear(FrequencyTypes from, int annual)
        {
            // 100 weekly is 5,200 a year (52 periods), every two weeks 2,600 (26), twice monthly
            // 2,400 (24) and monthly 1,200 (12). The conversion back is rounded to cents before it
            // is compared.
            Assert.Equal(annual, Income.ChangeFrequencies(100m, from, FrequencyTypes.Annually));
            Assert.Equal(100m, decimal.Round(Income.ChangeFrequencies(annual, FrequencyTypes.Annually, from), 2));
        }

        [Fact]
        public void MixedFrequenciesAreTotalledAnnuallyAndDeletedPeopleLeftOut()
        {
            var deleted = TestData.Member(TestData.Income(1000, FrequencyTypes.Weekly));
            deleted.IsDeleted = true;
            var application = TestData.Application(new[] { TestData.Student(TestData.Income(100, FrequencyTypes.Weekly)) },
                new[] { TestData.Member(TestData.Income(1000, FrequencyTypes.Monthly)), deleted });

            // The student's 100 weekly is 5,200 and the member's 1,000 monthly is 12,000. The
            // deleted member's 52,000 is left out, and the mixed frequencies give an annual total.
            var total = Income.GetTotalApplicationIncome(application);

            Assert.Equal(FrequencyTypes.Annually, total.FrequencyType);
            Assert.Equal(5200m + 12000m, total.Total);
        }

        [Fact]
        public void OneFrequencyIsKept()
        {
            // When every entry shares a frequency the total stays in it: 100 + 50.50 monthly is
            // 150.50, formatted with the M abbreviation.
            var total = Income.GetTotalIncome(new[] { TestData.Income(100, FrequencyTypes.Monthly), TestData.Income(50.5m, FrequencyTypes.Monthly) });

            Assert.Equal(FrequencyTypes.Monthly, total.FrequencyType);
            Assert.Equal(150.5m, total.Total);
            Assert.Equal("$150.50 M", Income.FormatIncomeWithFrequencyAbbreviation(total));
        }
    }
}
