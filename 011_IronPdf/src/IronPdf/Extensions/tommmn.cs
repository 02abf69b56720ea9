/*
 * Holds one document's permission and password settings: a set of boolean flags, a mode, a level
 * and a password. The setters change these values and the getters read them back. Password changes
 * are guarded: vysguj, vysgur and vysguv act only when the supplied text, after passing through
 * tommms.fktgbt, equals the stored password. The level accepts only a fixed set of values, checked
 * by vysgus, and level 0 needs a password to be present.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class tommmn
    {
        /// <summary>
        /// Set explicitly here and not in the constructor; fifthOption, seventhOption and
        /// eighthOption keep the default false until a setter runs.
        /// </summary>
        private bool firstOption = false;
        private bool secondOption;

        private int mode;
        private readonly tommml owner;

        private bool thirdOption;
        private bool fourthOption;
        private bool fifthOption;
        private bool sixthOption;

        /// <summary>
        /// Stays null until a password is set; vysgtx and the level rules test for null.
        /// </summary>
        private string password;

        private int level;

        private bool seventhOption;
        private bool eighthOption;

        /// <summary>
        /// The document is kept so vysgud can forward items to it.
        /// </summary>
        public tommmn(tommml document)
        {
            secondOption = tomokh.bfpxhg(1) != 0;
            // This is the same fallback value that vysgug uses for an unrecognised mode.
            mode = tomokh.bfpxhg(6);
            thirdOption = tomokh.bfpxhg(1) != 0;
            fourthOption = tomokh.bfpxhg(1) != 0;
            sixthOption = tomokh.bfpxhg(1) != 0;
            owner = document;
        }

        public int vysgtp()
        {
            return mode;
        }

        public byte[] vysgtq()
        {
            // Converts the stored password to bytes, so callers should check vysgtx first while
            // the password may still be null.
            return tommha.vgrlxm(password);
        }

        public int vysgtr()
        {
            return vysgto();
        }

        public byte[] vysgts()
        {
            // Returns the bytes of the decimal text of vysgto(), not its binary form.
            return tommha.vgrlxm(vysgto().ToString());
        }

        public int vysgtt()
        {
            return level;
        }

        public bool vysgtu()
        {
            return seventhOption;
        }

        public bool vysgtv()
        {
            return firstOption;
        }

        public bool vysgtw()
        {
            return secondOption;
        }

        public bool vysgtx()
        {
            return password != null;
        }

        public bool vysgty()
        {
            return thirdOption;
        }

        public bool vysgtz()
        {
            return fourthOption;
        }

        public bool vysgua()
        {
            return fifthOption;
        }

        public bool vysgub()
        {
            return sixthOption;
        }

        public bool vysguc()
        {
            return eighthOption;
        }

        public void vysgud(tommko item)
        {
            // Forwards the item to the owning document's ieopgd() object and keeps nothing here.
            owner.ieopgd().dtdyru(item);
        }

        public void vysgue(bool value)
        {
            this.firstOption = value;
        }

        public void vysguf(bool value)
        {
            this.secondOption = value;
        }

        /// <summary>
        /// Accepts only two recognised values; any other input, including 0 or a negative number,
        /// falls back to the constructor's default mode.
        /// </summary>
        public void vysgug(int value)
        {
            if (value == tomokh.bfpxhg(1))
            {
                this.mode = tomokh.bfpxhg(1);
            }
            else if (value == tomokh.bfpxhg(7))
            {
                this.mode = tomokh.bfpxhg(7);
            }
            else
            {
                this.mode = tomokh.bfpxhg(6);
            }
        }

        public void vysguh(bool value)
        {
            this.thirdOption = value;
        }

        public void vysgui(bool value)
        {
            this.fourthOption = value;
        }

        /// <summary>
        /// Returns false and keeps the old password when no password is set or when the transformed
        /// current password does not match.
        /// </summary>
        public bool vysguj(string currentPassword, string newPassword)
        {
            bool result = false;
            if (this.password != null && this.password.Equals(tommms.fktgbt(currentPassword)))
            {
                this.password = tommms.fktgbt(newPassword);
                result = tomokh.bfpxhg(1) != 0;
            }
            return result;
        }

        /// <summary>
        /// Sets both sixthOption and eighthOption in one call, while vysgul and vysgum set only
        /// eighthOption and vysgun only sixthOption.
        /// </summary>
        public void vysguk()
        {
            vysgup(tomokh.bfpxhg(1) != 0);
            vysguu(tomokh.bfpxhg(1) != 0);
        }

        public void vysgul()
        {
            vysguu(tomokh.bfpxhg(1) != 0);
        }

        public void vysgum()
        {
            vysguu(tomokh.bfpxhg(0) != 0);
        }

        public void vysgun()
        {
            vysgup(tomokh.bfpxhg(0) != 0);
        }

        public void vysguo(bool value)
        {
            this.fifthOption = value;
        }

        public void vysgup(bool value)
        {
            this.sixthOption = value;
        }

        /// <summary>
        /// Stores the text as given, without tommms.fktgbt, and only when it is null or has exactly
        /// the length tomokh.bfpxhg(8). Any other length leaves the password unchanged.
        /// </summary>
        public void vysguq(string newPassword)
        {
            if (newPassword == null || newPassword.Length == tomokh.bfpxhg(8))
            {
                this.password = newPassword;
            }
        }

        /// <summary>
        /// When a password already exists, newPassword must match it after transformation, so it
        /// works as a confirmation. With no password, the level is checked before the password is
        /// stored, so level 0 fails. Example: password null, vysgur(0, "x") calls vysgus(0), which
        /// sees the null password and returns false, and the password stays null.
        /// </summary>
        public bool vysgur(int newLevel, string newPassword)
        {
            bool result = tomokh.bfpxhg(0) != 0;

            if (this.password == null)
            {
                if (vysgus(newLevel))
                {
                    this.password = tommms.fktgbt(newPassword);
                    result = tomokh.bfpxhg(1) != 0;
                }
            }
            else
            {
                // A mismatch leaves both the level and the password unchanged.
                if (this.password.Equals(tommms.fktgbt(newPassword)))
                {
                    if (vysgus(newLevel))
                    {
                        this.password = tommms.fktgbt(newPassword);
                        result = tomokh.bfpxhg(1) != 0;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Only the levels 1, 2, 4 and 8 are always accepted, and 0 only while a password exists. A
        /// value such as 3 returns false and leaves the level unchanged.
        /// </summary>
        public bool vysgus(int newLevel)
        {
            bool result = tomokh.bfpxhg(0) != 0;

            switch (newLevel)
            {
                case 0:
                    if (this.password != null)
                    {
                        this.level = newLevel;
                        result = tomokh.bfpxhg(1) != 0;
                    }
                    break;
                case 1:
                case 2:
                case 4:
                case 8:
                    this.level = newLevel;
                    result = tomokh.bfpxhg(1) != 0;
                    break;
                default:
                    break;
            }

            return result;
        }

        public void vysgut(bool value)
        {
            this.seventhOption = value;
        }

        public void vysguu(bool value)
        {
            this.eighthOption = value;
        }

        /// <summary>
        /// Removes the password and resets the level together, but only after the current password
        /// is confirmed, so the two fields cannot disagree.
        /// </summary>
        public bool vysguv(string currentPassword)
        {
            bool result = tomokh.bfpxhg(0) != 0;

            if (this.password != null && this.password.Equals(tommms.fktgbt(currentPassword)))
            {
                this.level = tomokh.bfpxhg(0);
                this.password = null;
                result = tomokh.bfpxhg(1) != 0;
            }

            return result;
        }
    }
}
