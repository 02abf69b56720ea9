/*
 * Matches files or vswodn entries by size. A FileInfo length or the entry's vpbmkw is compared
 * with jutnqs using the Ionic ComparisonOperator held in jutnqr, and ToString renders the
 * criterion as text.
 */
namespace IronPdf.Extensions
{
    using System.IO;
    using System.Text;
    using Ionic;

    internal sealed class vswobc : vswobb
    {
        internal ComparisonOperator jutnqr;
        internal long jutnqs;

        public override string ToString()
        {
            StringBuilder a = new StringBuilder();
            a.Append(vswqqi.ymnhmw("奧ꚪ읒混䌞ौ⌞敐粂歲顎½", 60166)).Append(vswobj.lterwp(jutnqr)).Append(vswqqi.ymnhmw("ܘ", 63062)).Append(jutnqs.ToString());
            return a.ToString();
        }

        internal override bool oplbxu(string path)
        {
            // FileInfo.Length throws FileNotFoundException when the path does not exist or names a
            // directory, so a missing file raises an exception instead of returning false.
            FileInfo info = new FileInfo(path);
            return Evaluate(info.Length);
        }

        /// <summary>
        /// Shared by both oplbxu overloads. With jutnqs at 1024 and a size of 1024, GreaterThan and
        /// LesserThan give false and EqualTo gives true. An operator outside the six handled cases
        /// throws ArgumentException.
        /// </summary>
        private bool Evaluate(long size)
        {
            switch (jutnqr)
            {
                case ComparisonOperator.GreaterThanOrEqualTo:
                    return (size < jutnqs ? 1 : 0) == vswqqf.ymnhmm(0);
                case ComparisonOperator.GreaterThan:
                    return size > jutnqs;
                case ComparisonOperator.LesserThanOrEqualTo:
                    return (size > jutnqs ? 1 : 0) == vswqqf.ymnhmm(0);
                case ComparisonOperator.LesserThan:
                    return size < jutnqs;
                case ComparisonOperator.EqualTo:
                    return size == jutnqs;
                case ComparisonOperator.NotEqualTo:
                    return (size == jutnqs ? 1 : 0) == vswqqf.ymnhmm(0);
                default:
                    throw new System.ArgumentException(vswqqi.ymnhmw("鲗剭挒侚傎䈢㴤媠๸ì╧᫡䁩", 59188));
            }
        }

        internal override bool oplbxu(vswodn entry)
        {
            return Evaluate(entry.vpbmkw);
        }
    }
}
