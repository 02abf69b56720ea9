/*
 * Describes one typed field of a collection schema. The constructor records the field name and
 * maps the integer type code to a marker entry. GetValue wraps a raw string in the value object
 * that matches the field type, and the write-only properties add flags and an order number.
 * CollectionItem reads fieldType to decide which values it accepts, so the type given here decides
 * which AddItem overloads take effect for this field.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CollectionField : xmuxwb
    {
        /// <summary>
        /// Field-type codes 0 to 7 are passed to the constructor. GetValue can turn only codes 0, 1
        /// and 2 into values, and only codes 0 to 3 count as collection items.
        /// </summary>
        public const int CreationDate = 6;

        public const int Date = 1;

        public const int Desc = 4;

        public const int Filename = 3;

        public const int ModDate = 5;

        public const int Number = 2;

        public const int Size = 7;

        public const int Text = 0;

        /// <summary>
        /// Kept as given, even when it is out of range; GetValue, IsCollectionItem and
        /// CollectionItem.AddItem all branch on it.
        /// </summary>
        protected internal int fieldType;

        public CollectionField(string name, int type)
            : base(xmuxwy.ktakgw)
        {
            egshoz(xmuxwy.ktakqe, new xmuxyj(name, xmuzql.dmgoay("foo", 61640)));

            fieldType = type;

            // Each type from 1 to 7 puts its own marker under ktakwy; Text (0) and any other
            // number, such as -1 or 9, fall to the default and get ktakvh.
            switch (type)
            {
                case 1:
                    egshoz(xmuxwy.ktakwy, xmuxwy.ktakhy);
                    break;
                case 2:
                    egshoz(xmuxwy.ktakwy, xmuxwy.ktakqe);
                    break;
                case 3:
                    egshoz(xmuxwy.ktakwy, xmuxwy.ktakkk);
                    break;
                case 4:
                    egshoz(xmuxwy.ktakwy, xmuxwy.ktakil);
                    break;
                case 5:
                    egshoz(xmuxwy.ktakwy, xmuxwy.ktakqd);
                    break;
                case 6:
                    egshoz(xmuxwy.ktakwy, xmuxwy.ktakhq);
                    break;
                case 7:
                    egshoz(xmuxwy.ktakwy, xmuxwy.ktakvy);
                    break;
                default:
                    egshoz(xmuxwy.ktakwy, xmuxwy.ktakvh);
                    break;
            }
        }

        /// <summary>
        /// Converts a raw string for this field: Text wraps it in xmuxyj, Date parses it with
        /// xmuxvy.tpfekh, and Number passes it to xmuxxb. Every other type, Filename included,
        /// throws InvalidOperationException with the value and the stored name in its message.
        /// </summary>
        public xmuxxd GetValue(string value)
        {
            switch (fieldType)
            {
                case 0:
                    return new xmuxyj(value, xmuzql.dmgoay("", 59773));
                case 1:
                    return new xmuxvy(xmuxvy.tpfekh(value));
                case 2:
                    return new xmuxxb(value);
                default:
                    throw new InvalidOperationException
                        (string.Format(xmuzql.dmgoay("", 63036), value, egshoi(xmuxwy.ktakqe)));
            }
        }

        /// <summary>
        /// True for Text, Date, Number and Filename (0 to 3); false for 4 to 7 and for negative or
        /// larger codes.
        /// </summary>
        public bool IsCollectionItem()
        {
            int num = fieldType;
            return num >= 0 && num <= 3;
        }

        /// <summary>
        /// The three setters are write-only; each wraps its value and passes it to egshoz under its
        /// own key.
        /// </summary>
        public bool Editable
        {
            set
            {
                egshoz(xmuxwy.ktakjo, new xmuxvj(value));
            }
        }

        public int Order
        {
            set
            {
                egshoz(xmuxwy.ktakrb, new xmuxxb(value));
            }
        }

        public bool Visible
        {
            set
            {
                egshoz(xmuxwy.ktakzp, new xmuxvj(value));
            }
        }
    }
}
