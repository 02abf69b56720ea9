/*
 * Packs values into a stream at bit granularity, keeping a partly filled byte in _buffer[0] and a
 * count of its used bits in _bitCount. Public writers take a direct path that writes whole bytes
 * straight to the stream when _bitCount is 0, and otherwise route through WriteBits. WriteBits
 * merges values into the pending byte and emits completed bytes. iyelnh flushes the pending byte,
 * and Dispose calls it before releasing the stream, so trailing bits are lost unless one of them
 * runs.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class vswlem : IDisposable
    {
        private Stream _stream;
        private Encoding _encoding;
        private bool _leaveOpen;
        private byte[] _buffer;
        /// <summary>
        /// Number of bits already placed in _buffer[0]; zero means the next write starts on a byte
        /// boundary.
        /// </summary>
        private int _bitCount;

        /// <summary>
        /// Uses UTF-8 for strings and takes the leaveOpen flag from vswqqf.ymnhmm.
        /// </summary>
        public vswlem(Stream stream)
            : this(stream, Encoding.UTF8, vswqqf.ymnhmm(0) != 0)
        {
        }

        /// <summary>
        /// Both stream and encoding are required, and each throws ArgumentNullException when null.
        /// _buffer is scratch space shared by the direct paths and WriteBits.
        /// </summary>
        public vswlem(Stream stream, Encoding encoding, bool leaveOpen)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62704), vswqqf.ymnhmm(1650)));
            }
            if (encoding == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 60646), vswqqf.ymnhmm(1651)));
            }
            _stream = stream;
            _leaveOpen = leaveOpen;
            _encoding = encoding;
            _buffer = new byte[vswqqf.ymnhmm(17)];
        }

        /// <summary>
        /// The flush must happen while _stream is still set, because iyelnh writes to it. The
        /// stream is closed only when _leaveOpen is false. Clearing the fields afterwards makes
        /// later writes fail instead of reaching a released stream.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Without disposing, no flush happens and pending bits are dropped.
                iyelnh();
                Stream stream = _stream;
                if (stream != null)
                {
                    _stream = null;
                    if (!_leaveOpen)
                    {
                        stream.Close();
                    }
                }
            }
            _stream = null;
            _encoding = null;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(vswqqf.ymnhmm(1) != 0);
        }

        /// <summary>
        /// Emits the pending byte as it stands, including its unused bits, then resets the count
        /// and the byte. It does nothing when already aligned.
        /// </summary>
        public void iyelnh()
        {
            if (_bitCount == 0)
            {
                return;
            }
            _stream.WriteByte(_buffer[vswqqf.ymnhmm(0)]);
            _bitCount = vswqqf.ymnhmm(0);
            _buffer[vswqqf.ymnhmm(0)] = (byte)vswqqf.ymnhmm(0);
        }

        public void iyelni(bool value)
        {
            WriteBits(value ? vswqqf.ymnhmm(1) : vswqqf.ymnhmm(0), vswqqf.ymnhmm(1));
        }

        /// <summary>
        /// Rejects bit counts outside the range checked here with ArgumentOutOfRangeException
        /// before any bits are written.
        /// </summary>
        public void iyelnj(long value, int bitCount)
        {
            if (bitCount <= vswqqf.ymnhmm(0) || bitCount > vswqqf.ymnhmm(60))
            {
                throw new ArgumentOutOfRangeException(vswlnh.clrklj(vswqqi.ymnhmw("", 59858), vswqqf.ymnhmm(1652)));
            }
            WriteBits(value, bitCount);
        }

        /// <summary>
        /// When unaligned, the byte is split between the pending byte and the next one by
        /// WriteBits.
        /// </summary>
        public void iyelnk(byte value)
        {
            if (_bitCount == 0)
            {
                _stream.WriteByte(value);
                return;
            }
            WriteBits(value, vswqqf.ymnhmm(8));
        }

        /// <summary>
        /// An aligned writer hands the whole array to the stream in one call. Otherwise each byte
        /// goes through WriteBits separately.
        /// </summary>
        public void iyelnl(byte[] bytes)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 60483), vswqqf.ymnhmm(1114)));
            }
            if (_bitCount == vswqqf.ymnhmm(0))
            {
                _stream.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
                return;
            }
            for (int i = vswqqf.ymnhmm(0); i < bytes.Length; i++)
            {
                WriteBits(bytes[i], vswqqf.ymnhmm(8));
            }
        }

        /// <summary>
        /// The direct path fills scratch slots of _buffer and writes a slice of it. The unaligned
        /// path passes the value to WriteBits with a fixed width, so the bit layout differs between
        /// the two paths.
        /// </summary>
        public void iyelnm(short value)
        {
            if (_bitCount == 0)
            {
                _buffer[vswqqf.ymnhmm(6)] = (byte)value;
                _buffer[vswqqf.ymnhmm(1)] = (byte)(value >> vswqqf.ymnhmm(8));
                _stream.Write(_buffer, vswqqf.ymnhmm(1), vswqqf.ymnhmm(6));
            }
            else
            {
                WriteBits(value, vswqqf.ymnhmm(37));
            }
        }

        public void iyelnn(int value)
        {
            if (_bitCount == 0)
            {
                _buffer[vswqqf.ymnhmm(2)] = (byte)value;
                _buffer[vswqqf.ymnhmm(1)] = (byte)(value >> vswqqf.ymnhmm(82));
                _buffer[vswqqf.ymnhmm(6)] = (byte)(value >> vswqqf.ymnhmm(37));
                _buffer[vswqqf.ymnhmm(7)] = (byte)(value >> vswqqf.ymnhmm(8));
                _stream.Write(_buffer, vswqqf.ymnhmm(1), vswqqf.ymnhmm(2));
            }
            else
            {
                WriteBits(value, vswqqf.ymnhmm(38));
            }
        }

        public void iyelno(long value)
        {
            if (_bitCount == 0)
            {
                _buffer[vswqqf.ymnhmm(8)] = (byte)value;
                _buffer[vswqqf.ymnhmm(29)] = (byte)(value >> vswqqf.ymnhmm(82));
                _buffer[vswqqf.ymnhmm(2)] = (byte)(value >> vswqqf.ymnhmm(38));
                _buffer[vswqqf.ymnhmm(7)] = (byte)(value >> vswqqf.ymnhmm(94));
                _buffer[vswqqf.ymnhmm(1)] = (byte)(value >> vswqqf.ymnhmm(106));
                _buffer[vswqqf.ymnhmm(35)] = (byte)(value >> vswqqf.ymnhmm(8));
                _buffer[vswqqf.ymnhmm(5)] = (byte)(value >> vswqqf.ymnhmm(37));
                _buffer[vswqqf.ymnhmm(6)] = (byte)(value >> vswqqf.ymnhmm(98));
                _stream.Write(_buffer, vswqqf.ymnhmm(1), vswqqf.ymnhmm(8));
            }
            else
            {
                WriteBits(value, vswqqf.ymnhmm(60));
            }
        }

        /// <summary>
        /// A null string is written like an empty one: a length prefix of zero via iyelnq and no
        /// bytes. The length counts encoded bytes, not characters.
        /// </summary>
        public void iyelnp(string value)
        {
            byte[] array = value == null ? new byte[vswqqf.ymnhmm(0)] : _encoding.GetBytes(value);
            iyelnq((uint)array.Length);
            for (int i = vswqqf.ymnhmm(0); i < array.Length; i++)
            {
                iyelnk(array[i]);
            }
        }

        /// <summary>
        /// vswlbx.ivvmvr decides when the array counts as empty. Longer arrays are padded to a byte
        /// boundary first, so iyelnl can take its single-write path. Shorter ones may stay
        /// unaligned.
        /// </summary>
        public void iyelnr(byte[] bytes)
        {
            bool isEmpty = vswlbx.ivvmvr(bytes);
            int length = isEmpty ? vswqqf.ymnhmm(0) : bytes.Length;
            iyelnq((uint)length);
            if (length > vswqqf.ymnhmm(0))
            {
                if (length > vswqqf.ymnhmm(28))
                {
                    iyelnh();
                }
                iyelnl(bytes);
            }
        }

        /// <summary>
        /// The year is offset and clamped into a fixed range. It is then packed with month and day
        /// into one int by shifts and written as a short, so bits beyond the short's width are cut
        /// off by the cast.
        /// </summary>
        public void iyelns(DateTime date)
        {
            int year = date.Year - vswqqf.ymnhmm(1172);
            if (year < vswqqf.ymnhmm(0))
            {
                year = vswqqf.ymnhmm(0);
            }
            if (year > vswqqf.ymnhmm(201))
            {
                year = vswqqf.ymnhmm(201);
            }
            int packed = date.Day;
            packed |= year << vswqqf.ymnhmm(34);
            packed |= date.Month << vswqqf.ymnhmm(29);
            iyelnm((short)packed);
        }

        /// <summary>
        /// The full year is written separately via iyelnq, and only day and month share the packed
        /// short.
        /// </summary>
        public void iyelnt(DateTime date)
        {
            iyelnq((uint)date.Year);
            int packed = date.Day;
            packed |= date.Month << vswqqf.ymnhmm(29);
            iyelnm((short)packed);
        }

        /// <summary>
        /// Merges the low bitCount bits of value, most significant first, after the bits already
        /// pending.
        /// </summary>
        private void WriteBits(long value, int bitCount)
        {
            int freeBits = vswqqf.ymnhmm(8) - _bitCount;
            // A value that fits without filling the pending byte is masked to its width and
            // shifted into the free space. Only the count advances.
            if (bitCount < freeBits)
            {
                int mask = vswqqf.ymnhmm(28) >> (vswqqf.ymnhmm(8) - bitCount & vswqqf.ymnhmm(89));
                _buffer[vswqqf.ymnhmm(0)] |= (byte)((value & mask) << (freeBits - bitCount & vswqqf.ymnhmm(110)));
                _bitCount += bitCount;
                return;
            }
            int remaining = bitCount - freeBits;
            // Otherwise the top part of the value completes the pending byte.
            _buffer[vswqqf.ymnhmm(0)] |= (byte)(value >> (remaining & vswqqf.ymnhmm(110)) & vswqqf.ymnhmm(28) >> (_bitCount & vswqqf.ymnhmm(89)));
            _bitCount = vswqqf.ymnhmm(0);
            if (remaining == 0)
            {
                _stream.WriteByte(_buffer[vswqqf.ymnhmm(0)]);
                _buffer[vswqqf.ymnhmm(0)] = (byte)vswqqf.ymnhmm(0);
                return;
            }
            int fullBytes = remaining / vswqqf.ymnhmm(8);
            int index;
            // The remaining whole bytes are peeled off from the high end into slots starting at
            // index 1, so slot 0 keeps the completed byte.
            for (index = vswqqf.ymnhmm(1); index <= fullBytes; index += vswqqf.ymnhmm(1))
            {
                remaining -= vswqqf.ymnhmm(8);
                _buffer[index] = (byte)(value >> (remaining & vswqqf.ymnhmm(110)));
            }
            // Writes the completed byte plus every whole byte in a single call.
            _stream.Write(_buffer, vswqqf.ymnhmm(0), index);
            _bitCount = remaining % vswqqf.ymnhmm(8);
            if (_bitCount > vswqqf.ymnhmm(0))
            {
                // Leftover low bits are shifted to the top of a fresh pending byte, matching where
                // the next write expects them.
                value <<= vswqqf.ymnhmm(8) - _bitCount & vswqqf.ymnhmm(110);
                _buffer[vswqqf.ymnhmm(0)] = (byte)value;
            }
            else
            {
                _buffer[vswqqf.ymnhmm(0)] = (byte)vswqqf.ymnhmm(0);
            }
        }
    }
}
