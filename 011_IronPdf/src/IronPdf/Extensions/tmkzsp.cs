/*
 * Holds a document's boolean options, version number, protection level and stored password value,
 * and writes document information entries to a stream. DocumentSecurity checks the stored password
 * before any protection change: SetProtection, ChangePassword and RemoveProtection each compare
 * tmkzsu.ayhltn of the given text with passwordHash before changing anything. InfoDictionary
 * collects InfoEntry objects. Its yvsver writes an opening marker, its key and its entries in list
 * order, then an extra password element when the object from igfpce.gfbtcr() reports HasPassword,
 * then a closing marker. Each InfoEntry writes a key chosen by its kind, followed by its value,
 * and formats one kind as a date.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class DocumentSecurity
    {
        private bool optionOne;

        private bool optionTwo;

        private int version;

        /// <summary>
        /// Set once from the constructor's owner; AddItem reaches the document through it.
        /// </summary>
        private readonly tmkzsn document;

        private bool optionThree;

        private bool optionFour;

        private bool optionFive;

        private bool optionSix;

        /// <summary>
        /// Null means no password is set, and HasPassword, SetProtectionLevel and the
        /// password-checking methods all branch on that. Otherwise it holds a value from
        /// tmkzsu.ayhltn, or a string that SetPasswordHash accepted.
        /// </summary>
        private string passwordHash;

        /// <summary>
        /// Changed only by SetProtectionLevel, which accepts 0, 1, 2, 4 or 8, and reset to
        /// tmless.cilcdv(0) by RemoveProtection.
        /// </summary>
        private int protectionLevel;

        private bool optionSeven;

        private bool optionEight;

        /// <summary>
        /// optionTwo, optionThree, optionFour and optionSix all start from the same
        /// tmless.cilcdv(2) test, and version from tmless.cilcdv(4). optionOne, optionFive,
        /// optionSeven, optionEight, protectionLevel and passwordHash keep their defaults of false,
        /// 0 and null.
        /// </summary>
        public DocumentSecurity(tmkzsn owner)
        {
            optionTwo = tmless.cilcdv(2) != 0;
            version = tmless.cilcdv(4);
            optionThree = tmless.cilcdv(2) != 0;
            optionFour = tmless.cilcdv(2) != 0;
            optionSix = tmless.cilcdv(2) != 0;
            document = owner;
        }

        public int GetVersion()
        {
            int result = default(int);
            result = version;
            return result;
        }

        public byte[] GetPasswordHashBytes()
        {
            byte[] result = default(byte[]);
            // InfoDictionary calls this only after HasPassword returned true, so passwordHash is
            // non-null on that path.
            result = tmkznc.xjvbhw(passwordHash);
            return result;
        }

        public int GetCode()
        {
            int result = default(int);
            // thjipo lives in another part of this partial class, and GetCodeBytes encodes the
            // same value.
            result = thjipo();
            return result;
        }

        public byte[] GetCodeBytes()
        {
            byte[] result = default(byte[]);
            // The number becomes its decimal text first, so 42 is encoded as the text "42" by
            // tmkznc.xjvbhw.
            result = tmkznc.xjvbhw(Convert.ToString(thjipo()));
            return result;
        }

        public int GetProtectionLevel()
        {
            int result = default(int);
            result = protectionLevel;
            return result;
        }

        public bool GetOptionSeven()
        {
            bool result = default(bool);
            result = optionSeven;
            return result;
        }

        public bool GetOptionOne()
        {
            bool result = default(bool);
            result = optionOne;
            return result;
        }

        public bool GetOptionTwo()
        {
            bool result = default(bool);
            result = optionTwo;
            return result;
        }

        public bool HasPassword()
        {
            bool result = default(bool);
            result = passwordHash != null;
            return result;
        }

        public bool GetOptionThree()
        {
            bool result = default(bool);
            result = optionThree;
            return result;
        }

        public bool GetOptionFour()
        {
            bool result = default(bool);
            result = optionFour;
            return result;
        }

        public bool GetOptionFive()
        {
            bool result = default(bool);
            result = optionFive;
            return result;
        }

        public bool GetOptionSix()
        {
            bool result = default(bool);
            result = optionSix;
            return result;
        }

        public bool GetOptionEight()
        {
            bool result = default(bool);
            result = optionEight;
            return result;
        }

        public void AddItem(tmkzqq item)
        {
            // Items are not stored here; they are handed to whatever document.gfbtcq() returns.
            document.gfbtcq().fsxrdf(item);
        }

        public void SetOptionOne(bool value)
        {
            optionOne = value;
        }

        public void SetOptionTwo(bool value)
        {
            optionTwo = value;
        }

        public void SetOptionThree(bool value)
        {
            optionThree = value;
        }

        public void SetOptionFour(bool value)
        {
            optionFour = value;
        }

        public bool ChangePassword(string oldPassword, string newPassword)
        {
            // The result keeps the tmless.cilcdv(0) test unless the old password matches. With no
            // password set, this never reaches the assignment, so ChangePassword cannot set a
            // first password.
            bool result = tmless.cilcdv(0) != 0;
            if (passwordHash != null && passwordHash.Equals(tmkzsu.ayhltn(oldPassword)))
            {
                passwordHash = tmkzsu.ayhltn(newPassword);
                result = tmless.cilcdv(2) != 0;
            }
            return result;
        }

        public void EnableOptionSixAndEight()
        {
            SetOptionSix(tmless.cilcdv(2) != 0);
            SetOptionEight(tmless.cilcdv(2) != 0);
        }

        public void EnableOptionEight()
        {
            SetOptionEight(tmless.cilcdv(2) != 0);
        }

        public void DisableOptionEight()
        {
            SetOptionEight(tmless.cilcdv(0) != 0);
        }

        public void DisableOptionSix()
        {
            SetOptionSix(tmless.cilcdv(0) != 0);
        }

        public void SetOptionFive(bool value)
        {
            optionFive = value;
        }

        public void SetOptionSix(bool value)
        {
            optionSix = value;
        }

        public void SetPasswordHash(string hash)
        {
            // Accepts null, which clears the password, or a string whose length equals
            // tmless.cilcdv(7). Any other string is ignored without notice and the old value
            // stays.
            if (hash == null || Equals(hash.Length, tmless.cilcdv(7)))
            {
                passwordHash = hash;
            }
        }

        public bool SetProtection(int level, string password)
        {
            bool result = tmless.cilcdv(0) != 0;
            // With no password yet, the level is checked first and the password is stored only if
            // the level was accepted. Level 0 is refused here because SetProtectionLevel still
            // sees passwordHash as null, so SetProtection(0, "x") on an unprotected document
            // changes nothing.
            if (passwordHash == null)
            {
                if (!SetProtectionLevel(level))
                {
                    return tmless.cilcdv(0) != 0;
                }
                passwordHash = tmkzsu.ayhltn(password);
                return tmless.cilcdv(2) != 0;
            }
            // Once a password is set, the given one must match before the level can change. A
            // mismatch returns with level and password untouched.
            if (!passwordHash.Equals(tmkzsu.ayhltn(password)))
            {
                return result;
            }
            if (!SetProtectionLevel(level))
            {
                return tmless.cilcdv(0) != 0;
            }
            // The value stored here equals the one just compared, so the password itself stays the
            // same on this path.
            passwordHash = tmkzsu.ayhltn(password);
            result = tmless.cilcdv(2) != 0;
            return result;
        }

        public bool SetProtectionLevel(int level)
        {
            bool result = tmless.cilcdv(0) != 0;
            // Level 0 is accepted only while a password is set, and 1, 2, 4 and 8 are always
            // accepted. Any other value, such as 3, leaves protectionLevel unchanged and returns
            // the initial result.
            switch (level)
            {
                case 0:
                    if (passwordHash == null)
                    {
                        return result;
                    }
                    break;
                case 1:
                case 2:
                case 4:
                case 8:
                    break;
                default:
                    return result;
            }
            protectionLevel = level;
            result = tmless.cilcdv(2) != 0;
            return result;
        }

        public void SetOptionSeven(bool value)
        {
            optionSeven = value;
        }

        public void SetOptionEight(bool value)
        {
            optionEight = value;
        }

        public bool RemoveProtection(string password)
        {
            bool result = tmless.cilcdv(0) != 0;
            // Succeeds only with a set, matching password. It then clears both level and password,
            // so HasPassword turns false and InfoDictionary stops writing the password element.
            if (passwordHash == null || !passwordHash.Equals(tmkzsu.ayhltn(password)))
            {
                return result;
            }
            protectionLevel = tmless.cilcdv(0);
            passwordHash = null;
            result = tmless.cilcdv(2) != 0;
            return result;
        }
    }

    internal sealed class StaticContentObject : tmkzpv
    {
        /// <summary>
        /// Built once per type from tmlesr.cilcds(499986) through tmkznc.xjvbhw and shared by all
        /// instances.
        /// </summary>
        private static readonly byte[] content = tmkznc.xjvbhw(tmlesr.cilcds(499986));

        public StaticContentObject(tmkzsn owner)
            : base(owner)
        {
        }
    }

    internal sealed class InfoEntry : tmkzpv
    {
        /// <summary>
        /// The static constructor below fills in all six keys, and yvsver writes exactly one of
        /// them per entry.
        /// </summary>
        private static readonly byte[] keyForKind3;

        private static readonly byte[] keyForKind5;

        private static readonly byte[] keyForKind2;

        private static readonly byte[] keyForKind4;

        private static readonly byte[] keyForKind1;

        private static readonly byte[] keyForKind0;

        private readonly string entryValue = string.Empty;

        private readonly int entryKind = -1;

        public InfoEntry(tmkzsn owner, tmkzoe source)
            : base(owner)
        {
            // Kind and value are copied from source at construction and are readonly afterwards.
            entryKind = source.xjhrep;
            entryValue = source.lvjpok;
        }

        private string FormatDate(string text)
        {
            DateTime date;
            try
            {
                // Parsing follows the current culture. Any failure, including null text, is caught
                // and replaced by the current local time, so "not a date" is written as the moment
                // of writing.
                date = DateTime.Parse(text);
            }
            catch
            {
                date = DateTime.Now;
            }
            return date.ToString(tmlesr.cilcds(499975));
        }

        public override void yvsver(Stream output)
        {
            byte[] dateBytes = default(byte[]);
            int kind = default(int);
            // The layout is the opening marker igfpcd, a key, the separator igfpcc, the value,
            // then igfpca, in that order.
            output.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
            kind = entryKind;
            // The key is picked by entryKind minus tmless.cilcdv(2). Offsets 0 to 5 select the
            // matching key field, and any other offset falls back to keyForKind3, the same key as
            // offset 3.
            switch (kind - tmless.cilcdv(2))
            {
                case 3:
                    output.Write(keyForKind3, tmless.cilcdv(0), keyForKind3.Length);
                    break;
                case 1:
                    output.Write(keyForKind1, tmless.cilcdv(0), keyForKind1.Length);
                    break;
                case 2:
                    output.Write(keyForKind2, tmless.cilcdv(0), keyForKind2.Length);
                    break;
                case 0:
                    output.Write(keyForKind0, tmless.cilcdv(0), keyForKind0.Length);
                    break;
                case 4:
                    output.Write(keyForKind4, tmless.cilcdv(0), keyForKind4.Length);
                    break;
                case 5:
                    output.Write(keyForKind5, tmless.cilcdv(0), keyForKind5.Length);
                    break;
                default:
                    output.Write(keyForKind3, tmless.cilcdv(0), keyForKind3.Length);
                    break;
            }
            output.Write(tmkzpv.igfpcc, tmless.cilcdv(0), tmkzpv.igfpcc.Length);
            // Only the kind equal to tmless.cilcdv(33) goes through FormatDate and is written as
            // encoded bytes. Every other kind is written by igfpce.gfbtco.
            if (entryKind == tmless.cilcdv(33))
            {
                dateBytes = tmkznc.xjvbhw(FormatDate(entryValue));
                output.Write(dateBytes, tmless.cilcdv(0), dateBytes.Length);
            }
            else
            {
                igfpce.gfbtco(output, entryValue, tmless.cilcdv(0) != 0, tmless.cilcdv(0) != 0);
            }
            output.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
        }

        static InfoEntry()
        {
            keyForKind3 = tmkznc.xjvbhw(tmlesr.cilcds(501468));
            keyForKind2 = tmkznc.xjvbhw(tmlesr.cilcds(501444));
            keyForKind1 = tmkznc.xjvbhw(tmlesr.cilcds(501454));
            keyForKind0 = tmkznc.xjvbhw(tmlesr.cilcds(501495));
            keyForKind5 = tmkznc.xjvbhw(tmlesr.cilcds(501502));
            keyForKind4 = tmkznc.xjvbhw(tmlesr.cilcds(501484));
        }
    }

    internal sealed class InfoDictionary : tmkzpv
    {
        /// <summary>
        /// Both keys are built once per type from tmlesr strings through tmkznc.xjvbhw.
        /// </summary>
        private static readonly byte[] dictionaryKey = tmkznc.xjvbhw(tmlesr.cilcds(501398));

        private static readonly byte[] passwordKey = tmkznc.xjvbhw(tmlesr.cilcds(501404));

        /// <summary>
        /// Holds InfoEntry objects only: AddEntry is its sole writer, and yvsver casts each element
        /// back to InfoEntry.
        /// </summary>
        private readonly ArrayList entries;

        public InfoDictionary(tmkzsn owner)
            : base(owner)
        {
            entries = new ArrayList();
        }

        public void AddEntry(InfoEntry entry)
        {
            entries.Add((object)entry);
        }

        public override void yvsver(Stream output)
        {
            int index = default(int);
            output.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
            output.Write(dictionaryKey, tmless.cilcdv(0), dictionaryKey.Length);
            index = tmless.cilcdv(0);
            // The index starts at tmless.cilcdv(0) and steps by tmless.cilcdv(2). Entries are
            // written in list order between the dictionary key and the optional password element.
            for (; index < entries.Count; index += tmless.cilcdv(2))
            {
                ((InfoEntry)entries[index]).yvsver(output);
            }
            // The password element uses the same marker, key, separator, value and closing layout
            // as an InfoEntry.
            if (igfpce.gfbtcr().HasPassword())
            {
                output.Write(tmkzpv.igfpcd, tmless.cilcdv(0), tmkzpv.igfpcd.Length);
                output.Write(passwordKey, tmless.cilcdv(0), passwordKey.Length);
                output.Write(tmkzpv.igfpcc, tmless.cilcdv(0), tmkzpv.igfpcc.Length);
                byte[] hashBytes = igfpce.gfbtcr().GetPasswordHashBytes();
                output.Write(hashBytes, tmless.cilcdv(0), hashBytes.Length);
                output.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
            }
            // This marker closes the dictionary itself; the one above closes only the password
            // element.
            output.Write(tmkzpv.igfpca, tmless.cilcdv(0), tmkzpv.igfpca.Length);
            // Runs last, after the whole dictionary has been written to output.
            igfpce.gfbtcw(output);
        }
    }
}
