/*
 * Supplies default question and answer text for the one-letter language track codes that
 * LanguageTrackCodeCalculator produces, plus a small table of feature toggles. 'A' gives question
 * or free-answer text. 'B', 'C' and 'D' give agree-disagree scales of 4, 5 and 6 options, and 'E'
 * and 'F' give yes/no and true/false. Answer numbers start at 1, all text comes from Translations,
 * and a missing number or one out of range throws.
 */
using SeltaBex.Properties;
using System;
using System.Collections.Generic;
using Alchemy.Localization;

namespace SeltaBex.Helpers
{
    public class DefaultValueService
    {
        public static readonly string RSNG_Toggle = @"RSNG-Toggle";
        public static readonly string EstimatedDuration_Toggle = "EstimatedDuration-Toggle";

        /// <summary>
        /// Static table shared by all instances; RSNG is on and estimated duration is off.
        /// </summary>
        private static Dictionary<string, bool> _featureAvailability = new Dictionary<string, bool>()
            {{RSNG_Toggle, true}, {EstimatedDuration_Toggle, false}};

        /// <summary>
        /// A key not in the table counts as enabled, so "Foo" returns true; only a listed false
        /// turns a feature off.
        /// </summary>
        public static bool IsFeatureEnabled(string featureKey)
        {
            return _featureAvailability.ContainsKey(featureKey) ? _featureAvailability[featureKey] : true;
        }

        /// <summary>
        /// A null isShortAnswer is treated like false.
        /// </summary>
        public string GetDefaultValue(char languageTrackCode, int? answerNumber = null, bool? isShortAnswer = false)
        {
            switch (languageTrackCode)
            {
                case 'A':
                    // For 'A' the answer number only decides question versus answer text; its
                    // value is never checked.
                    if (answerNumber == null)
                        return Translations.GetText("QuestionText");
                    return (isShortAnswer != null && (bool) isShortAnswer)
                        ? Translations.GetText("AnswerShortText")
                    : Translations.GetText("AnswerTextStandard");

                // Four-point scale: 1 StronglyAgree, 2 Agree, 3 Disagree, 4 StronglyDisagree.
                case 'B':
                    if (answerNumber == null)
                        throw new ArgumentNullException("Answer number must be specified for RSNG queries.");

                    switch (answerNumber)
                    {
                        case 1:
                            return Translations.GetText("StronglyAgree");
                        case 2:
                            return Translations.GetText("Agree");
                        case 3:
                            return Translations.GetText("Disagree");
                        case 4:
                            return Translations.GetText("StronglyDisagree");
                        default:
                            throw new ArgumentOutOfRangeException("RSNG/4 answer number must be 1 through 4.");
                    }

                // Same four answers as 'B', plus 5 for NotApplicable.
                case 'C':
                    if (answerNumber == null)
                        throw new ArgumentNullException("Answer number must be specified for RSNG queries.");

                    switch (answerNumber)
                    {
                        case 1:
                            return Translations.GetText("StronglyAgree");
                        case 2:
                            return Translations.GetText("Agree");
                        case 3:
                            return Translations.GetText("Disagree");
                        case 4:
                            return Translations.GetText("StronglyDisagree");
                        case 5:
                            return Translations.GetText("NotApplicable");
                        default:
                            throw new ArgumentOutOfRangeException("RSNG/5 answer number must be 1 through 5.");
                    }

                // The neutral option sits at 3, shifting the rest: 4 is Disagree here, while under
                // 'B' and 'C' it is StronglyDisagree.
                case 'D':
                    if (answerNumber == null)
                        throw new ArgumentNullException("Answer number must be specified for RSNG queries.");

                    switch (answerNumber)
                    {
                        case 1:
                            return Translations.GetText("StronglyAgree");
                        case 2:
                            return Translations.GetText("Agree");
                        case 3:
                            return Translations.GetText("NeitherAgreeNorDisagree");
                        case 4:
                            return Translations.GetText("Disagree");
                        case 5:
                            return Translations.GetText("StronglyDisagree");
                        case 6:
                            return Translations.GetText("NotApplicable");
                        default:
                            throw new ArgumentOutOfRangeException("RSNG/6 answer number must be 1 through 6.");
                    }

                // 1 is Yes and 2 is No; any other number throws.
                case 'E':
                    if (answerNumber == null)
                        throw new ArgumentNullException("Answer number must be specified for Y/N queries.");

                    switch (answerNumber)
                    {
                        case 1:
                            return Translations.GetText("Yes");
                        case 2:
                            return Translations.GetText("No");
                        default:
                            throw new ArgumentOutOfRangeException("Yes/No answer number must be 1 or 2.");
                    }

                // 1 is True and 2 is False; any other number throws.
                case 'F':
                    if (answerNumber == null)
                        throw new ArgumentNullException("Answer number must be specified for True/False queries.");

                    switch (answerNumber)
                    {
                        case 1:
                            return Translations.GetText("True");
                        case 2:
                            return Translations.GetText("False");
                        default:
                            throw new ArgumentOutOfRangeException("True/False answer number must be 1 or 2.");
                    }

                // Any other character, including lowercase 'a' to 'f', throws.
                default:
                    throw new ArgumentOutOfRangeException(
                        "Invalid channel code.  Channel code must be a character A-F.");
            }
        }
    }
}
