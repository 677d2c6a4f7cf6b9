/*
 * Totals and converts income amounts from the meal-application service. The total methods gather
 * income records from students, household members or individuals, skipping those marked deleted.
 * GetTotalIncome then picks a common frequency and sums every record converted to it through
 * GetValueForFrequency and ChangeFrequencies, which pass through a yearly figure. TotalIncome
 * joins the nullable dollar and cent parts into one decimal, and the format helpers turn amounts
 * into currency text with a frequency letter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Proxy_X.MealApplicationService;
using System.Collections.ObjectModel;
using ServiceIncome = Proxy_X.MealApplicationService.Income;

namespace Common.Classes
{
	public class Income
	{
		#region Private Constants

		private const int WEEKS_IN_A_YEAR = 52;
		private const int MONTHS_IN_A_YEAR = 12;
		private const int YEARS_IN_A_YEAR = 1;

		#endregion Private Constants

		#region Public Constants

		public const string MONEY_FORMAT = "$##,##0.00";

		#endregion Public Constants

		#region Public Static Readonly Variables

		public static readonly decimal NO_MONEY = 0.0m;

		#endregion Public Static Readonly Variables

		#region Public Methods

		public static ServiceIncome GetTotalStudentIncome(Application application)
		{
			// Only incomes of students not marked deleted are counted; the application-level
			// StudentIncome is added on top when it is present.
			List<ServiceIncome> incomes = application.Students.Where(s => !s.IsDeleted).SelectMany(s => s.Incomes).ToList();
			if (application.StudentIncome != null)
				incomes.Add(application.StudentIncome);

			return GetTotalIncome(incomes);
		}

		public static ServiceIncome GetTotalApplicationIncome(Application application)
		{
			// Same as the student total, plus the incomes of household members not marked deleted.
			List<ServiceIncome> incomes = application.Students.Where(s => !s.IsDeleted)
				.SelectMany(s => s.Incomes)
				.Concat(application.HouseHoldMembers.Where(h => !h.IsDeleted).SelectMany(hhm => hhm.Incomes))
				.ToList();
			if (application.StudentIncome != null)
				incomes.Add(application.StudentIncome);

			return GetTotalIncome(incomes);
		}

		public static ServiceIncome GetTotalIncomeForIndividuals(ObservableCollection<Individual> individuals)
		{
			return GetTotalIncome(individuals.Where(i => !i.IsDeleted).SelectMany(s => s.Incomes).Where(i => i != null));
		}

		public static ServiceIncome GetTotalIncomeForIndividualsByIncomeType(ObservableCollection<Individual> individuals, IEnumerable<int> incomeTypeFieldIDs)
		{
			// Only incomes whose DollarsFieldID appears in the given list are summed, so the list
			// selects which income types count.
			return GetTotalIncome(individuals.Where(i => !i.IsDeleted).SelectMany(s => s.Incomes).Where(i => i != null && incomeTypeFieldIDs.Contains(i.DollarsFieldID)));
		}

		public static ServiceIncome GetTotalIncomeForIndividual(Individual individual)
		{
			return GetTotalIncome(individual.Incomes.Where(i => i != null));
		}

		public static ServiceIncome GetTotalIncome(IEnumerable<ServiceIncome> incomes)
		{
			// An empty sequence yields a zero income with Unknown frequency.
			if (incomes.Count() > 0)
			{
				// Zero or negative amounts are ignored when choosing the frequency, though the sum
				// below still includes every income.
				IEnumerable<ServiceIncome> filteredIncomes = incomes.Where(i => TotalIncome(i) > 0.00m);
				bool hasMultipleFrequencies = filteredIncomes.Select(i => i.FrequencyType).Distinct().Count() > 1;
				ServiceIncome defined = filteredIncomes.FirstOrDefault(i => i.FrequencyType != FrequencyTypes.Unknown);
				// A single shared frequency among positive incomes is kept; mixed frequencies
				// (Unknown counts as one of them) or only Unknown ones fall back to Annually. For
				// example, weekly $100 and monthly $500 give Annually: 5200 + 6000 = 11200.
				FrequencyTypes freq = (hasMultipleFrequencies || defined == null) ? FrequencyTypes.Annually
					: defined.FrequencyType;
				decimal total = incomes.Sum(i => GetValueForFrequency(freq, i));
				// Dollars and Cents are truncated from the total, so 433.333... becomes 433
				// dollars and 33 cents, while Total keeps full precision.
				return new ServiceIncome()
				{
					Dollars = (int)total,
					Cents = (int)((total - (int)total) * 100),
					FrequencyType = freq,
					Total = total,
				};
			}
			else
			{
				return new ServiceIncome()
				{
					Dollars = 0,
					Cents = 0,
					FrequencyType = FrequencyTypes.Unknown,
					Total = 0m,
				};
			}
		}

		/// <summary>
		/// Helper method for returning the actual income value for and income object.
		/// </summary>
		public static decimal TotalIncome(ServiceIncome income)
		{
			// Missing parts count as zero, so Dollars 5 with Cents 7 gives 5.07.
			decimal dollars = income.Dollars ?? 0;
			decimal cents = income.Cents != null ? (income.Cents.Value / 100m) : 0;
			return dollars + cents;
		}

		/// <summary>
		/// Helper method for returning proper value for an income object based on a frequency.
		/// </summary>
		public static decimal GetValueForFrequency(FrequencyTypes frequency, ServiceIncome income)
		{
			// A record with neither part set is worth zero instead of being converted.
			decimal result = (income.Dollars == null && income.Cents == null)
				? 0.0m
				: ChangeFrequencies(TotalIncome(income), income.FrequencyType, frequency);
			return result;
		}

		/// <summary>
		/// Returns the formatted income value followed by the frequency of that value.
		/// </summary>
		public static string FormatIncomeWithFrequencyAbbreviation(ServiceIncome income)
		{
			decimal value = TotalIncome(income);
			// The space is always appended, but the abbreviation only when the amount is positive,
			// so a zero amount shows no letter.
			return value.ToString(MONEY_FORMAT) + " " + ((value > 0) ? AbbreviateFrequency(income.FrequencyType) : string.Empty); ;
		}

		public static string FormatIncome(ServiceIncome income)
		{
			return TotalIncome(income).ToString(MONEY_FORMAT);

		}

		/// <summary>
		/// Helper method for creating a one letter shortcut for the given 
		/// frequency enumeration.
		/// </summary>
		public static string AbbreviateFrequency(FrequencyTypes frequency)
		{
			// Unknown and any unlisted frequency yield "?".
			string result = "?";
			switch (frequency)
			{
				case FrequencyTypes.Weekly: result = "W"; break;
				case FrequencyTypes.EveryTwoWeeks: result = "2W"; break;
				case FrequencyTypes.Monthly: result = "M"; break;
				case FrequencyTypes.TwiceMonthly: result = "2M"; break;
				case FrequencyTypes.Annually: result = "A"; break;
				default: break;
			}
			return result;
		}

		/// <summary>
		/// Converts one income frequency to another.
		/// </summary>
		public static decimal ChangeFrequencies(decimal income, FrequencyTypes oldFrequency, FrequencyTypes newFrequency)
		{
			decimal result = 0.0m;
			decimal intermediateResult = 0.0m;
			// The amount is first scaled to a yearly figure, then divided down to the target
			// frequency. Unknown is treated as monthly both ways, and an unlisted frequency leaves
			// the value at zero. Example: 100 weekly to monthly is 100 * 52 = 5200, then 5200 / 12
			// = 433.33...
			switch (oldFrequency)
			{
				case FrequencyTypes.Weekly:
					intermediateResult = (income * WEEKS_IN_A_YEAR);
					break;
				case FrequencyTypes.EveryTwoWeeks:
					intermediateResult = (income * 26);
					break;
				case FrequencyTypes.Monthly:
				case FrequencyTypes.Unknown:
					intermediateResult = (income * MONTHS_IN_A_YEAR);
					break;
				case FrequencyTypes.TwiceMonthly:
					// Twice monthly means 24 payments a year.
					intermediateResult = ((income * MONTHS_IN_A_YEAR) * 2);
					break;
				case FrequencyTypes.Annually: intermediateResult = (income) * YEARS_IN_A_YEAR; break;
				default: break;
			}

			switch (newFrequency)
			{
				case FrequencyTypes.Weekly:
					result = (intermediateResult / WEEKS_IN_A_YEAR);
					break;
				case FrequencyTypes.EveryTwoWeeks:
					result = (intermediateResult / 26);
					break;
				case FrequencyTypes.Monthly:
				case FrequencyTypes.Unknown:
					result = (intermediateResult / MONTHS_IN_A_YEAR);
					break;
				case FrequencyTypes.TwiceMonthly:
					result = (intermediateResult / 24);
					break;
				case FrequencyTypes.Annually:
					result = (intermediateResult / YEARS_IN_A_YEAR);
					break;

				default: break;
			}
			return result;
		}

		#endregion Public Methods
	}
}
