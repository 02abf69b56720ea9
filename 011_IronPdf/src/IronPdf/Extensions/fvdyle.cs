/*
 * Keeps the shared state for a family of stream writers: a target (pgnowu), a helper writer built
 * from that target and the current settings, and boolean flags that pick which optional byte
 * blocks are written. Subclasses supply two abstract hooks, xqdrio and xqdrip, that each write
 * their own bytes to a stream. The helper writer is kept in step with the target and the settings:
 * yprnwx passes a new target on to it, and the uyhlwk setter rebuilds it.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal abstract class fvdyle : fvdyfw, fvdyip, fvdygs
    {
        public const double pgnovz = 20d;

        private static readonly byte[] lineBreakBytes = new byte[]
        {
            0x0D, 0x0A,
        };

        private static readonly byte[] prefixBytes = new byte[]
        {
            0x3C, 0x1C, 0x3A, 0x39, 0x0B, 0x05, 0x0A, 0x3B, 0x1C, 0x3C, 0x26, 0x12, 0x30, 0x33, 0x3C, 0x1C, 0x0B,
            0x0E, 0x2C,
        };

        private static readonly byte[] firstOptionBytes = new byte[]
        {
            0x3C, 0x1C, 0x3D, 0x3D, 0x0B, 0x05, 0x04, 0x3F, 0x3C, 0x1C, 0x0B, 0x1C,
        };

        private static readonly byte[] secondOptionBytes = new byte[]
        {
            0x3C, 0x1C, 0x39, 0x3C, 0x0B, 0x33, 0x0A, 0x3F, 0x35, 0x0B, 0x0E, 0x3B, 0x01, 0x0B, 0x0E, 0x2C,
        };

        private static readonly byte[] instructionBytes = new byte[]
        {
            0x3C, 0x1C, 0x39, 0x35, 0x0B, 0x36, 0x0A, 0x04, 0x0B, 0x36, 0x35, 0x0A, 0x0E, 0x0B, 0x36, 0x3F, 0x04,
            0x37, 0x0B, 0x33, 0x0A, 0x1D, 0x12, 0x0B, 0x43,
        };

        private static readonly byte[] thirdOptionBytes = new byte[]
        {
            0x3C, 0x1C, 0x3A, 0x0F, 0x0B,
        };

        private static readonly byte[] fourthOptionBytes = new byte[]
        {
            0x3C, 0x1C, 0x3B, 0x05, 0x0B, 0x1C,
        };

        private static readonly byte[] resultBytes = new byte[]
        {
            0x3C, 0x0F, 0x0C, 0x0B, 0x38, 0x08, 0x0A, 0x0B, 0x1D, 0x26, 0x0B, 0x0E, 0x2C,
        };

        /// <summary>
        /// The four public one-byte arrays act as delimiters, here and in fvdylh: pgnowl opens a
        /// block, pgnowk separates a block's header from its content, and pgnowi closes it.
        /// </summary>
        public static readonly byte[] pgnowi = new byte[]
        {
            0x35,
        };

        public static readonly byte[] pgnowj = new byte[]
        {
            0x31,
        };

        public static readonly byte[] pgnowk = new byte[]
        {
            0x24,
        };

        public static readonly byte[] pgnowl = new byte[]
        {
            0x33,
        };

        /// <summary>
        /// Every flag starts false, so a new instance writes no optional block and no line break
        /// until the matching setter is called.
        /// </summary>
        private bool writeLineBreak = false;

        private bool writeFirstOption = false;

        private bool writeSecondOption = false;

        private bool writeThirdOption = false;

        private bool writeFourthOption = false;

        /// <summary>
        /// The helper writer is built from both the target and the settings, so a change of
        /// settings has to replace it rather than adjust it.
        /// </summary>
        private fvdyjl writer;

        /// <summary>
        /// The two extra flags are stored and read only through xqdric/ypgkdc and xqdrid/ypgkdd;
        /// nothing written by this class depends on them.
        /// </summary>
        private bool firstExtraFlag = false;

        private bool secondExtraFlag = false;

        /// <summary>
        /// The target may be null, since several subclasses pass null to the constructor.
        /// Subclasses that call neyfcm on it need a target set through yprnwx first.
        /// </summary>
        protected fvdylk pgnowu;

        /// <summary>
        /// Chains to the full constructor with a new default fvdygc.
        /// </summary>
        protected fvdyle(fvdylk target) : this(target, new fvdygc())
        {
        }

        protected fvdyle(fvdylk target, fvdygc settings) : base(string.Empty, settings)
        {
            // The target is assigned before the helper writer is built, so the writer receives it;
            // reversing these two lines would hand the writer a null target.
            this.pgnowu = target;
            this.writer = new fvdyjl(this.pgnowu, settings);
        }

        protected abstract void xqdrio(Stream stream);

        protected abstract void xqdrip(Stream stream);

        /// <summary>
        /// The optional blocks always follow the prefix in the fixed order first, second, third,
        /// fourth. For example, with only the second and fourth flags set, the output is pgnowl,
        /// prefix, second block, fourth block.
        /// </summary>
        private void WriteStart(Stream stream)
        {
            stream.Write(pgnowl, 0, pgnowl.Length);
            stream.Write(prefixBytes, 0, prefixBytes.Length);
            if (this.writeFirstOption)
            {
                stream.Write(firstOptionBytes, 0, firstOptionBytes.Length);
            }

            if (this.writeSecondOption)
            {
                stream.Write(secondOptionBytes, 0, secondOptionBytes.Length);
            }

            if (this.writeThirdOption)
            {
                stream.Write(thirdOptionBytes, 0, thirdOptionBytes.Length);
            }

            if (this.writeFourthOption)
            {
                stream.Write(fourthOptionBytes, 0, fourthOptionBytes.Length);
            }
        }

        private void WriteEnd(Stream stream)
        {
            stream.Write(pgnowi, 0, pgnowi.Length);
        }

        private void WriteInstructionStart(Stream stream)
        {
            stream.Write(pgnowl, 0, pgnowl.Length);
            stream.Write(instructionBytes, 0, instructionBytes.Length);
            stream.Write(pgnowk, 0, pgnowk.Length);
        }

        private void WriteInstructionEnd(Stream stream)
        {
            // With writeLineBreak set, the output is pgnowk, the two line-break bytes, then
            // pgnowi; otherwise it is only pgnowi.
            if (this.writeLineBreak)
            {
                stream.Write(pgnowk, 0, pgnowk.Length);
                stream.Write(lineBreakBytes, 0, lineBreakBytes.Length);
            }

            stream.Write(pgnowi, 0, pgnowi.Length);
        }

        private void WriteResultStart(Stream stream)
        {
            stream.Write(pgnowl, 0, pgnowl.Length);
            stream.Write(resultBytes, 0, resultBytes.Length);
            stream.Write(pgnowk, 0, pgnowk.Length);
        }

        /// <summary>
        /// Mirrors WriteResultStart: that method ends with pgnowk, and this one puts another pgnowk
        /// before the closing pgnowi.
        /// </summary>
        private void WriteResultEnd(Stream stream)
        {
            stream.Write(pgnowk, 0, pgnowk.Length);
            stream.Write(pgnowi, 0, pgnowi.Length);
        }

        /// <summary>
        /// Always false for every writer derived from this class.
        /// </summary>
        public override bool xqdrij()
        {
            return false;
        }

        /// <summary>
        /// Getters and setters pair one-to-one with the flags: xqdrhx/xqdrie for the line break,
        /// xqdrhy/xqdrif, xqdrhz/xqdrig, xqdria/xqdrih and xqdrib/xqdrii for the first to fourth
        /// options.
        /// </summary>
        public bool xqdrhx()
        {
            return this.writeLineBreak;
        }

        public bool xqdrhy()
        {
            return this.writeFirstOption;
        }

        public bool xqdrhz()
        {
            return this.writeSecondOption;
        }

        public bool xqdria()
        {
            return this.writeThirdOption;
        }

        public bool xqdrib()
        {
            return this.writeFourthOption;
        }

        public bool xqdric()
        {
            return this.firstExtraFlag;
        }

        public bool xqdrid()
        {
            return this.secondExtraFlag;
        }

        public void xqdrie(bool value)
        {
            this.writeLineBreak = value;
        }

        public void xqdrif(bool value)
        {
            this.writeFirstOption = value;
        }

        public void xqdrig(bool value)
        {
            this.writeSecondOption = value;
        }

        public void xqdrih(bool value)
        {
            this.writeThirdOption = value;
        }

        public void xqdrii(bool value)
        {
            this.writeFourthOption = value;
        }

        public void ypgkdc(bool value)
        {
            this.firstExtraFlag = value;
        }

        public void ypgkdd(bool value)
        {
            this.secondExtraFlag = value;
        }

        public void yprnwx(fvdylk target)
        {
            this.pgnowu = target;
            // The new target is also passed to the helper writer, so the two references cannot
            // diverge.
            this.writer.yprnwx(this.pgnowu);
        }

        public override fvdygc uyhlwk
        {
            set
            {
                // The base class stores the settings first; the helper writer is then rebuilt from
                // the current target and the new settings.
                base.uyhlwk = value;
                this.writer = new fvdyjl(this.pgnowu, value);
            }
        }
    }
}
