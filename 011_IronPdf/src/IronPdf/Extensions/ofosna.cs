/*
 * Holds one set of protection settings for an owning ofosmy: eight option flags, a mode, a level
 * and a stored digest string, each read or set through short accessors. Only aviz and avja change
 * the level. fymduy(int, string) and avja first check the given text: its ofosnf.oiennb digest
 * must equal the stored one. GetLevelCode turns the level into a code. fymdva returns that code,
 * and avis writes it as decimal text bytes.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ofosna
    {
        private bool optionOne;
        private bool optionTwo;
        private int mode;
        private readonly ofosmy document;
        private bool optionThree;
        private bool optionFour;
        private bool optionFive;
        private bool optionSix;
        /// <summary>
        /// Null means no digest is set, which is exactly what avix tests.
        /// </summary>
        private string storedHash;
        private int level;
        private bool optionSeven;
        private bool optionEight;

        public ofosna(ofosmy owner)
        {
            optionTwo = ofoxdg.ryfcoj(1) != 0;
            mode = ofoxdg.ryfcoj(7);
            optionThree = ofoxdg.ryfcoj(1) != 0;
            optionFour = ofoxdg.ryfcoj(1) != 0;
            optionSix = ofoxdg.ryfcoj(1) != 0;
            document = owner;
        }

        /// <summary>
        /// Maps levels 1, 2, 4 and 8 to codes from ofoxdg.ryfcoj. Level 0, or any other value,
        /// keeps the ofoxdg.ryfcoj(0) default assigned first.
        /// </summary>
        private int GetLevelCode()
        {
            int code = ofoxdg.ryfcoj(0);
            switch (level)
            {
                case 1:
                    code = ofoxdg.ryfcoj(0);
                    break;
                case 2:
                    code = ofoxdg.ryfcoj(1);
                    break;
                case 4:
                    code = ofoxdg.ryfcoj(7);
                    break;
                case 8:
                    code = ofoxdg.ryfcoj(18);
                    break;
            }

            return code;
        }

        public int fymduz() => mode;
        public byte[] avip() => ofoshn.avdh(storedHash);
        public int fymdva() => GetLevelCode();
        /// <summary>
        /// Converts the level code to decimal text before ofoshn.avdh turns it into bytes.
        /// </summary>
        public byte[] avis() => ofoshn.avdh(GetLevelCode().ToString());
        public int fymdvb() => level;
        public bool aviq() => optionSeven;
        public bool avit() => optionOne;
        public bool aviv() => optionTwo;
        public bool avix() => storedHash != null;
        public bool fymdvc() => optionThree;
        public bool fymdvd() => optionFour;
        public bool fymdve() => optionFive;
        public bool fymdvf() => optionSix;
        public bool fymdvg() => optionEight;
        public void fymduy(ofoslb item) => document.avig().amartp(item);
        public void fymduy(bool value) => optionOne = value;
        public void fymduz(bool value) => optionTwo = value;

        /// <summary>
        /// Only ofoxdg.ryfcoj(1) and ofoxdg.ryfcoj(18) are kept as given. Every other value sets
        /// mode to ofoxdg.ryfcoj(7), the same value the constructor starts with.
        /// </summary>
        public void fymduy(int value)
        {
            if (value != ofoxdg.ryfcoj(1))
            {
                if (value == ofoxdg.ryfcoj(18))
                    mode = ofoxdg.ryfcoj(18);
                else
                    mode = ofoxdg.ryfcoj(7);
            }
            else
            {
                mode = ofoxdg.ryfcoj(1);
            }
        }

        public void fymdva(bool value) => optionThree = value;
        public void fymdvb(bool value) => optionFour = value;

        /// <summary>
        /// Replaces the hash only when the current password hashes to the stored value; this fails
        /// if no hash is stored yet.
        /// </summary>
        public bool fymduy(string current, string replacement)
        {
            bool result = ofoxdg.ryfcoj(0) != 0;
            if (storedHash != null && storedHash.Equals(ofosnf.oiennb(current)))
            {
                storedHash = ofosnf.oiennb(replacement);
                result = ofoxdg.ryfcoj(1) != 0;
            }

            return result;
        }

        /// <summary>
        /// Sets optionSix through fymdvd and optionEight through fymdvf. aviu, aviw and aviy each
        /// change just one of those two fields.
        /// </summary>
        public void avir()
        {
            fymdvd(ofoxdg.ryfcoj(1) != 0);
            fymdvf(ofoxdg.ryfcoj(1) != 0);
        }

        public void aviu() => fymdvf(ofoxdg.ryfcoj(1) != 0);
        public void aviw() => fymdvf(ofoxdg.ryfcoj(0) != 0);
        public void aviy() => fymdvd(ofoxdg.ryfcoj(0) != 0);
        public void fymdvc(bool value) => optionFive = value;
        public void fymdvd(bool value) => optionSix = value;

        /// <summary>
        /// A null argument clears the digest, because a becomes 1 and the length check is skipped.
        /// Non-null text is stored only when its length equals ofoxdg.ryfcoj(2); otherwise the
        /// method returns and the old digest stays.
        /// </summary>
        public void fymduy(string hash)
        {
            int a;
            if (hash != null)
                a = 0;
            else
                a = 1;
            if (a == 0 && hash.Length != ofoxdg.ryfcoj(2))
                return;
            storedHash = hash;
        }

        /// <summary>
        /// Changes level and digest together. With no digest stored, any text is accepted and its
        /// digest becomes the stored one; otherwise the text must match. For example, with no
        /// digest, newLevel 4 sets level 4 and stores the text's digest. newLevel 3 is refused by
        /// aviz, so nothing changes.
        /// </summary>
        public bool fymduy(int newLevel, string value)
        {
            bool result = ofoxdg.ryfcoj(0) != 0;
            if (storedHash == null || storedHash.Equals(ofosnf.oiennb(value)))
            {
                if (aviz(newLevel))
                {
                    storedHash = ofosnf.oiennb(value);
                    result = ofoxdg.ryfcoj(1) != 0;
                }
            }

            return result;
        }

        /// <summary>
        /// Called directly, this changes the level without checking any text. Level 0 is refused
        /// while no digest is stored. Values other than 0, 1, 2, 4 and 8 are refused and leave
        /// level as it was.
        /// </summary>
        public bool aviz(int newLevel)
        {
            bool result = ofoxdg.ryfcoj(0) != 0;
            if (newLevel == 0 && storedHash == null)
                return result;

            switch (newLevel)
            {
                case 0:
                case 1:
                case 2:
                case 4:
                case 8:
                    level = newLevel;
                    result = ofoxdg.ryfcoj(1) != 0;
                    break;
            }

            return result;
        }

        public void fymdve(bool value) => optionSeven = value;
        public void fymdvf(bool value) => optionEight = value;

        public bool avja(string value)
        {
            bool result = ofoxdg.ryfcoj(0) != 0;
            if (storedHash != null && storedHash.Equals(ofosnf.oiennb(value)))
            {
                // Removing protection needs the matching password; it resets the level to code 0
                // and drops the hash, so avix turns false. With no hash stored, this fails.
                level = ofoxdg.ryfcoj(0);
                storedHash = null;
                result = ofoxdg.ryfcoj(1) != 0;
            }

            return result;
        }
    }
}
