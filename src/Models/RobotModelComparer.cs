/*
 * Finds each model's family as the first identifier whose pattern matches. It then compares the
 * two models by family position, number and suffix, or falls back to case-insensitive ordinal text
 * order. Each pattern is the family text followed by ModelRegex's pattern. Matching ignores case
 * and is not anchored at the start, so the family may appear anywhere in the model string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    /// <summary>
    /// Orders known families by their position in RobotFamilyIdentifiers, then by model number,
    /// then by suffix; unknown models come before them, in plain text order.
    /// </summary>
    public class RobotModelComparer : Comparer<string>
    {
        /// <summary>
        /// Group 1 captures the digit run and group 2 captures everything after it to the end.
        /// Singleline lets the suffix span line breaks.
        /// </summary>
        private static readonly Regex ModelRegex = new Regex(@"(\d+)(.*)$", RegexOptions.Compiled | RegexOptions.Singleline);

        private string GetModelNumber(Match familyMatch)
        {
            if (familyMatch == null)
            {
                throw new ArgumentNullException("familyMatch");
            }

            return familyMatch.Groups[1].Value;
        }

        private string GetFamily(string model)
        {
            // The order of the identifiers matters: the first match wins. The result is null when
            // none match.
            return RobotFamilies.RobotFamilyIdentifiers.FirstOrDefault(o => GetModelMatch(model, o).Success);
        }

        private Match GetModelMatch(string model, string family)
        {
            if (model == null)
            {
                throw new ArgumentNullException("model");
            }

            // The ModelRegex object is turned into its pattern text here. So the family string is
            // read as regex syntax, and the Compiled option is not carried over.
            return Regex.Match(model,
                family + ModelRegex,
                 RegexOptions.IgnoreCase);
        }

        public override int Compare(string model1, string model2)
        {
            if (model1 == null)
            {
                throw new ArgumentNullException("model1");
            }

            if (model2 == null)
            {
                throw new ArgumentNullException("model2");
            }

            int result;
            string family1 = GetFamily(model1), family2 = GetFamily(model2);
            // Known families are compared by index, number and suffix.
            if (family1 != null && family2 != null)
            {
                // For example, if family1 is at index 0 and family2 is at index 2, the result is
                // -2 and model1 sorts first. Only the sign matters to callers.
                var familyIndexDifference = Array.IndexOf(RobotFamilies.RobotFamilyIdentifiers, family1)
                                            - Array.IndexOf(RobotFamilies.RobotFamilyIdentifiers, family2);
                if (familyIndexDifference != 0)
                {
                    result = familyIndexDifference;
                }
                else
                {
                    var match1 = GetModelMatch(model1, family1);
                    var match2 = GetModelMatch(model2, family2);

                    // Numbers are compared as integers, so for a family F, "F90" sorts before
                    // "F200", even though text order would put "F200" first.
                    result = int.Parse(GetModelNumber(match1)).CompareTo(int.Parse(GetModelNumber(match2)));
                    // Group 2 can match an empty string, so the suffix is compared whenever the
                    // numbers tie. For example, "F90" and "F90L" compare "" with "L", so "F90"
                    // comes first.
                    if (result == 0 && match1.Groups[2].Success && match2.Groups[2].Success)
                    {
                        result = StringComparer.OrdinalIgnoreCase.Compare(match1.Groups[2].Value,
                                                                     match2.Groups[2].Value);
                    }
                }
            }
            else if (family1 != family2)
            {
                // Only one family is known: the unknown model comes first, so that the order stays
                // transitive.
                result = family1 == null ? -1 : 1;
            }
            else
            {
                // Neither model belongs to a known family, so plain text order decides.
                result = StringComparer.OrdinalIgnoreCase.Compare(model1, model2);
            }

            return result;
        }
    }
}
