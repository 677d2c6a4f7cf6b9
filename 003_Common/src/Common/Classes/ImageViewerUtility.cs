/*
 * Turns a form's field zones into highlight boxes drawn over a scanned image. GetRectangle finds
 * the box that encloses every zone of a set of fields, moves it by the caller's offset and pads it
 * on each side by RECT_BUFFER. CreateStrikeoutForIndividual builds on that box and narrows it to a
 * thin red band across its middle. CreateHighlightForField builds green highlights for one field.
 * Depending on the field's type, it fills in text from the application or the individual, or
 * circles the zone that matches an income's frequency. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ImageViewer;
using Proxy_X.MealApplicationService;

namespace Common.Classes
{
    public class ImageViewerUtility
    {
        /// <summary>
        /// Marker for "no minimum found yet" in GetRectangle. A zone whose X or Y is exactly this
        /// value is treated as if no minimum had been found.
        /// </summary>
        private const double NO_VALUE = -99999;
        /// <summary>
        /// Padding added on each side of the rectangle, so its width and height each grow by twice
        /// this, 100 in all.
        /// </summary>
        private const int RECT_BUFFER = 50;

        /// <summary>
        /// Makes two passes over every zone of every field: the first finds the smallest X and Y,
        /// the second finds the farthest right and bottom edges measured from those minimums. If no
        /// field has any zone, x and y stay at NO_VALUE and w and h at 0, so the rectangle sits at
        /// NO_VALUE plus offset minus the buffer, with size 100 by 100.
        /// </summary>
        public static Rect GetRectangle(List<Field> fields, Point offset)
        {
            double x = NO_VALUE;
            double y = NO_VALUE;

            fields.ForEach(f =>
            {
                f.Zones.ToList().ForEach(z =>
                {
                    // The first zone seen replaces the marker, and every later zone keeps the
                    // smaller of its own value and the running one.
                    x = x == NO_VALUE ? z.X : z.X < x ? z.X : x;
                    y = y == NO_VALUE ? z.Y : z.Y < y ? z.Y : y;
                });
            });

            // Starting at 0 keeps the width and height from going negative, which a Rect would not
            // accept.
            double w = 0;
            double h = 0;

            fields.ForEach(f =>
            {
                f.Zones.ToList().ForEach(z =>
                {
                    // The right edge is taken relative to the minimum X, so a zone further left
                    // than another does not shrink the result.
                    var _w = z.X + z.Width - x;
                    w = _w > w ? _w : w;

                    var _h = z.Y + z.Height - y;
                    h = _h > h ? _h : h;
                });
            });

            // Example: zones (10,20,w30,h5) and (50,18,w20,h10) give x=10 and y=18,
            // w=max(30,60)=60 and h=max(7,10)=10. The result is a Rect at (offset.X-40,
            // offset.Y-32) of size 160 by 110.
            return new Rect(x + offset.X - RECT_BUFFER, y + offset.Y - RECT_BUFFER, w + (RECT_BUFFER * 2), h + (RECT_BUFFER * 2));
        }

        /// <summary>
        /// Draws a line through an individual's fields. It starts from the padded enclosing box, so
        /// the band's position and thickness include the buffer.
        /// </summary>
        public static Highlight CreateStrikeoutForIndividual(List<Field> fields, Point offset)
        {
            Rect highlight = ImageViewerUtility.GetRectangle(fields, offset);

            // Moves the top to the box's vertical middle less 2. For a padded height of 110, Y
            // grows by 55-2=53.
            highlight.Y = highlight.Y + highlight.Height / 2 - 2;
            // The band is one eighth of the padded height (110 gives 13.75) but never thinner than
            // 1.
            highlight.Height = highlight.Height / 8;
            highlight.Height = highlight.Height < 1 ? 1 : highlight.Height;

            return new Highlight(highlight, Highlight.HighlightColors.Red);
        }

        /// <summary>
        /// Returns one highlight for most field types. For a date of birth that has a value, it
        /// returns one per zone instead. A null field gives an empty list. Otherwise the field
        /// needs at least one zone, because First and Last are called on its zones.
        /// </summary>
        public static List<Highlight> CreateHighlightForField(Field field, Proxy_X.MealApplicationService.Application application, Individual individual, Point offset)
        {
            List<Highlight> retVal = new List<Highlight>();

            if (field == null)
                return retVal;

            // Income slots 1 to 4 map to list indexes 0 to 3, and a slot is null when the
            // individual has fewer incomes. The IncomeOther cases below then leave their highlight
            // without text.
            var income1 = individual.Incomes.Count >= 1 ? individual.Incomes[0] : null;
            var income2 = individual.Incomes.Count >= 2 ? individual.Incomes[1] : null;
            var income3 = individual.Incomes.Count >= 3 ? individual.Incomes[2] : null;
            var income4 = individual.Incomes.Count >= 4 ? individual.Incomes[3] : null;

            // The default box runs from the first zone's left edge to the last zone's right edge
            // and uses only the first zone's height. This assumes the zones lie in one row,
            // ordered left to right.
            var x = field.Zones.First().X + offset.X;
            var y = field.Zones.First().Y + offset.Y;
            var w = field.Zones.Last().X + field.Zones.Last().Width - field.Zones.First().X;
            var h = field.Zones.First().Height;
            Highlight h1 = new Highlight(x, y, w, h, Highlight.HighlightColors.Green);

            // Cases that only break keep h1 as a bare green box, with no text or overlay type set
            // here.
            switch (field.FieldType.Type)
            {
                case FieldTypes.ChildFirstName:
                    h1.Text = individual.FirstName;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    break;
                case FieldTypes.ChildLastName:
                    h1.Text = individual.LastName;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    break;
                case FieldTypes.ChildDateOfBirth:
                    if (individual.BirthDate.HasValue)
                    {
                        // The date goes into separate zones: month, day and two-digit year. Each
                        // zone gets its own centered highlight, so retVal is no longer empty and
                        // h1 is not added at the end.
                        string content = string.Empty;
                        field.Zones.ToList().ForEach(z =>
                        {
                            // The position in Zones picks the part. Content is not reset between
                            // zones, so a fourth or later zone repeats the year text.
                            switch (field.Zones.IndexOf(z))
                            {
                                case 0: content = individual.BirthDate.Value.ToString("MM"); break;
                                case 1: content = individual.BirthDate.Value.ToString("dd"); break;
                                case 2: content = individual.BirthDate.Value.ToString("yy"); break;
                            }

                            retVal.Add(new Highlight(z.X + offset.X, z.Y + offset.Y, z.Width, z.Height, Highlight.HighlightColors.Green)
                            {
                                Text = content,
                                OverlayType = Highlight.OverlayTypes.Text,
                                OverlayHorizontalAlignment = HorizontalAlignment.Center
                            });
                        });
                    }
                    break;
                case FieldTypes.ChildIsFosterTrue:
                    // Checkbox fields show a centered "X" when the flag is true and empty text
                    // otherwise, but still return the highlight.
                    h1.Text = individual.IsFoster ? "X" : string.Empty;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    h1.OverlayHorizontalAlignment = HorizontalAlignment.Center;
                    break;
                case FieldTypes.BenefitsCaseNumber:
                    h1.Text = application.BenefitNumber;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    break;
                case FieldTypes.BenefitsSigner:
                    h1.Text = application.BenefitSigner;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    break;
                case FieldTypes.BenefitsSSN:
                    h1.Text = application.SSN;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    break;
                case FieldTypes.BenefitsNoSSN:
                    // HasNoSSN is a string here, and only the exact value "1" marks the box.
                    h1.Text = application.HasNoSSN == "1" ? "X" : string.Empty;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    break;
                // These earnings fields, and the two totals further down, return the plain default
                // box with no text.
                case FieldTypes.IncomeEarnings1FirstName:
                    break;
                case FieldTypes.IncomeEarnings1LastName:
                    break;
                case FieldTypes.IncomeEarnings1MI:
                    break;
                case FieldTypes.IncomeEarnings1Amount:
                    break;
                case FieldTypes.IncomeEarnings2FirstName:
                    break;
                case FieldTypes.IncomeEarnings2LastName:
                    break;
                case FieldTypes.IncomeEarnings2MI:
                    break;
                case FieldTypes.IncomeEarnings2Amount:
                    break;
                case FieldTypes.IncomeEarnings3FirstName:
                    break;
                case FieldTypes.IncomeEarnings3LastName:
                    break;
                case FieldTypes.IncomeEarnings3MI:
                    break;
                case FieldTypes.IncomeEarnings3Amount:
                    break;
                case FieldTypes.IncomeEarnings4FirstName:
                    break;
                case FieldTypes.IncomeEarnings4LastName:
                    break;
                case FieldTypes.IncomeEarnings4MI:
                    break;
                case FieldTypes.IncomeEarnings4Amount:
                    break;
                // Dollars are right-aligned so that they end next to the separate cents field.
                case FieldTypes.IncomeOther1DollarAmount:
                    if (income1 != null)
                    {
                        h1.Text = income1.Dollars.HasValue ? income1.Dollars.Value.ToString() : string.Empty;
                        h1.OverlayType = Highlight.OverlayTypes.Text;
                        h1.OverlayHorizontalAlignment = HorizontalAlignment.Right;
                    }
                    break;
                case FieldTypes.IncomeOther1CentsAmount:
                    if (income1 != null)
                    {
                        // Cents gain a leading point and are padded to two digits: 5 becomes
                        // ".05". PadLeft never truncates, so 123 would show as ".123".
                        h1.Text = income1.Cents.HasValue ? "." + income1.Cents.Value.ToString().PadLeft(2, '0') : string.Empty;
                        h1.OverlayType = Highlight.OverlayTypes.Text;
                    }
                    break;
                case FieldTypes.IncomeOther1Frequency:
                    if (income1 != null)
                    {
                        // SingleOrDefault throws if more than one zone has this frequency. If no
                        // zone matches, h1 stays as the default spanning box without an overlay.
                        var z = field.Zones.SingleOrDefault(z2 => z2.FrequencyType == income1.FrequencyType);

                        if (z != null)
                        {
                            // Replaces the spanning box with a box around the one matching zone,
                            // marked with a circle overlay instead of text.
                            h1 = new Highlight(z.X + offset.X, z.Y + offset.Y, z.Width, z.Height, Highlight.HighlightColors.Green);
                            h1.OverlayType = Highlight.OverlayTypes.Circle;
                        }
                    }
                    break;
                // Slots 2 to 4 repeat slot 1's dollars, cents and frequency handling, each reading
                // its own income.
                case FieldTypes.IncomeOther2DollarAmount:
                    if (income2 != null)
                    {
                        h1.Text = income2.Dollars.HasValue ? income2.Dollars.Value.ToString() : string.Empty;
                        h1.OverlayType = Highlight.OverlayTypes.Text;
                        h1.OverlayHorizontalAlignment = HorizontalAlignment.Right;
                    }
                    break;
                case FieldTypes.IncomeOther2CentsAmount:
                    if (income2 != null)
                    {
                        h1.Text = income2.Cents.HasValue ? "." + income2.Cents.Value.ToString().PadLeft(2, '0') : string.Empty;
                        h1.OverlayType = Highlight.OverlayTypes.Text;
                    }
                    break;
                case FieldTypes.IncomeOther2Frequency: 
                    if (income2 != null)
                    {
                        var z = field.Zones.SingleOrDefault(z2 => z2.FrequencyType == income2.FrequencyType);

                        if (z != null)
                        {
                            h1 = new Highlight(z.X + offset.X, z.Y + offset.Y, z.Width, z.Height, Highlight.HighlightColors.Green);
                            h1.OverlayType = Highlight.OverlayTypes.Circle;
                        }
                    }
                    break;
                case FieldTypes.IncomeOther3DollarAmount:
                    if (income3 != null)
                    {
                        h1.Text = income3.Dollars.HasValue ? income3.Dollars.Value.ToString() : string.Empty;
                        h1.OverlayType = Highlight.OverlayTypes.Text;
                        h1.OverlayHorizontalAlignment = HorizontalAlignment.Right;
                    }
                    break;
                case FieldTypes.IncomeOther3CentsAmount:
                    if (income3 != null)
                    {
                        h1.Text = income3.Cents.HasValue ? "." + income3.Cents.Value.ToString().PadLeft(2, '0') : string.Empty;
                        h1.OverlayType = Highlight.OverlayTypes.Text;
                    }
                    break;
                case FieldTypes.IncomeOther3Frequency:
                    if (income3 != null)
                    {
                        var z = field.Zones.SingleOrDefault(z2 => z2.FrequencyType == income3.FrequencyType);

                        if (z != null)
                        {
                            h1 = new Highlight(z.X + offset.X, z.Y + offset.Y, z.Width, z.Height, Highlight.HighlightColors.Green);
                            h1.OverlayType = Highlight.OverlayTypes.Circle;
                        }
                    }
                    break;
                case FieldTypes.IncomeOther4DollarAmount:
                    if (income4 != null)
                    {
                        h1.Text = income4.Dollars.HasValue ? income4.Dollars.Value.ToString() : string.Empty;
                        h1.OverlayType = Highlight.OverlayTypes.Text;
                        h1.OverlayHorizontalAlignment = HorizontalAlignment.Right;
                    }
                    break;
                case FieldTypes.IncomeOther4CentsAmount:
                    if (income4 != null)
                    {
                        h1.Text = income4.Cents.HasValue ? "." + income4.Cents.Value.ToString().PadLeft(2, '0') : string.Empty;
                        h1.OverlayType = Highlight.OverlayTypes.Text;
                    }
                    break;
                case FieldTypes.IncomeOther4Frequency:
                    if (income4 != null)
                    {
                        var z = field.Zones.SingleOrDefault(z2 => z2.FrequencyType == income4.FrequencyType);

                        if (z != null)
                        {
                            h1 = new Highlight(z.X + offset.X, z.Y + offset.Y, z.Width, z.Height, Highlight.HighlightColors.Green);
                            h1.OverlayType = Highlight.OverlayTypes.Circle;
                        }
                    }
                    break;
                // Marks the no-income box from the individual's flag, in the same way as the other
                // checkbox fields.
                case FieldTypes.IncomeNone:
                    h1.Text = individual.NoIncome ? "X" : string.Empty;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    h1.OverlayHorizontalAlignment = HorizontalAlignment.Center;
                    break;
                case FieldTypes.IncomeGrandTotal:
                    break;
                case FieldTypes.IncomeTotalBenefitHouseHoldSize:
                    break;
                // Student number, grade and school ID are copied as given, left in the default
                // alignment.
                case FieldTypes.ChildStudentNumber:
                    h1.Text = individual.StudentNumber;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    break;
                case FieldTypes.ChildGrade:
                    h1.Text = individual.Grade;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    break;
                case FieldTypes.ChildSchoolID:
                    h1.Text = individual.SchoolID;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    break;
                case FieldTypes.ChildIsHomelessTrue:
                    h1.Text = individual.IsHomeless ? "X" : string.Empty;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    h1.OverlayHorizontalAlignment = HorizontalAlignment.Center;
                    break;
                case FieldTypes.ChildIsMigrantTrue:
                    h1.Text = individual.IsMigrant ? "X" : string.Empty;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    h1.OverlayHorizontalAlignment = HorizontalAlignment.Center;
                    break;
                case FieldTypes.ChildIsRunawayTrue:
                    h1.Text = individual.IsRunaway ? "X" : string.Empty;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    h1.OverlayHorizontalAlignment = HorizontalAlignment.Center;
                    break;
                case FieldTypes.ChildIsHeadStartTrue:
                    h1.Text = individual.IsHeadStart ? "X" : string.Empty;
                    h1.OverlayType = Highlight.OverlayTypes.Text;
                    h1.OverlayHorizontalAlignment = HorizontalAlignment.Center;
                    break;
            }

            // Every path except a date of birth that has a value leaves retVal empty, so the
            // single default or adjusted h1 is returned.
            if (retVal.Count == 0)
                retVal.Add(h1);

            return retVal;
        }
    }
}
