/*
 * Builds a result of byte buffers for a bitmap. mumfhm.rtujfj treats the inherited drdslh as a
 * mumfho and creates a mumfhn from the inherited drdslg options. It then hands that object to the
 * bitmap's liggkn before returning it. liggkn chooses between liggkm and liggkl by a format value
 * read from skiohr.qqyjqi.txcvph, so the same bitmap can take different paths as that value
 * changes. mumfhn only stores arrays, lengths and a few public fields, and mumfho only holds the
 * source array and its length.
 */
using System;
using Ritter.Math;
using mumevr;
using mumfad;
using mumfaf;
using mumfah;
using mumfai;
using mumfak;
using mumfal;
using mumfam;
using mumfao;
using mumfaq;
using mumfas;
using mumfau;
using mumfax;
using mumfba;
using mumfbg;
using mumfbh;
using mumfbi;
using mumfbj;
using mumfbq;
using mumfbr;
using mumfbu;
using mumfbv;
using mumfby;
using mumfca;
using mumfcd;
using mumfcg;
using mumfch;
using mumfci;
using mumfcl;
using mumfcn;
using mumfcp;
using mumfcr;
using mumfcs;
using mumfct;
using mumfdc;
using mumfdh;
using mumfdk;
using mumfdl;
using mumfdm;
using mumfdp;
using mumfdr;
using mumfdt;
using mumfdu;
using mumfdw;
using mumfdx;
using mumfea;
using mumfeb;
using mumfec;
using mumfeh;
using mumfel;
using mumfen;
using mumfeo;
using mumfex;
using mumfey;
using mumfez;
using mumffa;
using mumffb;
using mumffc;
using mumffd;
using mumffe;
using mumfff;
using mumffj;
using mumffz;
using mumfga;
using mumfgc;
using mumfgd;
using mumfgj;
using mumfgu;
using mumfgv;
using mumfgx;
using mumfgy;
using mumfgz;
using mumfhb;
using mumfhc;
using mumfid;
using mumfil;
using mumfim;
using mumfiq;
using mumfir;
using mumfis;
using mumfit;
using mumfiu;
using mumfiv;
using mumfiw;
using mumfix;
using mumfiy;
using mumfiz;
using mumfje;
using mumfjk;

namespace IronPdf.Extensions
{
    internal sealed partial class mumfhl : mumfht, mumfeh
    {
        public mumfhl() { }
    }

    internal sealed class mumfhm : mumfej
    {
        public mumfhm(mumfeh owner, mumfho bitmap, mumevp options) : base(owner, bitmap, options) { }
        /// <summary>
        /// Creates the result and passes it to the bitmap's liggkn before returning it. The cast
        /// through object compiles whatever the static type of drdslh is, and it throws
        /// InvalidCastException at run time if the object is not a mumfho.
        /// </summary>
        internal override mumfem rtujfj()
        {
            mumfho bitmap = (mumfho)(object)drdslh;
            mumfhn result = new mumfhn(drdslg);
            bitmap.liggkn(result);
            return result;
        }
    }

    internal sealed class mumfhn : mumfem
    {
        /// <summary>
        /// Each array field has its own int length field, set on its own. Nothing in this class
        /// keeps a length equal to its array's Length or updates one when the other changes.
        /// </summary>
        private byte[] alphaBytes;
        private int alphaLength;
        private byte[] maskBytes;
        private int maskLength;
        private byte[] pixelBytes;
        private byte[] compressedBytes;
        private int pixelLength;
        private int compressedLength;
        private byte[] paletteBytes;
        private int paletteLength;
        /// <summary>
        /// Fixed by the constructor that takes options. The private parameterless constructor
        /// leaves it null.
        /// </summary>
        internal readonly mumevp ynetep;
        public int yneteq;
        public bool yneter;
        public int ynetes;
        public bool ynetet;
        private mumfhn() { }
        internal mumfhn(mumevp options) { ynetep = options; }
        public byte[] ngvocd
        {
            get
            {
                return alphaBytes;
            }
            internal set
            {
                alphaBytes = value;
            }
        }
        public int ngvoce
        {
            get
            {
                return alphaLength;
            }
            internal set
            {
                alphaLength = value;
            }
        }
        public byte[] ngvocf
        {
            get
            {
                return maskBytes;
            }
            internal set
            {
                maskBytes = value;
            }
        }
        public int ngvocg
        {
            get
            {
                return maskLength;
            }
            internal set
            {
                maskLength = value;
            }
        }
        public byte[] ngvoch
        {
            get
            {
                return pixelBytes;
            }
            internal set
            {
                pixelBytes = value;
            }
        }
        public byte[] ngvoci
        {
            get
            {
                return compressedBytes;
            }
            internal set
            {
                compressedBytes = value;
            }
        }
        public int ngvocj
        {
            get
            {
                return pixelLength;
            }
            internal set
            {
                pixelLength = value;
            }
        }
        public int ngvock
        {
            get
            {
                return compressedLength;
            }
            internal set
            {
                compressedLength = value;
            }
        }
        /// <summary>
        /// Unlike the buffer properties above, the palette array and its length have public setters
        /// rather than internal ones.
        /// </summary>
        public byte[] ngvocl
        {
            get
            {
                return paletteBytes;
            }

            set
            {
                paletteBytes = value;
            }
        }
        public int ngvocm
        {
            get
            {
                return paletteLength;
            }

            set
            {
                paletteLength = value;
            }
        }
    }

    internal sealed partial class mumfho : mumfel
    {
        /// <summary>
        /// Stored as the reference passed in. The constructor does not copy it, so later writes to
        /// the caller's array show through wakqyg.
        /// </summary>
        private readonly byte[]
            data;
        private readonly int size;
        internal int pppbxe;
        internal bool pppbxf;
        internal int pppbxg;
        public mumfho(byte[] bytes, int length) { data = bytes; size = length; }
        /// <summary>
        /// Dispatches on the format's integer value minus eyypbk(2). Offsets 3 and 4 call liggkm
        /// with two values and a flag that is true when eyypbk(0) or eyypbk(1) respectively is
        /// nonzero. Offsets 0 to 2 call liggkl with a single value. For example, an offset of 1
        /// calls liggkl with eyypbk(2).
        /// </summary>
        internal void liggkn(mumfhn result)
        {
            // Read on every call rather than cached, so the branch follows whatever the setting
            // holds at that moment.
            mumfek.gsqkli format = skiohr.qqyjqi.txcvph;
            switch ((int)format - mumfwq.eyypbk(2))
            {
                case 4: liggkm(mumfwq.eyypbk(7), mumfwq.eyypbk(8), mumfwq.eyypbk(1) != 0, result);
                    return;
                case 3: liggkm(mumfwq.eyypbk(2), mumfwq.eyypbk(8), mumfwq.eyypbk(0) != 0, result);
                    return;
                case 2: liggkl(mumfwq.eyypbk(8), result);
                    return;
                case 1: liggkl(mumfwq.eyypbk(2), result);
                    return;
                case 0: liggkl(mumfwq.eyypbk(1), result);
                    return;
                // Any other offset, including a negative one, throws before result is touched, so
                // the caller's object keeps only what its constructor set.
                default: throw new System.NotImplementedException();
            }
        }
        /// <summary>
        /// Returns the same array given to the constructor, not a copy.
        /// </summary>
        public byte[] wakqyg
        {
            get
            {
                return data;
            }
        }
        /// <summary>
        /// The length given to the constructor, which is never checked against the array's Length.
        /// </summary>
        public int wakqyh
        {
            get
            {
                return size;
            }
        }
    }
}
