/*
 * Reads an encrypted, indexed binary container. ywnjly is a byte cipher: its keystream byte is
 * worked out from its state words, and each plain byte is passed to tgwygs after use. ywnjma finds
 * a 32-bit marker by probing backwards, reads a header and lazily yields index records. ywnjlz
 * waits until its stream is first requested, then re-reads its full record through ywnjma.wbifck.
 * ywnjmb opens its data only for entries flagged in use, and can hand that data to an ywnjei once
 * through uktccb.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Resources;
using System.Text;
using System.IO;


namespace IronPdf.Extensions
{
    #pragma warning disable CS1591
    internal sealed partial class ywnjly
    {
        /// <summary>
        /// Builds a cipher from the password and entry.sahpth, then decrypts the whole header to
        /// check the password. One byte of the result must match a byte taken from entry.sahpts. If
        /// it does not, and the ywnjlj.kaqfwo flag test on entry.sahpti passes, a byte taken from
        /// entry.sahptr is accepted instead. Any other case throws ywnjlb.
        /// </summary>
        public static ywnjly tgwygn(string password, ywnjmw entry, byte[] encryptionHeader)
        {
            var encryptor = new ywnjly(password, entry.sahpth);
            // tgwygo passes every header byte to tgwygs, so the returned cipher has already taken
            // in the header and is ready for the bytes that follow it.
            var decipheredKey = encryptor.tgwygo(encryptionHeader, encryptionHeader.Length);
            if (decipheredKey[ywnjqh.llstbb(4)] != (byte)((int)(entry.sahpts >> ywnjqh.llstbb(82)) & ywnjqh.llstbb(28)))
            {
                if (!ywnjlj.kaqfwo(entry.sahpti, (ywnjmm)(ushort)ywnjqh.llstbb(8)))
                {
                    throw new ywnjlb(ywnjqk.llstbl("\x0a\x4b\x50\x52\x2c\xc6\x12\xd1\xe6\xab\x2d\x40\x44\x3b\x3a\xf3\x27\x64\x73\x07\x69\xda\xdb\x6d\x65\x02\x1e\x71\x0a\x65\x95\xb5\xc8\x35\xf6\xe6\x64\x86\x43\x03\x1e\x5a\x15\x00\xd1\x4a\x30\x1b\x7f\x70\x56\x46\x76\xda\xc3\x57\x16\x6d\x08\x03\x8a\x46\x18\x1c\x6d\x62\x56\x48\x62\x9c\xc3\x6e\x1f\x02\x1b\x51\x9a\xe3\xe0\x88\x1e\x43\x0a\x4b\x31\x63\x6c\x76\x76\x05\x1a\x27\x60\x6f\x06\x2e\x5f\x91\xc0\x67\x1c\x3c\x67\x24\x00\x45\x09\x13\x25\x17\x63\x63\x06\x5a\xc4\x63\x1c\x5b\x2f\x64\x64\x01\x1d\x6e\x40\x6f\x60\x5d\x89\xba\xc9\x2e\xd1\xcc\x16\x56\x65\x2a\x01\x77\x68\x16\x1a\x88\xec\xb1\xe7\x92\x5d\x84\xa6\xf0\xe7\x89\x82\xe5", 63114));
                }

                if (decipheredKey[ywnjqh.llstbb(4)] != (byte)(entry.sahptr >> ywnjqh.llstbb(8) & ywnjqh.llstbb(28)))
                {
                    throw new ywnjlb(ywnjqk.llstbl("\x0a\x4b\x50\x52\x2c\xc6\x12\xd1\xe6\xab\x2d\x40\x44\x3b\x3a\xf3\x27\x64\x73\x07\x69\xda\xdb\x6d\x65\x02\x1e\x71\x0a\x65\x95\xb5\xc8\x35\xf6\xe6\x64\x86\x43\x03\x1e\x5a\x15\x00\xd1\x4a\x30\x1b\x7f\x70\x56\x46\x76\xda\xc3\x57\x16\x6d\x08\x03\x8a\x46\x18\x1c\x6d\x62\x56\x48\x62\x9c\xc3\x6e\x1f\x02\x1b\x51\x9a\xe3\xe0\x88\x1e\x43\x0a\x4b\x31\x63\x6c\x76\x76\x05\x1a\x27\x60\x6f\x06\x2e\x5f\x91\xc0\x67\x1c\x3c\x67\x24\x00\x45\x09\x13\x25\x17\x63\x63\x06\x5a\xc4\x63\x1c\x5b\x2f\x64\x64\x01\x1d\x6e\x40\x6f\x60\x5d\x89\xba\xc9\x2e\xd1\xcc\x16\x56\x65\x2a\x01\x77\x68\x16\x1a\x88\xec\xb1\xe7\x92\x5d\x84\xa6\xf0\xe7\x89\x82\xe5", 63114));
                }
            }

            return encryptor;
        }

        /// <summary>
        /// Decrypts the first dataLength bytes. Each output byte is the input XOR the current
        /// oopbxv, and the decrypted byte is then fed to tgwygs. A dataLength of zero returns an
        /// empty array.
        /// </summary>
        public byte[] tgwygo(byte[] data, int dataLength)
        {
            #pragma warning disable CS8603, CS8600
            byte[] output = default;

            if (dataLength > data.Length)
            {
                throw new ArgumentOutOfRangeException(ywnjqk.llstbl("\x0e\x4f\x55\x50\x4a\xd2\x01\xc2\xf2\xbf\x07\x2a\x57\x00\x24\xe8\x5b\x47\x7f\x5e\x68\xc2\xec\x42\x4b\x5d\x09\x4f\x16\x73\x60\x59\x34\xc0\xfa\x48", 58857), ywnjqk.llstbl("\x1e\x54\x49\x53\x48\xcc\x01\xd1\xf0\xa3\x1a\x21\x43\x16\x33\xf2\x16\x64\x34\x53\x22\xc9\xe0\x56\x49\x59", 62216));
            }

            output = new byte[dataLength];
            for (var Idx = 0; Idx < dataLength; ++Idx)
            {
                var plain = (byte)(data[Idx] ^ oopbxv);
                tgwygs(plain);
                output[Idx] = plain;
            }
            #pragma warning restore CS8603, CS8600
            return output;
        }

        /// <summary>
        /// Encrypts the first dataLength bytes with the same order of steps as tgwygo: take the
        /// keystream byte, then feed the plain byte. Encrypting from a given state and decrypting
        /// from the same state therefore round-trip.
        /// </summary>
        public byte[] tgwygp(byte[] data, int dataLength)
        {
            if (data == null)
            {
                throw new ArgumentNullException(ywnjqk.llstbl("\x09\x56\x54\x41\x44\xc3\x02\xc6\xed\xb9\x1a\x2c\x43\x4e\x03\x02\x0f\x61\x70\x52\x63\x9f\xc4", 62113));
            }

            if (dataLength > data.Length)
            {
                throw new ArgumentOutOfRangeException(ywnjqk.llstbl("\x0f\x4f\x55\x50\x4a\xd2\x01\xc2\xf2\xbf\x07\x1e\x40\x09\x01\xed\x50\x43\x75\x45\x23\x9c\xf0\x44\x4b\x4c\x51\x04\x0b\x7e\x69\x51\x07\x3a\x9e\xe7\x47\x40\x4c\x09\x18\xb2\x8e", 59339), ywnjqk.llstbl("", 57857));
            }

            var output = new byte[dataLength];
            for (var Idx = 0; Idx < dataLength; ++Idx)
            {
                var plain = data[Idx];
                // The output uses oopbxv before tgwygs sees this byte; swapping these two lines
                // would put this method out of step with tgwygo.
                output[Idx] = (byte)(data[Idx] ^ oopbxv);
                tgwygs(plain);
            }

            return output;
        }

        /// <summary>
        /// Mixes the encoded bytes of a string into the cipher state without producing any output.
        /// </summary>
        private void tgwygq(string myStr)
        {
            var bytes = tgwygr(myStr);
            for (var Idx = 0; Idx < myStr.Length; ++Idx)
            {
                tgwygs(bytes[Idx]);
            }
        }

        internal byte[] tgwygr(string stringValue)
        {
            // Uses the encoding held by htgusp, so the bytes fed to the state depend on that
            // encoding.
            return htgusp.cgkoxo.GetBytes(stringValue);
        }

        /// <summary>
        /// Recomputed on every read, so it always reflects the state after the latest tgwygs call.
        /// One state word is masked and OR-ed with a constant, then multiplied by itself XOR 1,
        /// shifted and truncated to a byte.
        /// </summary>
        private byte oopbxv
        {
            get
            {
                var x = (ushort)((ushort)((int)htguso[ywnjqh.llstbb(6)] & ywnjqh.llstbb(277)) | ywnjqh.llstbb(6));
                return (byte)(x * (x ^ 1) >> ywnjqh.llstbb(8));
            }
        }

        /// <summary>
        /// readonly fixes only the array reference; the words inside it are the changing cipher
        /// state that oopbxv reads.
        /// </summary>
        private readonly uint[] htguso;

        private readonly ywnjkx htgusp;

        private static readonly ywnjjj htgusn = new ywnjjj();
    }

    /// <summary>
    /// Stream entry that replaces its index record with the full record the first time its stream
    /// is requested.
    /// </summary>
    internal sealed class ywnjlz : ywnjmh
    {
        internal ywnjlz(ywnjma inxref, ywnjml objStm, Stream fBase) : base(objStm, fBase)
        {
            josdcq = inxref;
            josdcr = objStm;
        }

        internal override Stream yxxsiw()
        {
            // josdcp makes the re-read happen once; later calls reuse the replaced record.
            if (!josdcp)
            {
                gvjclq();
                josdcp = true;
            }

            return base.yxxsiw();
        }

        internal string qftnao
        {
            get
            {
                return (lwemtn as ywnjml).pteinr;
            }
        }

        private void gvjclq()
        {
            // The freshly parsed record would not carry the in-use flag set during enumeration, so
            // the flag is saved and put back.
            bool wasInuse = lwemtn.mfphol;
            lwemtn = josdcq.wbifck(lwemtm, lwemtn as ywnjml);
            lwemtn.mfphol = wasInuse;
        }

        private readonly ywnjma josdcq;

        private readonly ywnjml josdcr;

        private bool josdcp;
    }

    internal sealed class ywnjma : ywnjmi
    {
        internal ywnjma(string name, ywnjkx handler) : base((ywnjej)ywnjqh.llstbb(1), name, handler)
        {
        }

        /// <summary>
        /// Runs lazily: nothing is read until enumeration starts, and each step reads one more
        /// record.
        /// </summary>
        internal IEnumerable<ywnjmx> wbifci(Stream fBase)
        {
            var reader = new BinaryReader(fBase);
            // The marker search leaves the reader just past the marker, where the header fields
            // start.
            wbifcj(fBase, reader, (uint)ywnjqh.llstbb(3079));
            var header = new ywnjmk();
            header.xemmyn(reader);
            // In the extended layout, a second record gives an offset. A second marker is searched
            // for there, and the 32-bit value after it must match a constant. maqvkw is then set,
            // which changes how djaaye parses every record after this point.
            if (header.emdbdq)
            {
                maqvkw = true;
                var free = new ywnjmv();
                free.xemmyn(reader);
                fBase.Seek(free.oorpec, SeekOrigin.Begin);
                wbifcj(fBase, reader, (uint)ywnjqh.llstbb(3082));
                if ((int)reader.ReadUInt32() != ywnjqh.llstbb(3081))
                {
                    throw new ywnjky(ywnjqk.llstbl("", 61761));
                }

                var inUse = new ywnjmu();
                inUse.xemmyn(reader);
                fBase.Seek(inUse.jwkdru, SeekOrigin.Begin);
            }
            else
            {
                // The plain layout seeks straight to the offset stored in the header.
                fBase.Seek((long)header.emdbdm, SeekOrigin.Begin);
            }

            long oldpos = fBase.Position;
            while (true)
            {
                // The position is restored before each record, so a caller may seek the shared
                // stream between items (wbifck does this) without losing the enumeration's place.
                fBase.Position = oldpos;
                uint key = reader.ReadUInt32();
                var result = djaaye(key, reader, maqvkw);
                oldpos = fBase.Position;
                // A null record ends the enumeration. Results that are neither ywnjml nor ywnjmk
                // are skipped without being yielded.
                if (result == null)
                {
                    yield break;
                }

                if (result is ywnjml objStm)
                {
                    // An entry counts as in use whenever sahptk is nonzero.
                    objStm.mfphol = objStm.sahptk != 0;
                    yield return objStm;
                }
                else if (result is ywnjmk freed)
                {
                    yield return freed;
                }
            }
        }

        /// <summary>
        /// Probes one byte earlier on each try, relative to the origin given by ywnjqh.llstbb(6),
        /// starting at offset -2. It throws ywnjky if the probe would fall before the start of the
        /// stream or if the try limit is passed.
        /// </summary>
        private static void wbifcj(Stream inputStream, BinaryReader streamReader, uint expectedValue)
        {
            uint value;
            long offset = 0;
            var tries = 0;
            do
            {
                if (inputStream.Length + offset - 2 < 0)
                {
                    throw new ywnjky(ywnjqk.llstbl("\x05\xc6\xcb\xca\xcf\x0c\x12\x2c\x54\x52\xb4\x1f\xff\x46\x77\x7c\x34\x05\x68\x25\x2a\x2e\x77\x12\x5c\x5e\x15\x7f\x35\x66\x6d\x67\x00\x13\x31\x35\x7e\x4c\x57\x5c\x08\xde\xe2\xe7\xc4\x11\x65\x61\x10\x36\x1a\x29\x2e\xd5\x14\x2f\x4b\x41\x01\x6c\x1e\x03\x04\x0b\x5e\x92\xe1\xdf\xdc\x40\x1b\x11\x07\x16\x68\x09\x60\x16\x4f\x16\x0d\x3f\x56\x5a\x55\xbf\xb9\xcd\x35\x0a\x43\x5f\x2f\x62\x5c\x5d\x4d\x24\x52\x40\x5d\xae\xff\xf5\xaf\x11\x5b\x43\x27\x49\x24\x64\x62\x39\x00\x54\x6f\x4b\x8f\xba\xd9\xbe\x0f\x45\x42\x33\x49\x42\x61\x66\x33\x37\x5c\x70\x4f\xc4\xc7\xe4\xa0\x3d\x4b\x46\x02\x4d\x3a\x1b\x39\x4b\x6d\xac\xc8\xd4\x85\x18\x4c\x53\x50\x54\x5b\x4c\x16\x70\x53\x48", 57763));
                }

                inputStream.Seek(offset - 2, (SeekOrigin)ywnjqh.llstbb(6));
                value = streamReader.ReadUInt32();
                offset--;
                tries++;
                if (tries > ywnjqh.llstbb(231))
                {
                    throw new ywnjky(ywnjqk.llstbl("", 58281));
                }
            }
            while (value != expectedValue);
        }

        /// <summary>
        /// Parses the record at objStm.pteinn with the same maqvkw layout flag that wbifci set, so
        /// it depends on wbifci having read the header first. It throws InvalidOperationException
        /// if the record there is not a ywnjmo.
        /// </summary>
        internal ywnjmo wbifck(Stream fBase, ywnjml objStm)
        {
            var ans = fBase.Seek(objStm.pteinn, SeekOrigin.Begin);
            var reader = new BinaryReader(fBase);
            uint key = reader.ReadUInt32();
            if (!(djaaye(key, reader, maqvkw) is ywnjmo toRet))
            {
                throw new InvalidOperationException();
            }

            return toRet;
        }

        private const int maqvkv = 4096;

        /// <summary>
        /// Set only by the extended-header branch and never cleared, so it also affects later
        /// wbifck calls.
        /// </summary>
        private bool maqvkw;
    }

    internal sealed class ywnjmb : ywnjmh
    {
        internal ywnjmb(ywnjmw trailer, Stream fBase) : base(trailer, fBase)
        {
        }

        /// <summary>
        /// Entries not in use give Stream.Null. Otherwise the raw data passes through mohpyd, then
        /// mohpyc with sahptj. When lwemto is set, the result is wrapped in ywnjeg.
        /// </summary>
        internal override Stream yxxsiw()
        {
            if (!lwemtn.mfphol)
            {
                return Stream.Null;
            }

            // The unwrapped chain is cached in josdcs for uktccb.
            josdcs = mohpyc(mohpyd(uktccd()), lwemtn.sahptj);
            if (lwemto)
            {
                return new ywnjeg(josdcs, false);
            }

            return josdcs;
        }

        /// <summary>
        /// With sahptf set, the reader wraps newDA directly and entry data is never opened.
        /// Otherwise, for an in-use entry, the data is opened and passed to ywnjcy.llmhmu the first
        /// time only, guarded by bewxvh. If it is a ywnjjl, its sfxiou is handed to newDA.
        /// </summary>
        internal System.IO.BinaryReader uktccb(ref ywnjei newDA)
        {
            if (lwemtn.sahptf)
            {
                return new System.IO.BinaryReader(newDA);
            }

            if (lwemtn.mfphol && !bewxvh)
            {
                if (josdcs == null)
                {
                    josdcs = yxxsiw();
                }

                ywnjcy.llmhmu(josdcs);
                if (josdcs is ywnjjl read)
                {
                    newDA.csfkhx(read.sfxiou);
                }

                bewxvh = true;
            }

            var oldda = new System.IO.BinaryReader(newDA);
            // Clearing the cache means a later yxxsiw call builds a new stream chain.
            josdcs = null;
            return oldda;
        }
        protected override System.IO.Stream uktccd()
        {
            // The raw, untransformed data comes straight from the record's sahptg stream.
            return lwemtn.sahptg;
        }

        private System.IO.Stream josdcs;
    }
    #pragma warning restore
}
