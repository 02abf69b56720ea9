/*
 * Turns a slide style and answer count into the track letter that DefaultValueService switches on.
 * RSNG with 4, 5 or 6 answers gives 'B', 'C' or 'D', and YesNo and TrueFalse give 'E' and 'F'.
 * Every other style gives 'A'.
 */
#region

using System;
using SeltaBex.Constants;

#endregion

namespace SeltaBex.Helpers {
    public class LanguageTrackCodeCalculator {
        public char CalculateLanguageTrackCode(SlideStyle slideStyle, int? answerCount) {
            switch (slideStyle) {
                case SlideStyle.RSNG:
                    // The answer count matters only for RSNG: null or a count outside 4 to 6
                    // throws, while other styles ignore it.
                    if(answerCount == null)
                        throw new ArgumentNullException("Answer count must be specified for RSNG queries.");

                    switch (answerCount) {
                        case 4:
                            return 'B';
                        case 5:
                            return 'C';
                        case 6:
                            return 'D';
                        default:
                            throw new ArgumentOutOfRangeException("RSNG answer count must be 4 through 6.");
                    }

                case SlideStyle.YesNo:
                    return 'E';

                case SlideStyle.TrueFalse:
                    return 'F';

                default:
                    return 'A';
            }
        }
    }
}
