/*
 * Holds a non-extended range record made of a 16-bit start, a 16-bit end and two single bytes.
 * Other code in the assembly can read these values, but only the class itself can set them.
 */
namespace IronPdf.Extensions {
    internal sealed class RangeRecord : Record {
        short start;
        byte lowByte;
        byte highByte;
        short end;

        protected RangeRecord( Record parent, RecordHeader header ) : base( parent, header, (RecordType)(byte)ConstantTable.Value( 29 ) ) {
            // An extended header is rejected with RecordFormatException at construction, so every
            // RangeRecord instance comes from a non-extended header.
            if (IsExtended) {
                throw new RecordFormatException( StringTable.Value( "", 61527 ) );
            }
        }

        internal short Start {
          get {
            return start;
          }
          private set {
            start = value;
          }
        }

        internal byte LowByte {
          get {
            return lowByte;
          }
          private set {
            lowByte = value;
          }
        }

        internal byte HighByte {
          get {
            return highByte;
          }
          private set {
            highByte = value;
          }
        }

        internal short End {
          get {
            return end;
          }
          private set {
            end = value;
          }
        }
    }
}
