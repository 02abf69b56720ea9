/*
 * Makes an ofosjk element ignore case by lower-casing its name and added keys with the invariant
 * culture, so results do not depend on the current culture. xwsfie builds an ofosgg from bftksv,
 * an optional bftksx entry and the extra pairs, whose keys are also lower-cased.
 */
namespace IronPdf.Extensions
{
    using System.Collections;
    using System.Globalization;

    internal class CaseInsensitiveElement : ofosjk
    {
        public CaseInsensitiveElement(string value, string name)
            : base(value, name.ToLower(CultureInfo.InvariantCulture))
        {
        }

        public override void xwsfif(string value, string key)
        {
            this.bftksu.Add(key.ToLower(CultureInfo.InvariantCulture), value);
        }

        public override ofosgg xwsfie(Hashtable extra)
        {
            var result = new ofosgg();
            result.jtwnjt(this.bftksv);
            if (this.bftksx != null)
                result[ofoxdf.ryfcoj(322444)] = this.bftksx;
            if (extra != null)
            {
                // Keys of extra must be strings, and so must its non-null values; anything else
                // throws InvalidCastException.
                foreach (string text in extra.Keys)
                {
                    var key = this.xwsfie(text);
                    result.Add(key.ToLower(CultureInfo.InvariantCulture), (string)extra[text]);
                }
            }
            return result;
        }
    }
}
