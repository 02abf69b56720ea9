/*
 * Sets up the decoder's parts for each output pass and counts the passes. PrepareForOutputPass
 * runs before a pass and FinishOutputPass after it. When the two-pass quantizer is chosen,
 * isDummyPass is set, so the next PrepareForOutputPass takes the branch that ends the dummy pass
 * and resets the same parts. passNumber, together with isDummyPass, sets the pass values written
 * to aoglgs.
 */
using System.Security.Cryptography;
namespace IronPdf.Extensions
{
    internal partial class OutputPassMaster
    {
        private ubelei decoder;
        private int passNumber;
        private bool isDummyPass;
        private bool extraFlag;
        private ubelft onePassQuantizer, twoPassQuantizer;

        public OutputPassMaster(ubelei owner)
        {
            decoder = owner;
            wghpgz();
        }

        public void PrepareForOutputPass()
        {
            // A dummy pass started by the previous call is ended here, and the quantizer is set up
            // again through rpmvgr.
            if (isDummyPass)
            {
                isDummyPass = ubepde.sqfaer(0) != 0;
                decoder.aoglkd.rpmvgr(ubepde.sqfaer(0) != 0);
                decoder.aogljw.sdyoul((ubelgd)ubepde.sqfaer(2));
                decoder.aoglju.jqeaok((ubelgd)ubepde.sqfaer(2));
            }
            else
            {
                // A quantizer is chosen only when aoglhh is set and aoglhu is null. The two-pass
                // one needs both aoglhj and aoglhn, and if neither it nor the one-pass one
                // applies, obnbkr is called.
                if (decoder.aoglhh && decoder.aoglhu == null)
                {
                    if (decoder.aoglhj && decoder.aoglhn)
                    {
                        decoder.aoglkd = twoPassQuantizer;
                        isDummyPass = ubepde.sqfaer(1) != 0;
                    }
                    else if (decoder.aoglhl)
                    {
                        decoder.aoglkd = onePassQuantizer;
                    }
                    else
                    {
                        decoder.obnbkr((ubelek)ubepde.sqfaer(45));
                    }
                }

                decoder.aoglka.enlely();
                decoder.aogljv.xxamva();
                if (!decoder.aoglhd)
                {
                    decoder.aoglkb.wcsuar();
                    if (decoder.aoglhh)
                    {
                        decoder.aoglkd.rpmvgr(isDummyPass);
                    }
                    decoder.aogljw.sdyoul((ubelgd)(isDummyPass ? ubepde.sqfaer(6) : ubepde.sqfaer(0)));
                    decoder.aoglju.jqeaok((ubelgd)ubepde.sqfaer(0));
                }
            }

            if (decoder.aoglgs != null)
            {
                decoder.aoglgs.vgwiwk = passNumber;
                // A dummy pass counts one more pass on top of the real one, and when aoglhc is set
                // and xck is false, one or two more are added depending on aoglhn.
                decoder.aoglgs.vgwiwl = passNumber + (isDummyPass ? ubepde.sqfaer(2) : ubepde.sqfaer(1));
                if (decoder.aoglhc && !decoder.aogljx.xck())
                {
                    decoder.aoglgs.vgwiwl += decoder.aoglhn ? ubepde.sqfaer(2) : ubepde.sqfaer(1);
                }
            }
        }

        public void FinishOutputPass()
        {
            if (decoder.aoglhh)
            {
                decoder.aoglkd.rpmvgt();
            }
            // Must follow each PrepareForOutputPass, because the next call reports passNumber to
            // aoglgs.
            passNumber += ubepde.sqfaer(1);
        }

        public bool IsDummyPass()
        {
            return isDummyPass;
        }
    }
}
