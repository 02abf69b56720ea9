/*
 * Writes a whole block through its own yprnwy override instead of the two hooks, which both write
 * nothing. That block is a fixed header, a switch block picked by a flag, a separator, fixed
 * argument bytes, the stored text written by the target, and a closing delimiter.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal sealed class fvdylh : fvdyle
    {
        private static readonly byte[] argumentBytes = new byte[]
        {
            0x0F, 0x1C, 0x08, 0x1D, 0x17, 0x1F, 0x1A, 0x14, 0x17, 0x16, 0x44, 0x08, 0x06, 0x17, 0x16, 0x01, 0x40,
            0x44,
        };

        private static readonly byte[] headerBytes = new byte[]
        {
            0x16, 0x1D, 0x0A, 0x05, 0x0C, 0x04, 0x17, 0x36, 0x11, 0x0E, 0x0D, 0x0A, 0x17, 0x26, 0x1D, 0x04, 0x00,
            0x44,
        };

        private static readonly byte[] defaultSwitchBytes = new byte[]
        {
            0x16, 0x15, 0x0B, 0x1A, 0x1A, 0x1D, 0x15, 0x43, 0x15, 0x0C, 0x17, 0x16, 0x45, 0x15, 0x04, 0x17, 0x0E,
            0x0B, 0x0F, 0x01, 0x17, 0x0E, 0x2E,
        };

        private static readonly byte[] enabledSwitchBytes = new byte[]
        {
            0x16, 0x15, 0x0B, 0x1A, 0x1A, 0x1D, 0x00, 0x16, 0x15, 0x15,
        };

        private readonly string text;

        private bool switchEnabled = false;

        public fvdylh(string text) : base(null, new fvdygc())
        {
            // A null argument leaves the text at its default of null, and that null is later
            // passed to neyfcm.
            if (text != null)
            {
                this.text = text;
            }
        }

        protected override void xqdrio(Stream stream)
        {
        }

        protected override void xqdrip(Stream stream)
        {
        }

        /// <summary>
        /// Picks the switch block for yprnwy: true writes enabledSwitchBytes, and false, the
        /// default, writes defaultSwitchBytes.
        /// </summary>
        public void uwhrvh(bool value)
        {
            this.switchEnabled = value;
        }

        public override void yprnwy(Stream stream)
        {
            // The write order is headerBytes, pgnowl, one switch block, pgnowk, argumentBytes, the
            // text, then pgnowi. For example, with the flag unset the block after pgnowl is
            // defaultSwitchBytes.
            stream.Write(headerBytes, 0, headerBytes.Length);
            stream.Write(pgnowl, 0, pgnowl.Length);
            if (this.switchEnabled)
            {
                stream.Write(enabledSwitchBytes, 0, enabledSwitchBytes.Length);
            }
            else
            {
                stream.Write(defaultSwitchBytes, 0, defaultSwitchBytes.Length);
            }

            stream.Write(pgnowk, 0, pgnowk.Length);
            stream.Write(argumentBytes, 0, argumentBytes.Length);
            // Needs a target set through yprnwx first, because the constructor passes null. The
            // third and fourth arguments are true and false here, while fvdylg passes true for
            // both.
            this.pgnowu.neyfcm(stream, this.text, true, false);
            stream.Write(pgnowi, 0, pgnowi.Length);
        }
    }
}
