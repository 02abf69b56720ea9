/*
 * Describes one typed field of a collection schema. The FieldType code, taken from the Type
 * constants, decides how GetValue turns a string into a stored object, and the setters record
 * edit, order and visibility flags on the same dictionary. CollectionItem reads FieldType to check
 * and convert item values.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CollectionField : curaod
    {
        public const int TypeDate = 1;

        public const int TypeText = 0;

        public const int TypeNumber = 2;

        public const int TypeFileName = 3;

        public const int TypeDescription = 4;

        public const int TypeModificationDate = 5;

        public const int TypeCreationDate = 6;

        public const int TypeSize = 7;

        protected internal int FieldType;

        public curapf GetValue(string value)
        {
            // Only the first three codes convert: 0 (TypeText) gives a curaql tagged "D", 1
            // (TypeDate) parses the string with curaoa.ybofva, and 2 (TypeNumber) gives a curapd.
            // Codes 3 through 7, such as TypeSize, reach the exception.
            switch (this.FieldType)
            {
                case 0:
                    return new curaql(value, "D");
                case 1:
                    return new curaoa(curaoa.ybofva(value));
                case 2:
                    return new curapd(value);
                default:
                    throw new InvalidOperationException(string.Format("unknown primitive type, can't convert {0} to {1}", value, nfwtou(curapa.swfkqn)));
            }
        }

        public bool IsItemField()
        {
            return this.FieldType >= 0 && this.FieldType <= curcik.emplcv(3);
        }

        public bool Editable
        {
            set
            {
                nfwtpl(curapa.swfkjx, new curanl(value));
            }
        }

        public int Order
        {
            set
            {
                nfwtpl(curapa.swfkrk, new curapd(value));
            }
        }

        public bool Visible
        {
            set
            {
                nfwtpl(curapa.swfkzy, new curanl(value));
            }
        }
    }
}
