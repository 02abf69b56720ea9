/*
 * Parses a record whose body can hold an optional 32-bit value and an optional 16-bit value. For a
 * non-extended record, ReadBody takes the flags from the base record and reads each value only
 * when its flag bit is set. An extended record reads its flags from the stream and reads no
 * values.
 */
using System;

namespace IronPdf.Extensions {
    internal sealed class OptionalValueRecord : Record {
        ushort flags;

        int? intValue;
        short? shortValue;

        internal int? IntValue {
          get {
            return intValue;
          }
          private set {
            intValue = value;
          }
        }

        internal short? ShortValue {
          get {
            return shortValue;
          }
          private set {
            shortValue = value;
          }
        }

        /// <summary>
        /// True only when every bit of flag is set in Flags, so a multi-bit mask needs all of its
        /// bits, and a zero mask always passes.
        /// </summary>
        private bool HasFlag( ushort flag ) {
            return (Flags & flag) == flag;
        }

        protected override void ReadBody( RecordReader reader ) {
            // An extended record takes its flags from the stream and returns at once, so IntValue
            // and ShortValue stay null.
            if (IsExtended) {
                Flags = reader.ReadFlags( ConstantTable.Value( 7 ) );
                return;
            }
            Flags = BaseFlags;
            // The 32-bit value is read before the 16-bit one, so when both flags are set the
            // stream must hold them in that order.
            if (HasFlag( (ushort)ConstantTable.Value( 6 ) )) {
                IntValue = reader.ReadInt32();
            }
            if (HasFlag( (ushort)ConstantTable.Value( 8 ) )) {
                ShortValue = reader.ReadInt16();
            }
        }

        public OptionalValueRecord( Record parent, RecordHeader header ) : base( parent, header, (RecordType)(byte)ConstantTable.Value( 17 ) ) {
        }

        ushort Flags {
          get {
            return flags;
          }
          set {
            flags = value;
          }
        }
    }
}
