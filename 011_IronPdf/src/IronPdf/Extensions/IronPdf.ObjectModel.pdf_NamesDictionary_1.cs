/*
 * Serializes one info entry to a stream as a prefix, a key chosen by the entry's kind, a
 * separator, the value and a terminator, taking the shared byte pieces from pwwdvo. Kind and value
 * come from the pwwdtx source at construction. The static constructor builds the six key arrays
 * before any entry can be written. Most values go through bxbdgo.pleokv, but one kind is written
 * as reformatted date text.
 */
using IronPdf.Extensions;
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal class InfoEntry : pwwdvo
    {
        /// <summary>
        /// The constructor overwrites both defaults from the source.
        /// </summary>
        private readonly string value = string.Empty;
        private readonly int kind = -1;
        private static readonly byte[] keyKind4;
        private static readonly byte[] keyKind6;
        private static readonly byte[] keyKind3;
        private static readonly byte[] keyKind5;
        private static readonly byte[] keyKind2;
        private static readonly byte[] keyKind1;
        public InfoEntry(pwwdyg owner, pwwdtx source) : base(owner)
        {
            this.kind = source.yxttng;
            this.value = source.awoqvg;
        }
        private string FormatDate(string text)
        {
            // Text that DateTime.Parse rejects is replaced by the current local time, so a bad
            // date still yields text in the pwweyr format instead of raising the parse error.
            DateTime d;
            try
            {
                d = DateTime.Parse(text);
            }
            catch
            {
                d = DateTime.Now;
            }
            return d.ToString(pwweyr.bddbwd("", 62043));
        }
        public override void yjsjwx(Stream stream)
        {
            stream.Write(pwwdvo.bxbdgn, pwweyq.fcnweh(0), pwwdvo.bxbdgn.Length);
            // The switch works on the kind shifted down by pwweyq.fcnweh(1): offsets 0 to 5 pick
            // keyKind1 to keyKind6, so an offset of 2 writes keyKind3, and any other offset reuses
            // keyKind4.
            switch (this.kind - pwweyq.fcnweh(1))
            {
                case 0:
                    stream.Write(InfoEntry.keyKind1, pwweyq.fcnweh(0), InfoEntry.keyKind1.Length);
                    break;
                case 1:
                    stream.Write(InfoEntry.keyKind2, pwweyq.fcnweh(0), InfoEntry.keyKind2.Length);
                    break;
                case 2:
                    stream.Write(InfoEntry.keyKind3, pwweyq.fcnweh(0), InfoEntry.keyKind3.Length);
                    break;
                case 3:
                    stream.Write(InfoEntry.keyKind4, pwweyq.fcnweh(0), InfoEntry.keyKind4.Length);
                    break;
                case 4:
                    stream.Write(InfoEntry.keyKind5, pwweyq.fcnweh(0), InfoEntry.keyKind5.Length);
                    break;
                case 5:
                    stream.Write(InfoEntry.keyKind6, pwweyq.fcnweh(0), InfoEntry.keyKind6.Length);
                    break;
                default:
                    stream.Write(InfoEntry.keyKind4, pwweyq.fcnweh(0), InfoEntry.keyKind4.Length);
                    break;
            }
            stream.Write(pwwdvo.bxbdgm, pwweyq.fcnweh(0), pwwdvo.bxbdgm.Length);
            // The kind equal to pwweyq.fcnweh(34) is written as encoded date text, and every other
            // kind is passed to pleokv with both flags taken from pwweyq.fcnweh(0).
            if (this.kind != pwweyq.fcnweh(34))
            {
                this.bxbdgo.pleokv(stream, this.value, pwweyq.fcnweh(0) != 0, pwweyq.fcnweh(0) != 0);
            }
            else
            {
                byte[] array = pwwdsv.yio(this.FormatDate(this.value));
                stream.Write(array, pwweyq.fcnweh(0), array.Length);
            }
            // The terminator follows either branch, so every entry ends the same way.
            stream.Write(pwwdvo.bxbdgk, pwweyq.fcnweh(0), pwwdvo.bxbdgk.Length);
        }
        static InfoEntry()
        {
            InfoEntry.keyKind4 = pwwdsv.yio(pwweyr.bddbwd("", 60579));
            InfoEntry.keyKind2 = pwwdsv.yio(pwweyr.bddbwd("", 60642));
            InfoEntry.keyKind5 = pwwdsv.yio(pwweyr.bddbwd("", 60160));
            InfoEntry.keyKind6 = pwwdsv.yio(pwweyr.bddbwd("", 59786));
            InfoEntry.keyKind1 = pwwdsv.yio(pwweyr.bddbwd("", 59193));
            InfoEntry.keyKind3 = pwwdsv.yio(pwweyr.bddbwd("", 62590));
        }
    }
}
