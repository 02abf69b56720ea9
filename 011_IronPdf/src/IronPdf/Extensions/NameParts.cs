/*
 * Holds three optional string parts and joins them in ToString, placing Primary, Tertiary and
 * Secondary in that order between fixed text pieces.
 */
using System;
using System.Text;
using ns94;

namespace IronPdf.Extensions
{
    internal sealed class NameParts
    {
        public string Secondary;
        public string Tertiary;
        public string Primary;

        internal NameParts(string primary)
        {
            Primary = primary;
            Secondary = null;
            Tertiary = null;
        }

        internal NameParts(string primary, string secondary, string tertiary)
        {
            Primary = primary;
            Secondary = secondary;
            Tertiary = tertiary;
        }

        public override string ToString()
        {
            // When only Primary is set and it matches that particular value, the value is returned
            // alone instead of the composed form.
            if (Secondary == null && Tertiary == null && Primary != null
                && Primary.Equals(jbzaiz.upnwfu("", 62521)))
            {
                return jbzaiz.upnwfu("", 62521);
            }
            StringBuilder stringBuilder = new StringBuilder(jbzaiz.upnwfu("", 57979));
            // A null part appends nothing, so the separators around it end up next to each other.
            stringBuilder.Append(Primary);
            stringBuilder.Append(jbzaiz.upnwfu("", 59933));
            stringBuilder.Append(Tertiary);
            stringBuilder.Append(jbzaiz.upnwfu("", 59933));
            stringBuilder.Append(Secondary);
            stringBuilder.Append((char)jbzaiw.upnwfu(72));
            return stringBuilder.ToString();
        }
    }
}
