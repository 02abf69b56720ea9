/*
 * Holds an entry that pairs a primary xmuxog with an optional secondary one, plus a numbered flag,
 * a number and a mode code, and builds a fresh xmuxof from them through aklaig. It can be
 * configured from an xmuxlu property set, where dmkhfh maps a text value to the mode, or created
 * directly from elements, which also sets ttfjru.
 */
namespace IronPdf.Extensions
{
    internal class xmuxnj : xmuxoh
    {
        private xmuxog secondaryElement;
        private int mode;
        private xmuxog primaryElement;
        private readonly bool numbered;
        private int number;

        public xmuxnj(xmuxlu properties) : base(xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(1))
        {
            string value;
            if ((value = properties.nolmrq(xmuzql.dmgoay("", 59790))) != null)
            {
                // bool.Parse throws FormatException for anything other than true or false text,
                // ignoring case and surrounding whitespace.
                numbered = bool.Parse(value);
            }
            if ((value = properties.nolmrq(xmuzql.dmgoay("", 57703))) != null)
            {
                dmkhfh(value);
            }
            if ((value = properties.nolmrq(xmuzql.dmgoay("", 63713))) != null)
            {
                ttfjro = int.Parse(value);
                // Returning here skips the default below, so ttfjro is only defaulted when the
                // property is absent.
                return;
            }
            ttfjro = xmuzqi.dmgoao(4);
        }

        public xmuxnj(xmuxog content, xmuxog extra) : base(xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(1))
        {
            ttfjro = xmuzqi.dmgoao(4);
            primaryElement = content;
            secondaryElement = extra;
            numbered = xmuzqi.dmgoao(1) != 0;
            ttfjru = xmuzqi.dmgoaq(16);
        }

        public xmuxnj(xmuxog content, bool isNumbered) : base(xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(1))
        {
            ttfjro = xmuzqi.dmgoao(4);
            primaryElement = content;
            numbered = isNumbered;
            ttfjru = xmuzqi.dmgoaq(16);
        }

        public bool dmkhfg()
        {
            return numbered;
        }

        public void dmkhfh(string value)
        {
            // The checks run in order and the first match sets mode; a value matching none falls
            // through to xmuzqi.dmgoao(0).
            bool endsWith = xmuxlx.ftruty(value, xmuzql.dmgoay("", 57560));
            if (endsWith)
            {
                mode = xmuzqi.dmgoao(1);
                return;
            }
            if (xmuxlx.ftruty(value, xmuzql.dmgoay("", 61987)))
            {
                mode = xmuzqi.dmgoao(3);
                return;
            }
            if (xmuxlx.ftruty(value, xmuzql.dmgoay("", 61646)))
            {
                mode = xmuzqi.dmgoao(4);
                return;
            }
            mode = xmuzqi.dmgoao(0);
        }

        public xmuxog aklaic
        {
            get { return this.secondaryElement; }
            set { this.secondaryElement = value; }
        }

        public int aklaid
        {
            get { return this.mode; }
            set { this.mode = value; }
        }

        public xmuxog aklaie
        {
            get { return this.primaryElement; }
            set { this.primaryElement = value; }
        }

        public int aklaif
        {
            // Write-only and read by aklaig when numbered, so a number never assigned prints as 0.
            set { this.number = value; }
        }

        public xmuxof aklaig
        {
            get
            {
                // A new xmuxof is built on every read; primaryElement must be non-null, which the
                // xmuxlu constructor does not ensure, or this throws NullReferenceException.
                var retVal = new xmuxof(primaryElement.xcjwwk);
                retVal.xxpswc(primaryElement);
                if (numbered)
                    retVal.uhjjsv(new xmuxmy(number.ToString(), primaryElement.stilcu));
                if (secondaryElement != null)
                    retVal.uhjjsv(secondaryElement);
                retVal.xcjwvz = mode;
                return retVal;
            }
        }
    }
}
