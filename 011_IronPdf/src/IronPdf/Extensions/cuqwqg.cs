/*
 * Decodes the text ada, derives key parameters from it, hashes all of adb with cuqxbd, and has
 * cuqxab check that hash against adc and a second value decoded from the key data, returning the
 * outcome.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwqg
    {
        public bool gjoxys(string ada, byte[] adb, byte[] adc)
        {
            byte[] target = new byte[0];
            var decoder = new cuqwvn();
            target = decoder.vtvjai(ada);
            var keyInfo = cuqwpy.cmledj(target);
            var keyParameters = new cuqxap(keyInfo.yqjkkw.llscmc(target), keyInfo.yqjkkx);
            var verifier = new cuqxab();
            // The verifier is set up with the key parameters here, before tbrtcb uses them on the
            // final line.
            verifier.tbrtbz(curcik.emplcv(0) != 0, keyParameters);
            var digest = new cuqxbd();
            digest.skxtja(adb, curcik.emplcv(0), adb.Length);
            var hash = new byte[curcik.emplcv(55)];
            digest.uldldw(hash, curcik.emplcv(0));
            return verifier.tbrtcb(hash, new cuqwwy(decoder.vtvjai(keyInfo.yqjkky)), new cuqwwy(adc));
        }
    }
}
