/*
 * Chooses and creates one of five fvdusa implementations, either from an fvdush value or from the
 * length of a byte array. The two length-based methods test the length against five inclusive
 * ranges in a fixed order and return the first type whose range holds it. Each method uses its own
 * bounds. Input outside every known case raises ArgumentException, and every successful call
 * returns a new instance.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class HandlerFactory
    {
        public static fvdusa Create(fvdush kind)
        {
            switch (kind)
            {
                case fvdush.jncsfm:
                    return new fvdusc();
                case fvdush.jncsfn:
                    return new fvdusd();
                case fvdush.jncsfo:
                    return new fvduse();
                case fvdush.jncsfp:
                    return new fvdusf();
                case fvdush.jncsfq:
                    return new fvdusg();
                default:
                    // Reached by any kind not matched by the five cases above, including values
                    // cast into fvdush that have no named member.
                    throw new ArgumentException((fvdvhf.lgbvvv(fvedlo.igfdbp(72055), fvedlp.igfdbs(883))));
            }
        }

        /// <summary>
        /// The ranges are tested top to bottom, so if two ranges overlap, the earlier type wins. A
        /// null array fails at data.Length before any range is checked.
        /// </summary>
        public static fvdusa CreateFromPrimaryLength(byte[] data)
        {
            int length = data.Length;
            if (length >= fvedlp.igfdbs(92) && length <= fvedlp.igfdbs(93))
            {
                return new fvdusc();
            }
            if (length >= fvedlp.igfdbs(103) && length <= fvedlp.igfdbs(104))
            {
                return new fvdusd();
            }
            if (length >= fvedlp.igfdbs(43) && length <= fvedlp.igfdbs(115))
            {
                return new fvduse();
            }
            if (length >= fvedlp.igfdbs(39) && length <= fvedlp.igfdbs(144))
            {
                return new fvdusf();
            }
            if (length >= fvedlp.igfdbs(507) && length <= fvedlp.igfdbs(498))
            {
                return new fvdusg();
            }
            // The rejected length is formatted into the message, so the caller can see which size
            // had no matching range.
            throw new ArgumentException(string.Format(fvdvhf.lgbvvv(fvedlo.igfdbp(71993), fvedlp.igfdbs(1297)), (object)length));
        }

        /// <summary>
        /// Follows the same scheme as CreateFromPrimaryLength but reads its bounds from different
        /// keys, so the same array length may map to a different type here.
        /// </summary>
        public static fvdusa CreateFromSecondaryLength(byte[] data)
        {
            int length = data.Length;
            if (length >= fvedlp.igfdbs(58) && length <= fvedlp.igfdbs(80))
            {
                return new fvdusc();
            }
            if (length >= fvedlp.igfdbs(87) && length <= fvedlp.igfdbs(89))
            {
                return new fvdusd();
            }
            if (length >= fvedlp.igfdbs(36) && length <= fvedlp.igfdbs(56))
            {
                return new fvduse();
            }
            if (length >= fvedlp.igfdbs(103) && length <= fvedlp.igfdbs(104))
            {
                return new fvdusf();
            }
            if (length >= fvedlp.igfdbs(115) && length <= fvedlp.igfdbs(116))
            {
                return new fvdusg();
            }
            throw new ArgumentException(string.Format(fvdvhf.lgbvvv(fvedlo.igfdbp(71844), fvedlp.igfdbs(1298)), (object)length));
        }
    }
}
