/*
 * Checks which income fields FormUtility.AddIncomes adds to a group, by group type. An application
 * group gets one set of application student income fields, and a student group gets numbered
 * Income1 and Income2 sets, each made of dollars, cents and frequency in that order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Common.Classes;
using Proxy_X.MealApplicationService;
using Xunit;

namespace MealApplications.Tests
{
    public class FormUtilityTests
    {
        private static List<FieldTypes> AddIncomes(GroupTypes groupType, int incomeCount)
        {
            var group = new Group { GroupType = groupType, GroupTypeID = (int)groupType, Fields = new ObservableCollection<Field>() };
            FormUtility.AddIncomes(group, incomeCount, true, true, new List<FrequencyTypes> { FrequencyTypes.Weekly, FrequencyTypes.Annual });
            // Deleted fields are left out, and the types are read back from FieldTypeID, so the
            // comparison covers both the fields and the order they were added in.
            return group.Fields.Where(f => !f.IsDeleted).Select(f => (FieldTypes)f.FieldTypeID).ToList();
        }

        [Fact]
        public void TheApplicationGroupGetsTheApplicationIncomeAndAStudentGroupItsOwn()
        {
            Assert.Equal(new List<FieldTypes> { FieldTypes.ApplicationStudentIncomeDollars, FieldTypes.ApplicationStudentIncomeCents, FieldTypes.ApplicationStudentIncomeFrequency },
                AddIncomes(GroupTypes.Application, 1));

            Assert.Equal(new List<FieldTypes> { FieldTypes.Income1Dollars, FieldTypes.Income1Cents, FieldTypes.Income1Frequency, FieldTypes.Income2Dollars, FieldTypes.Income2Cents, FieldTypes.Income2Frequency },
                AddIncomes(GroupTypes.Student, 2));
        }
    }
}
