/*
 * Writes one entry to a stream in this order: the shared jnepyf bytes, a key picked by the entry's
 * kind, the jnepye bytes, the value, and then the jnepyc bytes. The kind and the value text are
 * copied from an ofosip entry in the constructor. When the kind equals ofoxdg.ryfcoj(30), the
 * value is written as a reformatted date. Every other kind goes through jnepyg.eqomsp.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class ofosnc : ofoskg
    {
        private static readonly byte[] entryKey3 =
            ofoshn.avdh(ofoxdf.ryfcoj(281980));

        private static readonly byte[] entryKey5 =
            ofoshn.avdh(ofoxdf.ryfcoj(281990));

        private static readonly byte[] entryKey2 =
            ofoshn.avdh(ofoxdf.ryfcoj(281964));

        private static readonly byte[] entryKey4 =
            ofoshn.avdh(ofoxdf.ryfcoj(282263));

        private static readonly byte[] entryKey1 =
            ofoshn.avdh(ofoxdf.ryfcoj(282232));

        private static readonly byte[] entryKey0 =
            ofoshn.avdh(ofoxdf.ryfcoj(282160));

        private readonly string value = string.Empty;
        private readonly int kind = -1;

        public ofosnc(ofosmy owner, ofosip entry) : base(owner)
        {
            kind = entry.yehqrk;
            value = entry.qoiugx;
        }

        /// <summary>
        /// DateTime.Parse uses the current culture. Any failure, including null or unparseable
        /// text, is caught and replaced by the local current time, so some date is always written.
        /// </summary>
        private string FormatDate(string text)
        {
            DateTime date;
            try
            {
                date = DateTime.Parse(text);
            }
            catch
            {
                date = DateTime.Now;
            }

            return date.ToString(ofoxdf.ryfcoj(281930));
        }

        public override void ynpbao(Stream output)
        {
            output.Write(ofoskg.jnepyf, ofoxdg.ryfcoj(0), ofoskg.jnepyf.Length);
            // After ofoxdg.ryfcoj(1) is subtracted from kind, offsets 0 to 5 select entryKey0 to
            // entryKey5, and any other offset reuses entryKey3. For example, an offset of 2 writes
            // entryKey2.
            switch (kind - ofoxdg.ryfcoj(1))
            {
                case 0:
                    output.Write(entryKey0, ofoxdg.ryfcoj(0), entryKey0.Length);
                    break;
                case 1:
                    output.Write(entryKey1, ofoxdg.ryfcoj(0), entryKey1.Length);
                    break;
                case 2:
                    output.Write(entryKey2, ofoxdg.ryfcoj(0), entryKey2.Length);
                    break;
                case 3:
                    output.Write(entryKey3, ofoxdg.ryfcoj(0), entryKey3.Length);
                    break;
                case 4:
                    output.Write(entryKey4, ofoxdg.ryfcoj(0), entryKey4.Length);
                    break;
                case 5:
                    output.Write(entryKey5, ofoxdg.ryfcoj(0), entryKey5.Length);
                    break;
                default:
                    output.Write(entryKey3, ofoxdg.ryfcoj(0), entryKey3.Length);
                    break;
            }

            output.Write(ofoskg.jnepye, ofoxdg.ryfcoj(0), ofoskg.jnepye.Length);
            if (kind == ofoxdg.ryfcoj(30))
            {
                byte[] dateBytes = ofoshn.avdh(FormatDate(value));
                output.Write(dateBytes, ofoxdg.ryfcoj(0), dateBytes.Length);
            }
            else
            {
                // Non-date values go to jnepyg.eqomsp with two flags, both computed from
                // ofoxdg.ryfcoj(0).
                jnepyg.eqomsp(output, value, ofoxdg.ryfcoj(0) != 0, ofoxdg.ryfcoj(0) != 0);
            }

            output.Write(ofoskg.jnepyc, ofoxdg.ryfcoj(0), ofoskg.jnepyc.Length);
        }
    }
}
