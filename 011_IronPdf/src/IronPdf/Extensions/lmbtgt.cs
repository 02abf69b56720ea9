/*
 * Holds a password, a key mode with a level derived from it, a key length, and several permission
 * and option flags for a document owner. Password changes compare the stored value with
 * lmbtgy.svkdwc of the caller's input, so changing or removing a password needs the current one.
 * avig checks a key mode and applies it. Setter names are offset from getter names: jlvfrd(bool)
 * writes the flag read by jlvfrf(), jlvfrg(bool) the one read by jlvfri(), and jlvfri(bool) the
 * one read by jlvfrj().
 */
namespace IronPdf.Extensions
{
    using System;

    internal class lmbtgt
    {
        private bool optionA, optionB;
        private int keyLength;
        private readonly lmbtgr owner;
        private bool permissionOne;
        private bool permissionTwo;
        private bool permissionThree;
        private bool permissionFour;
        private string password = null;
        private int keyMode;
        private bool optionC, optionD;

        /// <summary>
        /// Defaults: optionB and permissions one, two and four are true. permissionThree, optionA,
        /// optionC and optionD are false, password is null and keyMode is 0.
        /// </summary>
        public lmbtgt(lmbtgr documentOwner)
        {
            optionB = true;
            keyLength = lmbyhb.ykscjw(7);
            permissionOne = true;
            permissionTwo = true;
            permissionFour = true;
            owner = documentOwner;
        }

        #region private methods

        /// <summary>
        /// Maps keyMode to a level: 2 gives 1, 4 and 8 give lmbyhb values, and 0, 1 or anything
        /// else give 0.
        /// </summary>
        private int ComputeLevel()
        {
            int level = 0;

            switch (keyMode)
            {
                case 2:
                    level = 1;
                    break;

                case 4:
                    level = lmbyhb.ykscjw(7);
                    break;

                case 8:
                    level = lmbyhb.ykscjw(18);
                    break;
            }

            return level;
        }

        #endregion

        #region public methods

        public int jlvfrc()
        {
            return keyLength;
        }

        /// <summary>
        /// Gets the password in byte[] form
        /// </summary>
        public byte[] avhw()
        {
            return lmbtbg.avcx(password);
        }

        public int jlvfrd()
        {
            return ComputeLevel();
        }

        /// <summary>
        /// Gives the same level as jlvfrd() as decimal text bytes; for keyMode 2 that is the text
        /// "1".
        /// </summary>
        public byte[] avhz()
        {
            return lmbtbg.avcx(ComputeLevel().ToString());
        }

        public int jlvfre()
        {
            return keyMode;
        }

        public bool avhx()
        {
            return optionC;
        }

        public bool avia()
        {
            return optionA;
        }

        public bool avic()
        {
            return optionB;
        }

        public bool avie()
        {
            return password != null;
        }

        public bool jlvfrf()
        {
            return permissionOne;
        }

        public bool jlvfrg()
        {
            return permissionTwo;
        }

        public bool jlvfrh()
        {
            return permissionThree;
        }

        public bool jlvfri()
        {
            return permissionFour;
        }

        public bool jlvfrj()
        {
            return optionD;
        }

        public void jlvfrb(lmbteu entry)
        {
            owner.avhn().dhpoao(entry);
        }

        public void jlvfrb(bool value)
        {
            optionA = value;
        }

        public void jlvfrc(bool value)
        {
            optionB = value;
        }

        /// <summary>
        /// Fails when no password is set or when lmbtgy.svkdwc(oldPassword) differs from it. On
        /// success the new password is stored in svkdwc form.
        /// </summary>
        public bool jlvfrb(string oldPassword, string newPassword)
        {
            if (password != null && password.Equals(lmbtgy.svkdwc(oldPassword)))
            {
                password = lmbtgy.svkdwc(newPassword);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets permissionFour and optionD to true through jlvfrg(bool) and jlvfri(bool).
        /// </summary>
        public void avhy()
        {
            jlvfrg(true);
            jlvfri(true);
        }

        public void avib()
        {
            jlvfri(true);
        }

        public void avid()
        {
            jlvfri(false);
        }

        public void avif()
        {
            jlvfrg(false);
        }

        public void jlvfrd(bool value)
        {
            permissionOne = value;
        }

        public void jlvfre(bool value)
        {
            permissionTwo = value;
        }

        public void jlvfrf(bool value)
        {
            permissionThree = value;
        }

        public void jlvfrg(bool value)
        {
            permissionFour = value;
        }

        /// <summary>
        /// A non-null value of any other length is ignored without notice, and null clears the
        /// password. The value is stored as given, not through lmbtgy.svkdwc.
        /// </summary>
        public void jlvfrb(string newPassword)
        {
            if (newPassword != null && newPassword.Length != lmbyhb.ykscjw(2)) // when setting the password, make sure that it has the required length
            {
                return;
            }

            password = newPassword;
        }

        public bool jlvfrb(int mode, string newPassword)
        {
            // With a password already set, newPassword must match it, so this path can change the
            // key mode but not the password.
            if (password != null && !password.Equals(lmbtgy.svkdwc(newPassword)))
            {
                return false;
            }

            // avig sets keyMode before the password is stored. With no password and mode 4,
            // keyMode becomes 4, the password becomes svkdwc(newPassword), and the result is true.
            if (avig(mode))
            {
                password = lmbtgy.svkdwc(newPassword);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Accepts 1, 2, 4 and 8 at any time, and 0 only while a password is set. On rejection,
        /// keyMode keeps its old value.
        /// </summary>
        public bool avig(int mode)
        {
            switch (mode)
            {
                case 0:
                    if (password == null)
                    {
                        return false;
                    }
                    break;

                case 1:
                case 2:
                case 4:
                case 8:
                    break;

                default:
                    return false; // not a valid key mode
            }

            keyMode = mode;
            return true;
        }

        public void jlvfrh(bool value)
        {
            optionC = value;
        }

        public void jlvfri(bool value)
        {
            optionD = value;
        }

        public bool avih(string currentPassword)
        {
            // Removing the password also resets keyMode to 0, so jlvfrd() then returns 0.
            if (password != null && password.Equals(lmbtgy.svkdwc(currentPassword)))
            {
                password = null;
                keyMode = 0;
                return true;
            }

            return false;
        }

        #endregion
    }
}
