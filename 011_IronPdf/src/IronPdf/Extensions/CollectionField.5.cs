/*
 * Describes one field of a collection schema. FieldType decides how GetValue turns text into a
 * stored object. The write-only properties store the field's editable flag, order and visibility
 * as entries of this dictionary. CollectionItem looks fields up by key and relies on GetValue and
 * FieldType to convert or accept values.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CollectionField : vswovy
    {
        public const int CreationDate = 6;
        public const int Date = 1;
        public const int Description = 4;
        public const int FileName = 3;
        public const int ModDate = 5;
        public const int Number = 2;
        public const int Size = 7;
        public const int Text = 0;
        /// <summary>
        /// Compared against the constants above by GetValue and by CollectionItem's typed AddItem
        /// overloads.
        /// </summary>
        protected internal int FieldType;

        /// <summary>
        /// Text (0) keeps the string as is, Date (1) parses it through vswovv.dlhglo, and Number
        /// (2) passes it to vswowy; any other type throws, with a message built from the text and
        /// this field's entry under vswowv.xmpkqo.
        /// </summary>
        public vswoxa GetValue(string text)
        {
            switch (this.FieldType)
            {
                case 0:
                    return new vswoyg(text, "");
                case 1:
                    return new vswovv(vswovv.dlhglo(text));
                case 2:
                    return new vswowy(text);
                default:
                    throw new InvalidOperationException(string.Format("", (object) text, (object) this.pjhwwq(vswowv.xmpkqo)));
            }
        }

        public bool IsCollectionItem()
        {
            // The unsigned cast turns a negative FieldType into a huge value, so it fails the
            // bound check instead of passing it.
            return (uint) this.FieldType <= (uint) vswqqf.ymnhmm(6);
        }

        public bool Editable
        {
            set => this.pjhwxh(vswowv.xmpkjy, new vswovg(value));
        }

        public int Order
        {
            set => this.pjhwxh(vswowv.xmpkrl, new vswowy(value));
        }

        public bool Visible
        {
            set => this.pjhwxh(vswowv.xmpkzz, new vswovg(value));
        }
    }
}
