using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
namespace IronPdf.MetaData
{
    /// <summary>
    /// Helper for converting dates from/to PDF format
    /// </summary>
    public class PdfDateFormatter
    {
        #region Constants
        #region Regular Expression
        /// <summary>
        /// Each field after the year takes up to two digits greedily, so fields must be zero-padded
        /// to be read in the right slots; "D:2023" fills only the year.
        /// </summary>
        private const string DatePattern = "(D:)?" + // optional (D:)
 @"(?<year>\d{4})" + // Year - required
 @"(?<month>\d{0,2})" + // MM optional
 @"(?<day>\d{0,2})" + // DD optional
 @"(?<hour>\d{0,2})" + // HH optional
 @"(?<minute>\d{0,2})" + // MM optional
 @"(?<second>\d{0,2})" + // SS optional
 "(?<relation>\\+|\\-|\\Z)?" + // - or + or Z
 @"(?<off_hour>\d{0,2})?" + // off hours - optional
 @"('(?<off_min>" + @"\d{0,2})')?"; // off min optional
        /*
        D:  Optional prefix
        YYYY = Year
        MM = Month
        DD = Day
        HH = hours
        mm = minutes
        SS = seconds
        Z =  Z if ZULU (GMT)
        or
        +  or - to designate relation
        off_hour apostrophe off_min apostrophe
        */
        #endregion
        #endregion
        public virtual TimeSpan GetTimeZoneOffset() => TimeZoneInfo.Local.BaseUtcOffset;
        /// <summary>
        /// Converts a date to PDF format
        /// </summary>
        /// <returns>Date in PDF format</returns>
        public string Convert(DateTime date)
        {
            // UTC input is shifted to local time so the digits agree with the local offset written
            // after them.
            DateTime dDate = date.Kind == DateTimeKind.Utc ? date.ToLocalTime() : date;


            TimeSpan toUTC = GetTimeZoneOffset();

            string dt = dDate.ToString("yyyyMMddHHmmss");
            string eff = "";

            // A zero offset is written as "Z" rather than "+00'00'".
            if (toUTC.TotalMinutes == 0)
            {
                eff = "Z";
            }
            else
            {
                string dir = toUTC.TotalMinutes >= 0 ? "+" : "-";
                // TimeSpan custom formats drop the sign and give two-digit magnitudes, so the
                // direction is added separately: -05:30 becomes "-05'30'".
                string hh = toUTC.ToString("hh");
                string mm = toUTC.ToString("mm");
                eff = dir + hh + "'" + mm + "'";
            }
            string rep = "D:" + dt + eff;
            return rep;
        }


        /// <summary>
        /// Converts from PDF format
        /// </summary>
        public DateTime Convert(string text)
        {
            Regex reg = new Regex(DatePattern);
            Match match = reg.Match(text);
            if (!match.Success) throw new Exception("Cannot convert " + text + " to a valid date");


            int year = Int32.Parse(match.Groups["year"].Value);
            int month = 1;
            int day = 1;
            int hour = 0;
            int min = 0;
            int sec = 0;
            int offhr = 0;
            int offmin = 0;




            // An empty group makes TryParse yield 0, so absent fields become zero.
            int.TryParse(match.Groups["month"].Value, out month);
            int.TryParse(match.Groups["day"].Value, out day);
            int.TryParse(match.Groups["hour"].Value, out hour);
            int.TryParse(match.Groups["minute"].Value, out min);
            int.TryParse(match.Groups["second"].Value, out sec);
            int.TryParse(match.Groups["off_hour"].Value, out offhr);
            int.TryParse(match.Groups["off_min"].Value, out offmin);

            // Missing month or day would be 0, which the DateTime constructor rejects.
            if (month == 0) month = 1;
            if (day == 0) day = 1;


            string relation = match.Groups["relation"].Value;


            DateTime time = new DateTime(year, month, day, hour, min, sec, CultureInfo.CurrentCulture.Calendar);


            TimeSpan adjustment = TimeSpan.Zero;


            switch (relation)
            {
                case "-":
                    // Both parts are negated so "-05'30'" gives minus five and a half hours.
                    adjustment = new TimeSpan(offhr * -1, offmin * -1, 0);
                    break;
                case "+":
                    adjustment = new TimeSpan(offhr, offmin, 0);
                    break;
                case "Z":
                default:
                    adjustment = TimeSpan.Zero;
                    break;
            }
            DateTime adjusted = time - adjustment;
            return adjusted;
        }
    }
}
