/*
 * Tests a file path or an esysvu entry name against a regex built when ednvbg is set. If
 * matchingName contains a directory separator, the whole path is matched; otherwise only the file
 * name is matched. An hbopas of EqualTo keeps the match result, and any other value inverts it.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Ionic;

namespace IronPdf.Extensions
{
    internal sealed class esysur : esysuo
    {
        private Regex nameRegex;

        private string namePattern;

        internal ComparisonOperator hbopas;

        private string matchingName;

        internal string ednvbg
        {
            // ednvbg has only a setter and must be assigned before any vkwouk call, because
            // matchingName and nameRegex are set nowhere else.
            set
            {
                // An existing directory is joined with Path.DirectorySeparatorChar and fixed
                // pieces instead of being used as given.
                if (Directory.Exists(value))
                {
                    string[] parts = new string[esyylg.vnctql(3)];
                    parts[esyylg.vnctql(0)] = esyylf.vnctqi(436182);
                    parts[esyylg.vnctql(2)] = Path.DirectorySeparatorChar.ToString();
                    parts[esyylg.vnctql(4)] = value;
                    parts[esyylg.vnctql(5)] = Path.DirectorySeparatorChar.ToString();
                    parts[esyylg.vnctql(1)] = esyylf.vnctqi(436176);
                    matchingName = string.Concat(parts);
                }
                else
                {
                    matchingName = value;
                }

                // Regex.Escape makes every character literal. The Replace calls then turn certain
                // escaped sequences back into regex fragments, and fixed text is added before and
                // after.
                namePattern = esyylf.vnctqi(436188) + Regex.Escape(matchingName).Replace(esyylf.vnctqi(436190), esyylf.vnctqi(436167)).Replace(esyylf.vnctqi(436223), esyylf.vnctqi(436196)).Replace(esyylf.vnctqi(436207), esyylf.vnctqi(436202)).Replace(esyylf.vnctqi(436117), esyylf.vnctqi(436112)) + esyylf.vnctqi(436120);
                nameRegex = new Regex(namePattern, (RegexOptions)esyylg.vnctql(2));
            }
        }

        public override string ToString()
        {
            StringBuilder a = new StringBuilder();
            a.Append(esyylf.vnctqi(436122)).Append(esysuw.ogqmrj(hbopas)).Append(esyylf.vnctqi(436096)).Append(matchingName).Append(esyylf.vnctqi(436099));
            return a.ToString();
        }

        internal override bool vkwouk(string fileName)
        {
            return MatchesName(fileName);
        }

        private bool MatchesName(string fullName)
        {
            // Example: when matchingName has no separator and fullName is dir, separator, a.txt,
            // only a.txt is tested.
            string name = matchingName.IndexOf(Path.DirectorySeparatorChar) == -1
                ? Path.GetFileName(fullName)
                : fullName;

            bool result = nameRegex.IsMatch(name);
            // Every operator other than EqualTo inverts the match, not only NotEqualTo.
            if (hbopas != ComparisonOperator.EqualTo)
            {
                result = !result;
            }

            return result;
        }

        internal override bool vkwouk(esysvu entry)
        {
            // Rewrites one character of the entry name to Path.DirectorySeparatorChar, choosing
            // which character by comparing against the platform separator, before the separator
            // check and the regex run.
            string a = entry.shoqqg.Replace((char)(Path.DirectorySeparatorChar == esyylg.vnctql(97) ? esyylg.vnctql(136) : esyylg.vnctql(97)), Path.DirectorySeparatorChar);
            return MatchesName(a);
        }
    }
}
