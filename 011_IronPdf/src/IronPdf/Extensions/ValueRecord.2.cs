/*
 * Holds a non-extended value record made of a 32-bit number and three single-byte fields named
 * tag, option and level. Code outside the class can read them but cannot set them.
 */
namespace IronPdf.Extensions {
    internal sealed class ValueRecord : Record {
        int number;
        byte tag;
        byte option;
        byte level;

        public ValueRecord( Record parent, RecordHeader header ) : base( parent, header, (RecordType)(byte)ConstantTable.Value( 5 ) ) {
            // The base constructor has already run with the parent, header and record type when
            // this check throws RecordFormatException for an extended header.
            if (IsExtended) {
                throw new RecordFormatException( StringTable.Value( "", 58001 ) );
            }
        }

        internal int Number {
          get {
            return number;
          }
          private set {
            number = value;
          }
        }

        internal byte Tag {
          get {
            return tag;
          }
          private set {
            tag = value;
          }
        }

        internal byte Option {
          get {
            return option;
          }
          private set {
            option = value;
          }
        }

        internal byte Level {
          get {
            return level;
          }
          private set {
            level = value;
          }
        }
    }
}
