/*
 * Holds the settings that an oqlfwe owner reads: eight boolean flags, a mode number, a level
 * number and an optional stored string named secret. The getters return fields directly, and avbd
 * and avbg turn values into bytes through oqlfqt.auxk. The string-and-level methods work as one
 * protocol: avbn checks and records a level, cfhblx(int, string) calls avbn before it stores a
 * transformed secret, and cfhblx(string, string) and avbo change or clear that secret only when
 * the caller's text matches. Null in secret means nothing is stored, and avbl reports exactly
 * that.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class oqlfwg
    {
        private bool firstOption;
        private bool secondOption;
        private int mode;
        /// <summary>
        /// Set once in the constructor; cfhblx(oqlfuh) hands each item to the collection that
        /// owner.avau() returns.
        /// </summary>
        private readonly oqlfwe owner;
        private bool thirdOption;
        private bool fourthOption;
        private bool fifthOption;
        private bool sixthOption;
        /// <summary>
        /// The form stored here depends on the writer: cfhblx(int, string) and cfhblx(string,
        /// string) store oqlfwl.wexudw output, but cfhblx(string) stores its argument unchanged.
        /// </summary>
        private string secret;
        /// <summary>
        /// Written only by avbn on success and reset by avbo.
        /// </summary>
        private int securityLevel;
        private bool seventhOption;
        private bool eighthOption;

        /// <summary>
        /// secondOption, thirdOption, fourthOption and sixthOption start from oqlkwl.mkhgyn(1) != 0
        /// and mode starts at oqlkwl.mkhgyn(2); the other flags start false, the level starts at 0
        /// and secret starts null.
        /// </summary>
        public oqlfwg(oqlfwe parent)
        {
            secondOption = oqlkwl.mkhgyn(1) != 0;
            mode = oqlkwl.mkhgyn(2);
            thirdOption = oqlkwl.mkhgyn(1) != 0;
            fourthOption = oqlkwl.mkhgyn(1) != 0;
            sixthOption = oqlkwl.mkhgyn(1) != 0;
            owner = parent;
        }
        public int cfhbly()
        {
            return mode;
        }
        /// <summary>
        /// Callers should check avbl first, because secret may be null.
        /// </summary>
        public byte[] avbd()
        {
            return oqlfqt.auxk(secret);
        }
        public int cfhblz()
        {
            return cfhblx();
        }
        public byte[] avbg()
        {
            return oqlfqt.auxk(cfhblx().ToString());
        }
        public int cfhbma()
        {
            return securityLevel;
        }
        public bool avbe()
        {
            return seventhOption;
        }
        public bool avbh()
        {
            return firstOption;
        }
        public bool avbj()
        {
            return secondOption;
        }
        public bool avbl()
        {
            return secret != null;
        }
        public bool cfhbmb()
        {
            return thirdOption;
        }
        public bool cfhbmc()
        {
            return fourthOption;
        }
        public bool cfhbmd()
        {
            return fifthOption;
        }
        public bool cfhbme()
        {
            return sixthOption;
        }
        public bool cfhbmf()
        {
            return eighthOption;
        }
        public void cfhblx(oqlfuh item)
        {
            owner.avau().rnuwcp(item);
            return;
        }
        public void cfhblx(bool value)
        {
            firstOption = value;
            return;
        }
        public void cfhbly(bool value)
        {
            secondOption = value;
            return;
        }
        /// <summary>
        /// Only the values oqlkwl.mkhgyn(1) and oqlkwl.mkhgyn(3) are kept as given; any other
        /// request falls back to oqlkwl.mkhgyn(2), the same value the constructor sets.
        /// </summary>
        public void cfhblx(int requestedMode)
        {
            if (requestedMode == oqlkwl.mkhgyn(1))
            {
                mode = oqlkwl.mkhgyn(1);
                return;
            }
            if (requestedMode == oqlkwl.mkhgyn(3))
            {
                mode = oqlkwl.mkhgyn(3);
                return;
            }
            mode = oqlkwl.mkhgyn(2);
        }
        public void cfhblz(bool value)
        {
            thirdOption = value;
            return;
        }
        public void cfhbma(bool value)
        {
            fourthOption = value;
            return;
        }
        /// <summary>
        /// The caller's text goes through oqlfwl.wexudw before the comparison, so it matches only a
        /// secret stored in that transformed form; the level is left as it was.
        /// </summary>
        public bool cfhblx(string current, string replacement)
        {
            var result = oqlkwl.mkhgyn(0) != 0;
            // Calling this before any password is stored returns false.
            if (secret != null && secret.Equals(oqlfwl.wexudw(current)))
            {
                secret = oqlfwl.wexudw(replacement);
                result = oqlkwl.mkhgyn(1) != 0;
            }
            return result;
        }
        /// <summary>
        /// cfhbmc sets sixthOption and cfhbme sets eighthOption, so this sets both flags, avbi sets
        /// only eighthOption, and avbk and avbm clear eighthOption and sixthOption.
        /// </summary>
        public void avbf()
        {
            cfhbmc(oqlkwl.mkhgyn(1) != 0);
            cfhbme(oqlkwl.mkhgyn(1) != 0);
            return;
        }
        public void avbi()
        {
            cfhbme(oqlkwl.mkhgyn(1) != 0);
            return;
        }
        public void avbk()
        {
            cfhbme(oqlkwl.mkhgyn(0) != 0);
            return;
        }
        public void avbm()
        {
            cfhbmc(oqlkwl.mkhgyn(0) != 0);
            return;
        }
        public void cfhbmb(bool value)
        {
            fifthOption = value;
            return;
        }
        public void cfhbmc(bool value)
        {
            sixthOption = value;
            return;
        }
        public void cfhblx(string storedValue)
        {
            // Null clears the secret; a non-null value is stored only if its length equals
            // oqlkwl.mkhgyn(4), and any other length is ignored without an error.
            if (storedValue != null && storedValue.Length != oqlkwl.mkhgyn(4)) return;
            secret = storedValue;
            return;
        }
        /// <summary>
        /// The steps run in this order: check the existing secret, then the level, then store.
        /// Because avbn runs while secret may still be null, a first call with level 0 fails even
        /// though this call would store a secret, and a level avbn accepts is kept even though
        /// nothing else changes here after that.
        /// </summary>
        public bool cfhblx(int requestedLevel, string secretText)
        {
            if (secret != null && !secret.Equals(oqlfwl.wexudw(secretText)))
            {
                return oqlkwl.mkhgyn(0) != 0;
            }
            if (!avbn(requestedLevel))
            {
                return oqlkwl.mkhgyn(0) != 0;
            }
            secret = oqlfwl.wexudw(secretText);
            return oqlkwl.mkhgyn(1) != 0;
        }
        /// <summary>
        /// Levels 1, 2, 4 and 8 are always accepted, and 0 is accepted only when a secret is
        /// stored; for example, 3 returns false and leaves securityLevel unchanged.
        /// </summary>
        public bool avbn(int candidate)
        {
            switch (candidate)
            {
                case 0:
                    if (secret == null) return oqlkwl.mkhgyn(0) != 0;
                    break;
                case 1:
                case 2:
                case 4:
                case 8:
                    break;
                default:
                    return oqlkwl.mkhgyn(0) != 0;
            }
            securityLevel = candidate;
            return oqlkwl.mkhgyn(1) != 0;
        }
        public void cfhbmd(bool value)
        {
            seventhOption = value;
            return;
        }
        public void cfhbme(bool value)
        {
            eighthOption = value;
            return;
        }
        /// <summary>
        /// Clears both password and level after a match. Like cfhblx(string, string), it returns
        /// false when no password is stored.
        /// </summary>
        public bool avbo(string current)
        {
            if (secret == null || !secret.Equals(oqlfwl.wexudw(current)))
            {
                return oqlkwl.mkhgyn(0) != 0;
            }
            secret = null;
            securityLevel = oqlkwl.mkhgyn(0);
            return oqlkwl.mkhgyn(1) != 0;
        }
    }
}
