using System;
using System.Collections;

namespace IronPdf.Extensions
{

    /// <summary>
    /// Equals treats two objects as equal only when both are wwbpcm and ujrrfy on the first accepts
    /// the second, so nulls and any other types never match.
    /// </summary>
    internal class VisualBrushComparer : IEqualityComparer
    {
        bool IEqualityComparer.Equals(object obj1, object obj2)
        {
            wwbpcm visualBrush0 = obj1 as wwbpcm;
            wwbpcm visualBrush1 = obj2 as wwbpcm;

            if (visualBrush0 != null && visualBrush1 != null && visualBrush0.ujrrfy(visualBrush1))
                return true;

            return false;
        }

        /// <summary>
        /// The hash picks a branch by runtime type and throws on null.
        /// </summary>
        int IEqualityComparer.GetHashCode(object obj)
        {
            if (obj == null)
                throw new ArgumentNullException();

            int hash = 0;
            var imageRectangle = obj as wwbpap;
            if (imageRectangle != null)
            {
                hash = imageRectangle.ujrrfz();
            }
            else
            {
                var visualBrush = obj as wwbpcm;
                if (visualBrush != null)
                {

                    // When yrtbvc is set, it alone gives the hash; otherwise yrtbuw, cast to int,
                    // is XORed with the hashes of yrtbux, yrtbut and yrtbuu.
                    if (visualBrush.yrtbvc != null)
                    {
                        hash = visualBrush.yrtbvc.GetHashCode();
                    }
                    else
                    {
                        hash = (int)visualBrush.yrtbuw;

                        hash ^= ((object)visualBrush.yrtbux).GetHashCode();
                        hash ^= ((object)visualBrush.yrtbut).GetHashCode();
                        hash ^= ((object)visualBrush.yrtbuu).GetHashCode();
                    }
                }
                else
                {
                    // Any other type falls back to its own GetHashCode.
                    hash = obj.GetHashCode();
                }
            }
            return hash;
        }
    }

}
