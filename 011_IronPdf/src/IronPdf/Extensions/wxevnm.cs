/*
 * Parses and rebuilds a fixed-layout binary record that holds a masked value. The layout is a
 * descriptor word, a header word, a length word, two marker bytes, a reserved ushort, two marker
 * words, a bit length, then the mask bytes and the value bytes. The byte[] constructor reads the
 * record through wcdllf and keeps the descriptor, header, mask and value. wcdllg passes these to
 * the static wcdllh, which writes the same layout, and ToString formats that rebuilt output with
 * wxevno.oipcas. Reading and writing mirror each other, so a change to field order in one must be
 * made in the other.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal sealed class wxevnm
    {
        /// <summary>
        /// First and second 32-bit words of the record, kept only so wcdllg can write them back
        /// unchanged.
        /// </summary>
        private uint descriptor;
        private uint header;
        private byte[] valueBytes;
        private byte[] maskBytes;
        /// <summary>
        /// The getters return the stored arrays themselves, so callers share the arrays that the
        /// instance later serializes.
        /// </summary>
        public byte[] beumdv => this.valueBytes;

        public byte[] beumdw => this.maskBytes;

        /// <summary>
        /// Leaves every field at its default, so only the byte[] constructor fills them.
        /// </summary>
        public wxevnm()
        {
        }

        public wxevnm(byte[] data)
        {
            wcdllf(new BinaryReader(new MemoryStream(data)));
        }

        private void wcdllf(BinaryReader reader)
        {
            try
            {
                this.descriptor = reader.ReadUInt32();
                this.header = reader.ReadUInt32();
                // The length word is read and discarded, and wcdllh recomputes it from the value
                // length when writing.
                reader.ReadInt32();
                // Each marker check compares against the same wxfbbf.ohecwr argument that wcdllh
                // writes at that position, so any record produced by wcdllh passes these checks.
                if (reader.ReadByte() != wxfbbf.ohecwr(5))
                {
                    throw new InvalidOperationException(
                        wxevyi.bawrqv(
                            wxfbbi.ohecxb("Incorrect format of masked value section near M field value.", 58528),
                            wxfbbf.ohecwr(951)));
                }

                if (reader.ReadByte() != wxfbbf.ohecwr(6))
                {
                    throw new InvalidOperationException(
                        wxevyi.bawrqv(
                            wxfbbi.ohecxb("Incorrect format of masked value section near D field value.", 57713),
                            wxfbbf.ohecwr(952)));
                }

                // Reserved ushort, skipped on read and written as ohecwr(0) by wcdllh.
                reader.ReadUInt16();
                // This marker must equal the value that wcdllh demands of descriptorField and
                // writes again here. The first word read into descriptor is not checked, so wcdllg
                // can throw for a record that parsed.
                if ((int) reader.ReadUInt32() != wxfbbf.ohecwr(953))
                {
                    throw new InvalidOperationException(
                        wxevyi.bawrqv(
                            wxfbbi.ohecxb("Incorrect value of ValueKey-section Marker that follows D field.", 63047),
                            wxfbbf.ohecwr(812)));
                }

                if ((int) reader.ReadUInt32() != wxfbbf.ohecwr(954))
                {
                    throw new InvalidOperationException(
                        wxevyi.bawrqv(
                            wxfbbi.ohecxb("", 58019),
                            wxfbbf.ohecwr(955)));
                }

                // Length of the value in bits. Dividing it by ohecwr(8) gives the byte count to
                // read, the inverse of the multiplication that wcdllh writes.
                uint bitLength = reader.ReadUInt32();
                // The mask precedes the value in the stream and is read with a fixed count from
                // ohecwr(2), independent of the bit length.
                this.maskBytes = wxevno.oipcau(reader, wxfbbf.ohecwr(2));
                this.valueBytes = wxevno.oipcau(reader, (int) (bitLength / (uint) wxfbbf.ohecwr(8)));
            }
            catch (IOException ek)
            {
                // Truncated input raises EndOfStreamException, which is an IOException, and is
                // rewrapped here with the original as inner exception. The
                // InvalidOperationExceptions from the marker checks are not caught here.
                throw new InvalidOperationException(
                    wxevyi.bawrqv(
                        wxfbbi.ohecxb("Exception occured while deserializing masked value from record stream.",
                            59830),
                        wxfbbf.ohecwr(956)),
                    ek);
            }
        }

        public byte[] wcdllg()
        {
            return wcdllh(this.descriptor, this.header, this.valueBytes, this.maskBytes);
        }

        internal static byte[] wcdllh(uint descriptorField, uint headerField, byte[] value, byte[] mask)
        {
            // Only this descriptor is accepted, because it is written both as the leading word and
            // as the section marker after the reserved ushort.
            if ((int) descriptorField != wxfbbf.ohecwr(953))
            {
                throw new ArgumentException(
                    wxevyi.bawrqv(
                        wxfbbi.ohecxb("Value of D field '0x{0}' is an expected masked value descriptor (D = 0x000003AC).",
                            60197), wxfbbf.ohecwr(343)));
            }

            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(descriptorField);
            writer.Write(headerField);
            // The length word is value.Length plus a fixed offset from ohecwr(49), and the reader
            // ignores it.
            writer.Write(wxfbbf.ohecwr(49) + value.Length);
            writer.Write((byte) wxfbbf.ohecwr(5));
            writer.Write((byte) wxfbbf.ohecwr(6));
            writer.Write((ushort) wxfbbf.ohecwr(0));
            writer.Write(descriptorField);
            writer.Write((uint) wxfbbf.ohecwr(954));
            writer.Write(value.Length * wxfbbf.ohecwr(8));
            // Mask is written before value, matching the read order in wcdllf.
            wxevno.oipcav(writer, mask);
            wxevno.oipcav(writer, value);
            return stream.ToArray();
        }

        public override string ToString()
        {
            // Formats the re-serialized bytes rather than the original input, so it throws
            // whenever wcdllh would.
            return wxevno.oipcas(this.wcdllg(), wxfbbf.ohecwr(0) != 0);
        }
    }
}
