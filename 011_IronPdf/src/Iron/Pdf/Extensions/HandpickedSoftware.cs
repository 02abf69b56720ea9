/*
 * Assembles message strings from StringTank fragments around product fields, names, counts and
 * ranges. Most builders that take details append a separator and the details only when details is
 * non-empty, so null and empty behave alike. Private helpers normalize product text first.
 * BackColor2A ensures a package id carries a trailing fragment and marker. BackColorCeil strips
 * one trailing character from a link. FixTags trims known suffixes.
 */
using System;
using System.Text;

namespace Iron.Pdf.Extensions
{
    internal static class HandpickedSoftware
    {
        /// <summary>
        /// Both package ids go through BackColor2A, so an empty or null id contributes nothing,
        /// while an id without the marker gains it.
        /// </summary>
        public static string WithCreditsEmbedded(LicensedProduct product)
        {
            var sb = new StringBuilder();
            sb.Append(StringTank.Get(164369));
            sb.Append(product.Name);
            sb.Append(StringTank.Get(164454));
            sb.Append(BackColor2A(product.PackageId));
            sb.Append(StringTank.Get(167231));
            sb.Append(BackColor2A(product.AlternatePackageId));
            return sb.ToString();
        }

        public static string WithProductEmbedded(LicensedProduct product, string details = null)
        {
            var sb = new StringBuilder();
            sb.Append(StringTank.Get(167288));
            // The name is upper-cased here, unlike the other builders.
            sb.Append(product.Name.ToUpper());
            sb.Append(StringTank.Get(167029));
            // The link loses one trailing character if it ends with the StringTank fragment.
            sb.Append(BackColorCeil(product.Link));
            sb.Append(StringTank.Get(167723));
            var message = sb.ToString();
            if (!string.IsNullOrEmpty(details))
            {
                message = message + StringTank.Get(167751) + details;
            }
            return message;
        }

        public static string WithVersionEmbedded(LicensedProduct product, string details = null)
        {
            var sb = new StringBuilder();
            sb.Append(StringTank.Get(167858));
            sb.Append(product.Name);
            sb.Append(StringTank.Get(167454));
            sb.Append(BackColor2A(product.PackageId));
            sb.Append(StringTank.Get(167615));
            var message = sb.ToString();
            if (!string.IsNullOrEmpty(details))
            {
                message = message + StringTank.Get(166196) + details;
            }
            return message;
        }

        public static string WithPackageEmbedded(LicensedProduct product, string details = null)
        {
            var message = product.Name + StringTank.Get(166188) + BackColor2A(product.PackageId);
            if (!string.IsNullOrEmpty(details))
            {
                message = message + StringTank.Get(166037) + details;
            }
            return message;
        }

        public static string WithCountEmbedded(string name, int count, string target, string details = null)
        {
            var sb = new StringBuilder();
            sb.Append(StringTank.Get(166026));
            sb.Append(name);
            sb.Append(StringTank.Get(166085));
            // The count is inserted through string.Format with a StringTank format string, so that
            // string decides how the number is shown.
            sb.Append(string.Format(StringTank.Get(166697), count));
            sb.Append(StringTank.Get(166775));
            sb.Append(target);
            sb.Append(StringTank.Get(166824));
            var message = sb.ToString();
            if (!string.IsNullOrEmpty(details))
            {
                message = message + StringTank.Get(166488) + details;
            }
            return message;
        }

        /// <summary>
        /// Only a null value is told apart; true and false both return the same text.
        /// </summary>
        public static string WithStatus(bool? status = null)
        {
            if (!status.HasValue)
            {
                return StringTank.Get(166578);
            }
            return StringTank.Get(166613);
        }

        /// <summary>
        /// The second argument is written before the first.
        /// </summary>
        public static string WithPairEmbedded(string first, string second)
        {
            var sb = new StringBuilder();
            sb.Append(StringTank.Get(177568));
            sb.Append(second);
            sb.Append(StringTank.Get(177283));
            sb.Append(first);
            sb.Append(StringTank.Get(177391));
            return sb.ToString();
        }

        public static string WithRangeEmbedded(int first, int second)
        {
            // Both numbers go into one string.Format call between fixed prefix and suffix
            // fragments.
            return StringTank.Get(177957) + string.Format(StringTank.Get(178038), first, second) + StringTank.Get(178106);
        }
        
        #region Support Methods

        /// <summary>
        /// Null or empty input returns empty. The two suffix checks are tried in order and the
        /// first match wins. Each cuts a fixed MagicNumber count of characters rather than the
        /// matched text's length, so that count must equal the suffix length. A separate check then
        /// removes one more trailing character.
        /// </summary>
        private static string FixTags(string sourceFeatures)
        {
            if (string.IsNullOrEmpty(sourceFeatures))
            {
                return string.Empty;
            }

            var a = sourceFeatures;
            
            if (a.EndsWith(StringTank.Get(176183)))
            {
                a = a.Substring(MagicNumber.Zero, a.Length - MagicNumber.GetInt32(10));
            }
            else if (a.EndsWith(StringTank.Get(176168)))
            {
                a = a.Substring(MagicNumber.Zero, a.Length - MagicNumber.GetInt32(6));
            }

            if (a.EndsWith(StringTank.Get(176132)))
            {
                a = a.Substring(MagicNumber.Zero, a.Length - MagicNumber.One);
            }

            return a;
        }

        private static string BackColorCeil(string testStatus)
        {
            if (string.IsNullOrEmpty(testStatus))
            {
                return string.Empty;
            } 
            // At most one trailing character is removed, even if the fragment repeats.
            if (testStatus.EndsWith(StringTank.Get(176242)))
            {
                testStatus = testStatus.Substring(MagicNumber.Zero, testStatus.Length - MagicNumber.One);
            }

            return testStatus;
        }

        private static string BackColor2A(string headerStyle)
        {
            if (string.IsNullOrEmpty(headerStyle))
            {
                return string.Empty;
            }

            // Text already containing the marker is returned unchanged, so applying this twice
            // gives the same result as applying it once. Otherwise the trailing fragment is added
            // if missing, then the marker.
            if (!headerStyle.Contains(StringTank.Get(176236)))
            {
                if (!headerStyle.EndsWith(StringTank.Get(176192)))
                {
                    headerStyle = headerStyle + StringTank.Get(176192);
                }
                headerStyle = headerStyle + StringTank.Get(176236);
            }

            return headerStyle;
        }
        
        #endregion
    }
}
