/*
 * Tests a file or an esysvu entry by one of its timestamps. hbopau picks the access, write or
 * creation time, and that time is handed to arhcnz for the result. hbopas and hbopav hold the
 * operator and the reference time that ToString prints.
 */
using System;
using System.IO;
using System.Text;
using Ionic;

namespace IronPdf.Extensions
{
    internal sealed partial class esysuq : esysuo
    {
        internal WhichTime hbopau;

        internal ComparisonOperator hbopas;

        internal DateTime hbopav;

        public override string ToString()
        {
            StringBuilder a = new StringBuilder();
            // The output is the time kind, the operator text from esysuw.ogqmrj and the formatted
            // reference time, joined by the same separator string.
            a.Append(hbopau.ToString()).Append(esyylf.vnctqi(435719)).Append(esysuw.ogqmrj(hbopas)).Append(esyylf.vnctqi(435719)).Append(hbopav.ToString(esyylf.vnctqi(435713)));
            return a.ToString();
        }

        internal override bool vkwouk(string fileName)
        {
            DateTime a;
            switch (hbopau)
            {
                case WhichTime.atime:
                    // The File methods return local time, so each value is converted to UTC before
                    // arhcnz receives it.
                    a = File.GetLastAccessTime(fileName).ToUniversalTime();
                    break;
                case WhichTime.mtime:
                    a = File.GetLastWriteTime(fileName).ToUniversalTime();
                    break;
                case WhichTime.ctime:
                    a = File.GetCreationTime(fileName).ToUniversalTime();
                    break;
                default:
                    throw new ArgumentException(esyylf.vnctqi(435773));
            }

            return arhcnz(a);
        }

        internal override bool vkwouk(esysvu entry)
        {
            DateTime a;
            switch (hbopau)
            {
                // For entries, atime, mtime and ctime read shoqpz, shoqpy and shoqqa.
                case WhichTime.atime:
                    a = entry.shoqpz;
                    break;
                case WhichTime.mtime:
                    a = entry.shoqpy;
                    break;
                case WhichTime.ctime:
                    a = entry.shoqqa;
                    break;
                default:
                    throw new ArgumentException(esyylf.vnctqi(435759));
            }

            return arhcnz(a);
        }
    }
}
