/*
 * Replaces the base field layout with its own sequence, so neither fieldFormat nor the option
 * flags affect the output. It writes openingBytes and a group holding one of two keywords, a
 * csgwiv marker and the stored text, then closingBytes.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ofosmv : ofosms
    {
        private static readonly byte[] closingBytes = ofoshn.avdh(ofoxdf.ryfcoj(282091));

        private static readonly byte[] openingBytes = ofoshn.avdh(ofoxdf.ryfcoj(282110));

        private static readonly byte[] defaultKeyword = ofoshn.avdh(ofoxdf.ryfcoj(282083));

        private static readonly byte[] alternateKeyword = ofoshn.avdh(ofoxdf.ryfcoj(282087));

        private readonly string text;

        private bool useAlternateKeyword;

        /// <summary>
        /// A null value leaves text at its default of null, which is still passed to csgwjf.eqomsp
        /// in ynpbao.
        /// </summary>
        public ofosmv(string value)
            : base((ofosmy)null, new ofoshq())
        {
            if (value != null)
            {
                text = value;
            }
        }

        /// <summary>
        /// Both bodies are empty because the ynpbao override below never calls them.
        /// </summary>
        protected override void sptaxy(Stream stream)
        {
        }

        protected override void sptaxz(Stream stream)
        {
        }

        public void gkssvs(bool value)
        {
            useAlternateKeyword = value;
        }

        public override void ynpbao(Stream stream)
        {
            stream.Write(openingBytes, ofoxdg.ryfcoj(0), openingBytes.Length);
            stream.Write(ofosms.csgwiw, ofoxdg.ryfcoj(0), ofosms.csgwiw.Length);
            // useAlternateKeyword is false unless gkssvs sets it, so defaultKeyword is written by
            // default.
            if (!useAlternateKeyword)
            {
                stream.Write(defaultKeyword, ofoxdg.ryfcoj(0), defaultKeyword.Length);
            }
            else
            {
                stream.Write(alternateKeyword, ofoxdg.ryfcoj(0), alternateKeyword.Length);
            }
            stream.Write(ofosms.csgwiv, ofoxdg.ryfcoj(0), ofosms.csgwiv.Length);
            // csgwjf is null after this constructor, so ynpban must run first. The last flag uses
            // a different expression from ofosmu's matching call.
            csgwjf.eqomsp(stream, text, ofoxdg.ryfcoj(1) != 0, ofoxdg.ryfcoj(0) != 0);
            stream.Write(ofosms.csgwit, ofoxdg.ryfcoj(0), ofosms.csgwit.Length);
            stream.Write(closingBytes, ofoxdg.ryfcoj(0), closingBytes.Length);
        }
    }
}
