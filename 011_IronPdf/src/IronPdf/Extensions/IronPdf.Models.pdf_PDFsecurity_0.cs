/*
 * Keeps one document's security settings: permission flags, an access level, a security mode and a
 * password stored only as the result of pwwdyn.giombl. Most members are plain getters and setters.
 * ChangePassword, SetPassword and RemovePassword hash the given text and compare it with the
 * stored hash before changing anything. HasPassword and GetPasswordHashBytes let writers decide
 * whether to emit the hash, and GetPermissionFlags reports the flags as one number through moqydi.
 */
using IronPdf.Extensions;
using System;
namespace IronPdf.Extensions
{
    internal partial class DocumentSecurity
    {
        private readonly pwwdyg owner;
        private bool permitPrint;
        private bool permitModify;
        private bool permitFormFill;
        private bool permitExtract;
        /// <summary>
        /// Null means no password, and RemovePassword returns it to null.
        /// </summary>
        private string passwordHash;
        /// <summary>
        /// Starts at 0 and changes only through TrySetAccessLevel or the reset in RemovePassword.
        /// </summary>
        private int accessLevel;
        private bool permitFullQualityPrint;
        private bool permitAccessibilityExtract;
        private bool permitAssemble;
        private bool permitAnnotations = ((pwweyq.fcnweh(1) != 0));
        private int securityMode = pwweyq.fcnweh(5);
        public DocumentSecurity(pwwdyg owner)
        {
            // Print, modify and extract start from the same pwweyq.fcnweh(1) value as annotations,
            // while form fill, full quality print, accessibility extract and assemble keep the C#
            // default of false.
            this.permitPrint = ((pwweyq.fcnweh(1) != 0));
            this.permitModify = ((pwweyq.fcnweh(1) != 0));
            this.permitExtract = ((pwweyq.fcnweh(1) != 0));
            this.owner = owner;
        }
        public int GetSecurityMode()
        {
            return this.securityMode;
        }

        public byte[] GetPasswordHashBytes()
        {
            return pwwdsv.yio(this.passwordHash);
        }

        public int GetPermissionFlags()
        {
            return this.moqydi();
        }

        public byte[] GetPermissionFlagsBytes()
        {
            // The flag number is turned into decimal text before encoding, so a value of 4 becomes
            // the single character 4 rather than four raw integer bytes.
            return pwwdsv.yio(this.moqydi().ToString());
        }

        public int GetAccessLevel()
        {
            return this.accessLevel;
        }
 
        public bool IsFullQualityPrintPermitted()
        {
            return this.permitFullQualityPrint;
        }
        public bool IsAssemblePermitted()
        {
            return this.permitAssemble;
        }
        public bool IsAnnotationPermitted()
        {
            return this.permitAnnotations;
        }
        public bool HasPassword()
        {
            return this.passwordHash != null;
        }
        public bool IsPrintPermitted()
        {
            return this.permitPrint;
        }
        public bool IsModifyPermitted()
        {
            return this.permitModify;
        }
        public bool IsFormFillPermitted()
        {
            return this.permitFormFill;
        }
        public bool IsExtractPermitted()
        {
            return this.permitExtract;
        }
        public bool IsAccessibilityExtractPermitted()
        {
            return this.permitAccessibilityExtract;
        }
        /// <summary>
        /// The item goes straight to what owner.ynk() returns, and this class keeps no reference to
        /// it.
        /// </summary>
        public void Register(pwwdwj item)
        {
            this.owner.ynk().jesxud(item);
        }
 
        public void SetAssemblePermitted(bool value)
        {
            this.permitAssemble = value;
        }
 
        public void SetAnnotationPermitted(bool value)
        {
            this.permitAnnotations = value;
        }
 
        public void SetSecurityMode(int mode)
        {
            // Only the pwweyq.fcnweh(1) and pwweyq.fcnweh(6) values are stored as given; any other
            // mode falls back to the pwweyq.fcnweh(5) value, which is also the field's starting
            // value.
            if (mode == pwweyq.fcnweh(1))
            {
                this.securityMode = pwweyq.fcnweh(1);
                return;
            }
            if (mode == pwweyq.fcnweh(6))
            {
                this.securityMode = pwweyq.fcnweh(6);
                return;
            }
            this.securityMode = pwweyq.fcnweh(5);
        }
 
