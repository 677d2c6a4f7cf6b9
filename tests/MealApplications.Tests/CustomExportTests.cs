/*
 * Checks the column type and header that SelectedValue derives for the custom export wizard.
 */
using System.Collections.Generic;
using Admin.Wizards.CustomExport;
using Proxy_X.MealApplicationService;
using Xunit;

namespace MealApplications.Tests
{
    public class CustomExportTests
    {
        [Fact]
        public void CustomValuesExportUnderTheirColumnNames()
        {
            // A custom value takes its lower-case, underscore-joined name as the type and its
            // spaced enum name as the header, ignoring the display text passed with it.
            var value = new SelectedValue(new KeyValuePair<ExportFactoryCustomValueTypes, string>(ExportFactoryCustomValueTypes.ApplicationId, "Application"));

            Assert.Equal("application_id", value.Type);
            Assert.Equal("Application Id", value.Header);
        }

        [Fact]
        public void DescriptiveFieldsKeepTheirNameAndOthersTheEnumName()
        {
            // A benefit case number keeps the given text as its header and exports as
            // BenefitType2. A birth date's header comes from its spaced enum name instead of the
            // text given.
            var benefit = new SelectedValue(new KeyValuePair<FieldTypes, string>(FieldTypes.BenefitCaseNumber, "SNAP case"));
            var birthDate = new SelectedValue(new KeyValuePair<FieldTypes, string>(FieldTypes.BirthDate, "DOB"));

            Assert.Equal("SNAP case", benefit.Header);
            Assert.Equal("BenefitType2", benefit.Type);
            Assert.Equal("Birth Date", birthDate.Header);
        }
    }
}
