/*
 * Describes one column chosen for a custom export, which is either a form field or one of the
 * custom values, and derives the column's header and type identifier from whichever was set. Each
 * constructor sets only its own enum plus Name and leaves the other enum at its default, so Header
 * and Type both test CustomValueType against None first. BooleanType is not set here; the
 * selection control writes it when its Value is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Classes;
using Proxy_X.MealApplicationService;

namespace Admin.Wizards.CustomExport
{
    public class SelectedValue
    {
        public string Name { get; set; }
        public FieldTypes FieldType { get; set; }
        public ExportFactoryCustomValueTypes CustomValueType { get; set; }
        /// <summary>
        /// Filled in from the format combo box of ExportSelectionControl; neither constructor sets
        /// it.
        /// </summary>
        public ExportBooleans BooleanType { get; set; }

        public SelectedValue(KeyValuePair<FieldTypes, string> kvp)
        {
            FieldType = kvp.Key;
            Name = kvp.Value;
        }

        public SelectedValue(KeyValuePair<ExportFactoryCustomValueTypes, string> kvp)
        {
            CustomValueType = kvp.Key;
            Name = kvp.Value;
        }

        /// <summary>
        /// A custom value other than None always wins, so a value built from a field must keep
        /// CustomValueType at None for the field rules below to apply.
        /// </summary>
        public string Header
        {
            get
            {
                if (CustomValueType != ExportFactoryCustomValueTypes.None)
                    return CustomValueType.ToString().AddSpaces();

                // Benefit fields, special circumstance fields, race fields, ethnicity fields and annual reason fields prefer the descriptive field name over the value of the enum field.
                if (FormUtility.BenefitFieldTypes.Contains(FieldType) || FormUtility.SpecialCircumstanceFieldTypes.Contains(FieldType) || FormUtility.RaceFieldTypes.Contains(FieldType) ||
                    FormUtility.EthnicityFieldTypes.Contains(FieldType) || FormUtility.AnnualReasonSelectionFieldTypes.Contains(FieldType))
                {
                    return !string.IsNullOrEmpty(Name) ? Name : FieldType.ContractName().AddSpaces();
                }

                // All other fields use the value of the enum field.
                return FieldType.ContractName().AddSpaces();
            }
        }

        /// <summary>
        /// Gives the type identifier for the column: a fixed string for each of the five handled
        /// custom values, otherwise the field's contract name without AddSpaces. Unlike Header, it
        /// never uses Name.
        /// </summary>
        public string Type
        {
            get
            {
                if (CustomValueType != ExportFactoryCustomValueTypes.None)
                {
                    switch (CustomValueType)
                    {
                        case ExportFactoryCustomValueTypes.ApplicationId: return "application_id";
                        case ExportFactoryCustomValueTypes.BatchId: return "batch_id";
                        case ExportFactoryCustomValueTypes.ScanDate: return "scan_time";
                        case ExportFactoryCustomValueTypes.ReleaseDate: return "release_date";
                        case ExportFactoryCustomValueTypes.ValidationDate: return "validation_date";

                        // Any custom value outside these five throws, so each new custom value
                        // needs its own case here.
                        default: throw new Exception("Unhandled ExportFactoryCustomValueType: " + CustomValueType);
                    }
                }

                return FieldType.ContractName();
            }
        }
    }
}
