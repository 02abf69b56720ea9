/*
 * Tests a file or an esysvu entry against a size threshold. hbopat holds the limit and hbopas
 * holds the operator, with the measured length on the left side of the comparison.
 */
using System;
using System.IO;
using System.Text;
using Ionic;

namespace IronPdf.Extensions
{
    internal sealed class esysup : esysuo
    {
        internal ComparisonOperator hbopas;

        internal long hbopat;

        public override string ToString()
        {
            StringBuilder a = new StringBuilder();
            a.Append(esyylf.vnctqi(435734)).Append(esysuw.ogqmrj(hbopas)).Append(esyylf.vnctqi(435740)).Append(hbopat.ToString());
            return a.ToString();
        }

        internal override bool vkwouk(string fileName)
        {
            // FileInfo.Length throws when the path does not name an existing file.
            FileInfo a = new FileInfo(fileName);
            return CompareSize(a.Length);
        }

        private bool CompareSize(long length)
        {
            // Example: GreaterThan with hbopat 1024 accepts a 2048-byte file and rejects a file of
            // exactly 1024 bytes. Any operator value not listed here throws.
            switch (hbopas)
            {
                case ComparisonOperator.GreaterThan:
                    return length > hbopat;
                case ComparisonOperator.GreaterThanOrEqualTo:
                    return length >= hbopat;
                case ComparisonOperator.LesserThan:
                    return length < hbopat;
                case ComparisonOperator.LesserThanOrEqualTo:
                    return length <= hbopat;
                case ComparisonOperator.EqualTo:
                    return length == hbopat;
                case ComparisonOperator.NotEqualTo:
                    return length != hbopat;
                default:
                    throw new ArgumentException(esyylf.vnctqi(435742));
            }
        }

        internal override bool vkwouk(esysvu entry)
        {
            return CompareSize(entry.shoqqs);
        }
    }
}