        public void SetPrintPermitted(bool value)
        {
            this.permitPrint = value;
        }
        public void SetModifyPermitted(bool value)
        {
            this.permitModify = value;
        }
        public bool ChangePassword(string oldPassword, string newPassword)
        {
            // Fails when no password is set or when the old password hashes differently, and the
            // stored hash stays as it was.
            if (this.passwordHash == null || !this.passwordHash.Equals(pwwdyn.giombl(oldPassword)))
            {
                return (pwweyq.fcnweh(0) != 0);
            }
            this.passwordHash = pwwdyn.giombl(newPassword);
            return (pwweyq.fcnweh(1) != 0);
        }
        public void PermitExtraction()
        {
            // Sets both extraction flags, whereas DenyExtraction clears only the general flag and
            // leaves accessibility extraction unchanged.
            this.SetExtractPermitted(((pwweyq.fcnweh(1) != 0)));
            this.SetAccessibilityExtractPermitted(((pwweyq.fcnweh(1) != 0)));
        }

        public void PermitAccessibilityExtraction()
        {
            this.SetAccessibilityExtractPermitted(((pwweyq.fcnweh(1) != 0)));
        }
        public void DenyAccessibilityExtraction()
        {
            this.SetAccessibilityExtractPermitted(((pwweyq.fcnweh(0) != 0)));
        }
        public void DenyExtraction()
        {
            this.SetExtractPermitted(((pwweyq.fcnweh(0) != 0)));
        }
        public void SetFormFillPermitted(bool value)
        {
            this.permitFormFill = value;
        }
        public void SetExtractPermitted(bool value)
        {
            this.permitExtract = value;
        }
        public void SetPasswordHash(string hash)
        {
            // A non-null hash whose length differs from pwweyq.fcnweh(7) is ignored without error,
            // while null is accepted and clears the password.
            if (hash != null && hash.Length != pwweyq.fcnweh(7))
            {
                return;
            }
            this.passwordHash = hash;
        }

        public bool SetPassword(int level, string password)
        {
            // Any existing hash must match the given password, then the level must pass
            // TrySetAccessLevel, and only then is the new hash stored; because the hash is stored
            // last, level 0 is refused when no password exists yet.
            if (this.passwordHash != null && !this.passwordHash.Equals(pwwdyn.giombl(password)))
            {
                return (pwweyq.fcnweh(0) != 0);
            }
            if (!this.TrySetAccessLevel(level))
            {
                return (pwweyq.fcnweh(0) != 0);
            }
            this.passwordHash = pwwdyn.giombl(password);
            return (pwweyq.fcnweh(1) != 0);
        }

        public bool TrySetAccessLevel(int level)
        {
            // 1, 2, 4 and 8 are accepted, and 0 only while a hash exists; a level such as 3 or 16
            // returns false and leaves accessLevel unchanged.
            switch (level)
            {
                case 0:
                    if (this.passwordHash == null)
                    {
                        return (pwweyq.fcnweh(0) != 0);
                    }
                    break;
                case 1:
                case 2:
                case 4:
                case 8:
                    break;
                default:
                    return (pwweyq.fcnweh(0) != 0);
            }
            this.accessLevel = level;
            return (pwweyq.fcnweh(1) != 0);
        }
        public void SetFullQualityPrintPermitted(bool value)
        {
            this.permitFullQualityPrint = value;
        }
        public void SetAccessibilityExtractPermitted(bool value)
        {
            this.permitAccessibilityExtract = value;
        }
        public bool RemovePassword(string password)
        {
            if (this.passwordHash == null || !this.passwordHash.Equals(pwwdyn.giombl(password)))
            {
                return (pwweyq.fcnweh(0) != 0);
            }
            // The level is reset together with the hash, so a later TrySetAccessLevel(0) is
            // refused until a new password is set.
            this.accessLevel = pwweyq.fcnweh(0);
            this.passwordHash = null;
            return (pwweyq.fcnweh(1) != 0);
        }
    }
}
