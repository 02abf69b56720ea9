/*
 * Buffers character data for one named destination and, when the run ends, passes the text on. If
 * the reader's avfk gives a target, the text goes to one of three target methods chosen by the
 * destination name. Otherwise, if avfo gives a document, an lmbtci entry wrapped in lmbtgv is
 * added through the document's avhn. A destination name outside the three constants passes nothing
 * on, and each control token replaces the destination with its own name.
 */
namespace IronPdf.Extensions
{
    internal class lmbtfn : lmbtfj
    {
        private string destination = string.Empty;
        private string destinationText = string.Empty;
        public lmbtfn() : base((lmbtfa)null) { }
        /// <summary>
        /// Clears the buffer before storing the destination name the text will be routed under.
        /// </summary>
        public lmbtfn(lmbtfa reader, string destinationName) : base(reader)
        {
            xckutd();
            destination = destinationName;
        }
        public override bool xckusu()
        {
            return lmbyhb.ykscjw(1) != 0;
        }
        public override bool xckusx(int character)
        {
            destinationText += ((char)character).ToString();
            return lmbyhb.ykscjw(1) != 0;
        }
        /// <summary>
        /// Runs only when text was collected; the buffer is cleared afterwards even if no target or
        /// document exists or the name matched no constant.
        /// </summary>
        public override bool xckusy()
        {
            if (destinationText.Length > lmbyhb.ykscjw(0))
            {
                lmbtbe target = iiiywu.avfk();
                if (target != null)
                {
                    if (destination.Equals(lmbyha.ykscjw(268333)))
                    {
                        target.ekcojv(destinationText);
                    }
                    if (destination.Equals(lmbyha.ykscjw(268326)))
                    {
                        target.ekcojz(destinationText);
                    }
                    if (destination.Equals(lmbyha.ykscjw(268320)))
                    {
                        target.ekcojy(destinationText);
                    }
                }
                else
                {
                    lmbtgr document = iiiywu.avfo();
                    if (document != null)
                    {
                        // All three document branches add the same kind of entry, with the
                        // destination name stored alongside the text.
                        if (destination.Equals(lmbyha.ykscjw(268333)))
                        {
                            var entry = new lmbtci(destination, destinationText);
                            var item = new lmbtgv(document, entry);
                            document.avhn().dhpoao(item);
                        }
                        if (destination.Equals(lmbyha.ykscjw(268326)))
                        {
                            var entry = new lmbtci(destination, destinationText);
                            var item = new lmbtgv(document, entry);
                            document.avhn().dhpoao(item);
                        }
                        if (destination.Equals(lmbyha.ykscjw(268320)))
                        {
                            var entry = new lmbtci(destination, destinationText);
                            var item = new lmbtgv(document, entry);
                            document.avhn().dhpoao(item);
                        }
                    }
                }
                xckutd();
            }
            return lmbyhb.ykscjw(1) != 0;
        }
        /// <summary>
        /// Each control token overwrites the destination, so the last one before the text ends
        /// decides where the text goes.
        /// </summary>
        public override bool xckusz(lmbtfu token)
        {
            destination = token.omsoan;
            return lmbyhb.ykscjw(1) != 0;
        }
        public override bool xckuta()
        {
            return lmbyhb.ykscjw(1) != 0;
        }
        public override bool xckutb()
        {
            return lmbyhb.ykscjw(1) != 0;
        }
        public void leucfk(string destinationName)
        {
            destination = destinationName;
        }
        /// <summary>
        /// Unlike the font variant, the buffer is cleared even when the same reader is passed
        /// again.
        /// </summary>
        public override void xckutc(lmbtfa reader)
        {
            iiiywu = reader;
            xckutd();
        }
        public override void xckutd()
        {
            destinationText = string.Empty;
        }
    }
}
