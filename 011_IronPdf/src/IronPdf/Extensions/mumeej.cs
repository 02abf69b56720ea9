/*
 * Builds content from a source, parts and arguments, and records the resulting bytes and a
 * detected name on itself through the mumeek setters. sljqcd creates a mumedv whose last argument
 * depends on whether the subtype is jmelwi, then chooses how to store output by whether the
 * subtype is jmelwj. The three nested types fix type, subtype and contentKind, and two of them add
 * a jmemmm entry. contentKind is set only in those constructors, so sljqcd reads it after
 * construction.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class mumeej : mumeek
    {
        protected mumeej(mumedg type, mumedg subtype) : base(type, subtype)
        {
        }

        public void sljqcd(mumbol source, mumazr[] parts, object[] arguments)
        {
            // The last argument is true only when the subtype equals jmelwi, as in xhdkmi.
            this.content = new mumedv(source, parts, arguments, this.contentKind, mumedg.jmelwi.Equals(this.tbnhbn(mumedg.jmempk)));
            this.content.scxkkb(this.keyData, this.extraData, this.keyText);
            bool matches = mumedg.jmelwj.Equals(this.tbnhbn(mumedg.jmempk));
            bool flag = matches;
            if (flag)
            {
                // For the jmelwj subtype, as in xhdkmh, the xuvlpc bytes of every part are joined
                // in order into ljgnsp; an empty parts array stores an empty byte array.
                MemoryStream memoryStream = new MemoryStream();
                for (int i = 0; i < parts.Length; i++)
                {
                    byte[] array = parts[i].xuvlpc();
                    memoryStream.Write(array, 0, array.Length);
                }
                this.ljgnsp = memoryStream.ToArray();
                this.ljgnsr = this.content.scxkjs();
            }
            else
            {
                this.ljgnsr = this.content.scxkjt();
            }
            // A null result from jmyivi leaves the jmemiz entry unset.
            this.name = mumedv.scxkjz(this.content.aswrre).jmyivi("\0Td");
            bool flag4 = this.name != null;
            bool flag5 = flag4;
            if (flag5)
            {
                this.tbnhce(mumedg.jmemiz, new mumeer(this.name, "Font"));
            }
            // content is replaced with a fresh instance built from the same inputs, so later reads
            // of ysxclh and ysxcli use that instance, not the one whose output was stored above.
            this.content = new mumedv(source, parts, arguments, this.contentKind, mumedg.jmelwi.Equals(this.tbnhbn(mumedg.jmempk)));
            this.content.scxkkb(this.keyData, this.extraData, this.keyText);
        }

        public mumedv ysxclh
        {
            get
            {
                return this.content;
            }
        }

        public byte[] ysxcli
        {
            get
            {
                // Output is recomputed on each read, with the same subtype rule as sljqcd.
                bool flag = mumedg.jmelwj.Equals(this.tbnhbn(mumedg.jmempk));
                bool flag2 = flag;
                byte[] result;
                if (flag2)
                {
                    result = this.content.scxkjs();
                }
                else
                {
                    result = this.content.scxkjt();
                }
                return result;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        private string keyText;

        private byte[] keyData;

        private byte[] extraData;

        protected string contentKind;

        protected string name;

        protected mumedv content;

        public class xhdkmh : mumeej
        {
            public xhdkmh() : base(mumedg.jmelwk, mumedg.jmelwj)
            {
                this.contentKind = "TxtRu";
                this.tbnhce(mumedg.jmemmm, new mumedj(mumfwq.eyypbk(4213)));
            }
        }

        public class xhdkmi : mumeej
        {
            public xhdkmi() : base(mumedg.jmelwl, mumedg.jmelwi)
            {
                this.contentKind = "TxtUn";
            }
        }

        public class xhdkmj : mumeej
        {
            public xhdkmj() : base(mumedg.jmemsh, mumedg.jmelwf)
            {
                this.contentKind = "TxtCn";
                this.tbnhce(mumedg.jmemmm, new mumedj(mumfwq.eyypbk(1520)));
            }
        }
    }
}
