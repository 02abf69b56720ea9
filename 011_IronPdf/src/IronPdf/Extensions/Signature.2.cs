/*
 * Keeps a document's protection settings and writes property parts as byte sequences to a stream.
 * DocumentProtection stores flags, a mode, a protection type and a password hash. It lets callers
 * protect, unprotect or change the password only when the supplied password hashes to the stored
 * value. CustomProperty writes one typed value between fixed markers. CustomPropertiesPart writes
 * each added property in insertion order, then appends one more entry carrying the hash bytes when
 * the object from xkfrrr.qunsjx() reports a password.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    using System.IO;

    internal sealed partial class DocumentProtection
    {
        private bool optionA;
        private bool optionB;
        private int mode;
        private readonly wxezdj owner;
        private bool optionC;
        private bool optionD;
        private bool optionE;
        private bool optionF;
        /// <summary>
        /// Null means no password; otherwise it holds a value produced by wxezdq.myjlcr, or an
        /// 8-character string given to SetPasswordHash. Protect, Unprotect and ChangePassword
        /// compare against it.
        /// </summary>
        private string passwordHash;
        /// <summary>
        /// Zero after construction and after Unprotect; SetProtectionType only ever stores 0, 1, 2,
        /// 4 or 8 here.
        /// </summary>
        private int protectionType;
        private bool optionG;
        private bool optionH;

        /// <summary>
        /// Options B, C, D and F start true and mode starts at 6. The other flags start false, with
        /// no password and protection type 0.
        /// </summary>
        public DocumentProtection(wxezdj documentOwner)
        {
            optionB = 1 != 0;
            mode = 6;
            optionC = 1 != 0;
            optionD = 1 != 0;
            optionF = 1 != 0;
            owner = documentOwner;
        }

        public int GetMode()
        {
            return mode;
        }

        public byte[] GetPasswordHashBytes()
        {
            return wxeyxy.qutsue(passwordHash);
        }

        public int GetCode()
        {
            return tdkutr();
        }

        /// <summary>
        /// Uses the decimal text of tdkutr(), so a code of 42 becomes the bytes of the string "42"
        /// rather than a binary integer.
        /// </summary>
        public byte[] GetCodeBytes()
        {
            return wxeyxy.qutsue(tdkutr().ToString());
        }

        public int GetProtectionType()
        {
            return protectionType;
        }

        public bool IsOptionG()
        {
            return optionG;
        }

        public bool IsOptionA()
        {
            return optionA;
        }

        public bool IsOptionB()
        {
            return optionB;
        }

        public bool HasPassword()
        {
            return passwordHash != null;
        }

        public bool IsOptionC()
        {
            return optionC;
        }

        public bool IsOptionD()
        {
            return optionD;
        }

        public bool IsOptionE()
        {
            return optionE;
        }

        public bool IsOptionF()
        {
            return optionF;
        }

        public bool IsOptionH()
        {
            return optionH;
        }

        /// <summary>
        /// Forwards the item to whatever owner.qunsjw() returns; nothing is kept in this object.
        /// </summary>
        public void AddItem(wxezbm item)
        {
            owner.qunsjw().rrixhd(item);
        }

        public void SetOptionA(bool value)
        {
            optionA = value;
        }

        public void SetOptionB(bool value)
        {
            optionB = value;
        }

        /// <summary>
        /// Only 1 and 7 are kept as given; any other value, such as 3 or 0, falls back to the
        /// default 6.
        /// </summary>
        public void SetMode(int value)
        {
            if (value == 1)
            {
                mode = 1;
            }
            else if (value == 7)
            {
                mode = 7;
            }
            else
            {
                mode = 6;
            }
        }

        public void SetOptionC(bool value)
        {
            optionC = value;
        }

        public void SetOptionD(bool value)
        {
            optionD = value;
        }

        /// <summary>
        /// Returns false and leaves the hash untouched when no password is set or when oldPassword
        /// hashes to a different value.
        /// </summary>
        public bool ChangePassword(string oldPassword, string newPassword)
        {
            if (passwordHash == null || !passwordHash.Equals(wxezdq.myjlcr(oldPassword)))
            {
                return false;
            }
            passwordHash = wxezdq.myjlcr(newPassword);
            return true;
        }

        /// <summary>
        /// Convenience setters for flags F and H; they route through SetOptionF and SetOptionH.
        /// </summary>
        public void EnableOptionsFAndH()
        {
            SetOptionF(1 != 0);
            SetOptionH(1 != 0);
        }

        public void EnableOptionH()
        {
            SetOptionH(1 != 0);
        }

        public void DisableOptionH()
        {
            SetOptionH(0 != 0);
        }

        public void DisableOptionF()
        {
            SetOptionF(0 != 0);
        }

        public void SetOptionE(bool value)
        {
            optionE = value;
        }

        public void SetOptionF(bool value)
        {
            optionF = value;
        }

        /// <summary>
        /// Takes an already hashed value directly: null clears the password and an 8-character
        /// string replaces it. Any other length is ignored silently, keeping the previous hash.
        /// </summary>
        public void SetPasswordHash(string hash)
        {
            if (hash != null && hash.Length != 8)
                return;
            passwordHash = hash;
        }

        /// <summary>
        /// With an existing password the caller must supply it; without one, any password becomes
        /// the new one. The type is checked before the hash is written, so a rejected type leaves
        /// the hash unchanged. Type 0 on an unprotected document fails because SetProtectionType
        /// still sees a null hash at that point.
        /// </summary>
        public bool Protect(int type, string password)
        {
            if (passwordHash != null && !passwordHash.Equals(wxezdq.myjlcr(password)))
            {
                return false;
            }
            if (!SetProtectionType(type))
            {
                return false;
            }
            passwordHash = wxezdq.myjlcr(password);
            return true;
        }

        /// <summary>
        /// Accepts 1, 2, 4 and 8 unconditionally, and 0 only while a password hash exists. Anything
        /// else, e.g. 3, returns false and keeps the current type.
        /// </summary>
        public bool SetProtectionType(int type)
        {
            switch (type)
            {
                case 0:
                    if (passwordHash == null)
                    {
                        return false;
                    }
                    protectionType = type;
                    return true;
                case 1:
                case 2:
                case 4:
                case 8:
                    protectionType = type;
                    return true;
                default:
                    return false;
            }
        }

        public void SetOptionG(bool value)
        {
            optionG = value;
        }

        public void SetOptionH(bool value)
        {
            optionH = value;
        }

        /// <summary>
        /// Requires the current password; on success both the hash and the protection type are
        /// cleared, so HasPassword then returns false.
        /// </summary>
        public bool Unprotect(string password)
        {
            if (passwordHash == null || !passwordHash.Equals(wxezdq.myjlcr(password)))
            {
                return false;
            }
            passwordHash = null;
            protectionType = 0;
            return true;
        }
    }

    internal sealed class StaticContentPart : wxezar
    {
        public StaticContentPart(wxezdj documentOwner) : base(documentOwner)
        {
        }

        /// <summary>
        /// Static, so the bytes are computed once when the type is first used and shared by every
        /// instance.
        /// </summary>
        private static readonly byte[] content = wxeyxy.qutsue(wxfbbi.ohecxb("‭⁩‮‭‭⁭′‴′‷‬‭⁦⁬⁭‭⁯‫‮′‫‭‴‬‮‫‮′‪ ′‪‪‮‮⁧⁭‭⁦‫‴‫‪‪ ‭⁪‱‪‫‭‮‬⁬‪⁨‬⁧⁫‭⁦‪‪⁯‭‵‮ ‪⁫‭‮ ⁬ ‬‭₲⁪‱⁧‫‬‭‬⁬⁨‫⁯‭₨‪⁧‱‪⁩⁯‪‰₨′‪⁧‰‫‷⁭‪⁯‱₰‫‪‪₱⁦‷‭‷‬′⁬₨⁭′⁫⁯‷₨′₨‱₨‪‰⁤‪⁫₪⁯‪‭⁬₱⁪⁧⁤‭⁪⁫⁳‭⁬₯₨‱₯‷‪″‪⁫₨⁩‬′₯‷₯‷₲ ‴‷₯₯⁯‥‮‮′⁪‶⁪‪⁨‮₲⁩‰₯‭‬⁩‱⁯‬‫‵‭′‰‫″‭‌‬‬⁧⁯‭‷‬₭‱‪‰‬⁨‫‬‪‫‭‪⁫₰‪‷‫⁬‶", 62908));
    }

    internal sealed class CustomProperty : wxezar
    {
        private static readonly byte[] typeFourTag;
        private static readonly byte[] typeSixTag;
        private static readonly byte[] typeThreeTag;
        private static readonly byte[] dateTypeTag;
        private static readonly byte[] typeTwoTag;
        private static readonly byte[] typeOneTag;
        /// <summary>
        /// Both defaults are replaced in the constructor by the source's pacicj and xcqwej values.
        /// </summary>
        private readonly string value = string.Empty;
        private readonly int propertyType = -1;

        public CustomProperty(wxezdj documentOwner, wxeyza source) : base(documentOwner)
        {
            propertyType = source.xcqwej;
            value = source.pacicj;
        }

        /// <summary>
        /// Any text that DateTime.Parse rejects, including null or empty, is replaced with the
        /// current local time rather than failing the write.
        /// </summary>
        private string FormatDate(string text)
        {
            DateTime result;
            try
            {
                result = DateTime.Parse(text);
            }
            catch
            {
                result = DateTime.Now;
            }
            return result.ToString(wxfbbi.ohecxb("‮‪⁯‪‬⁫‫‷⁭⁫‬‭⁯‮⁪‬‾⁦⁪‶‷⁬″‫⁪‾‶⁯‶⁭₰‫‪‵⁭⁭₰⁳‿₲‾₴⁫⁪₫₰‴₱⁨₫₳₲some_dummy_string_which_decrypts_to_something_arbitrarily_large_and_should_break_immensely", 57742));
        }

        /// <summary>
        /// Writes xkfrrq, a tag chosen by propertyType, xkfrrp, the value, then xkfrrn. Types 1, 2,
        /// 3, 5 and 6 have their own tags; 4 and any other number share typeFourTag.
        /// </summary>
        public override void yprppd(Stream bepo)
        {
            bepo.Write(wxezar.xkfrrq, 0, wxezar.xkfrrq.Length);
            switch (propertyType)
            {
                case 1:
                    bepo.Write(typeOneTag, 0, typeOneTag.Length);
                    break;
                case 2:
                    bepo.Write(typeTwoTag, 0, typeTwoTag.Length);
                    break;
                case 3:
                    bepo.Write(typeThreeTag, 0, typeThreeTag.Length);
                    break;
                case 5:
                    bepo.Write(dateTypeTag, 0, dateTypeTag.Length);
                    break;
                case 6:
                    bepo.Write(typeSixTag, 0, typeSixTag.Length);
                    break;
                default:
                    bepo.Write(typeFourTag, 0, typeFourTag.Length);
                    break;
            }
            bepo.Write(wxezar.xkfrrp, 0, wxezar.xkfrrp.Length);
            // Dates (type 5) are normalised through FormatDate and written as raw bytes; every
            // other type goes through xkfrrr.qunsju with both flags false.
            if (propertyType != 5)
            {
                xkfrrr.qunsju(bepo, value, false, false);
            }
            else
            {
                byte[] buffer = wxeyxy.qutsue(FormatDate(value));
                bepo.Write(buffer, 0, buffer.Length);
            }
            bepo.Write(wxezar.xkfrrn, 0, wxezar.xkfrrn.Length);
        }
    }

    internal sealed class CustomPropertiesPart : wxezar
    {
        /// <summary>
        /// Untyped list holding only CustomProperty instances in insertion order; duplicates are
        /// kept and written twice.
        /// </summary>
        private readonly System.Collections.ArrayList properties;
        public CustomPropertiesPart(wxezdj documentOwner) : base(documentOwner)
        {
            properties = new System.Collections.ArrayList();
        }

        public void AddProperty(CustomProperty property)
        {
            properties.Add(property);
        }

        /// <summary>
        /// The xkfrrq written first is closed by the final xkfrrn after the properties, so the
        /// per-property and password entries sit inside it. xkfrrr.qunskc runs last, after that
        /// closing marker.
        /// </summary>
        public override void yprppd(System.IO.Stream bepp)
        {
            bepp.Write(wxezar.xkfrrq, 0, wxezar.xkfrrq.Length);
            bepp.Write(headerBytes, 0, headerBytes.Length);
            for (int index = 0; index < properties.Count; index++)
            {
                ((CustomProperty)properties[index]).yprppd(bepp);
            }
            // The password entry reuses the marker layout of a CustomProperty, with
            // passwordPropertyTag as the tag and the stored hash bytes as the value. It is omitted
            // when no password is set.
            if (xkfrrr.qunsjx().HasPassword())
            {
                bepp.Write(wxezar.xkfrrq, 0, wxezar.xkfrrq.Length);
                bepp.Write(passwordPropertyTag, 0, passwordPropertyTag.Length);
                bepp.Write(wxezar.xkfrrp, 0, wxezar.xkfrrp.Length);
                byte[] hashBytes = xkfrrr.qunsjx().GetPasswordHashBytes();
                bepp.Write(hashBytes, 0, hashBytes.Length);
                bepp.Write(wxezar.xkfrrn, 0, wxezar.xkfrrn.Length);
            }
            bepp.Write(wxezar.xkfrrn, 0, wxezar.xkfrrn.Length);
            xkfrrr.qunskc(bepp);
        }
        private static readonly byte[] headerBytes = wxeyxy.qutsue(wxfbbi.ohecxb("‬⁭′⁦‬‬‬⁯‪‫⁩‭⁯‱‮‱‭‫‮′‭‪‮‭⁬‹‭‮ ⁧≳₯‭‮⁲⁪₲₫₦₰₲ ₰ⁱ₭₦₯‫₲₪₯≴‪⁩‭‰‬‰⁫₳⁭‬‮‎‭‪‬⁯⁭‬⁫⁧₯⁩‬⁮‮‮‮⁮‬⁧⁭‮⁲‮⁫‮‭‮‬⁧⁭⁪⁪‮‫‮‬ⁱ‭‭‪⁰⁭‫‭‭‬‮‪⁭⁩⁲‮‬⁩′′⁭‮⁦‭‬‭‮‫‪⁮‭‶₭⁩₲⁲₪⁫₱⁪‮⁩≯‪ ‭‱⁪″‫‫‪⁪₪₴₰‬‭₯⁯‧₵₯‮⁫⁲₲′‮‶′‵₲₲‮₰‹₪₱⁫⁯₭‱₭⁧⁮⁦₪⁮⁪₲₦⁳‭‮₱⁩‵‱₲₲⁩₮₰₲⁩‱₶₭‱₲⁲⁯₭⁷₭⁲⁧‫‴‬‶‮₯⁯⁯₲⁩≶₮⁯₭‬≳₭₺₲⁫₭⁵₯⁦⁥₯‬′⁯‪⁩₱⁩‪⁫⁩‶₪⁩⁦₪⁧‬₭‪⁪₪‪‪₰₯₳‧₲₲‭₪₯₯⁪‮‪‪₲₫₳‮‷₲₮‫‫₲₲₯⁥₯₳₭₯₲₮‫₴ ‭‭₲⁫₲⁮⁫₦₮₶‫⁫⁯⁲₨₯₵₦₰₲ ₰ⁱ₭₦₯₪‵‵₲‮⁫₯⁳⁯₯₲′‶₹‌‭‶₩‪₦₯₮⁪‫⁰‪‱‭‪⁤‪‬₳‪⁪‭‪‭‭‬⁯‭‌‪‪₶‍‬‵‱‱′₭⁷₭ⁿ‪‮‌‪₲₵‮‱‬‬⁩‵⁧⁮₪‭‪‌‬′₵⁮‪⁫‬₠′₯₩‬₰‌₲₱₰₯₯‮′″₪₪‬″‮₰‫‬‭⁭‬⁵⁪⁰″‬⁫₭‭⁬⁧‰‪₨‭⁵₯‎₪‬‫‪⁪₱⁩‪⁫⁩‶₪⁩⁦₪⁧‬₭‪⁩‪‪‪‱₮₭₱⁦‪′₲₮‮‸‌ ‧⁭₯€‱₳‪₪⁬‱₴₰‭₲⁦₲‬‪⁩₱⁩‪⁫‷₯‮₪‪‮⁪‬₪₺‪⁪‬₪⁦‭‮‬‮⁯′‬₰₯₩₯‮′′₪‬‪‬‪₺₸₪‪₫‪⁨‬⁩‭⁲′ ₯‱ ′₰₯₳‴₹₯₯‬⁦₴₰‪⁪‪₰‪‬‪‫‮‮‫‬‪₵‬‬‬‪⁥₰ⁱ₲₲₴‱‧₭‍′₰‭‭‮‷‭₯₭⁭‎₭⁳⁦‬‭₭⁰‬‮‭‌⁫‬₱⁤⁭‌‬‫⁪‴₲‾₴⁡ ⁰‪⁧₪₨𣲰◀", 61952));
        private static readonly byte[] passwordPropertyTag = wxeyxy.qutsue(wxfbbi.ohecxb("‬‫⁩‪⁭⁩‌‵⁤‱‬⁭‪‎‮′‬‪‬₱‮‮‱⁭‬‪′‹₭₭⁫‬⁭⁧⁮⁫‫₵′₲‱‶₰′⁤⁧₵⁨‮‬‭‭‭⁯₪₶₯₪⁲⁩₯⁫‪⁬‰‪⁫₪‭⁥‭₳₤₰₨₲‫₽₶₰‭⁦⁭₯‌‫⁳‶‭‷₯₵‫‷₰‬‭₸‱‭‰⁪₯₰₵⁲‭‬₨‭⁰₴₭‮₸₱₯⁮‪″‫‫⁬₫⁯₭⁪₰₭‴‷⁴⁬₯₭₭₯™‭⁦₯₮⁯₪₰‪⁫′‭‮‬‱₯₪₪₪₭⁪₨₰₨⁰μ²₲‬₯‮₰₲₲‫₫₳‌‬₪₭₵₨₵₯₪₪‴‶₯₫⁯₭¥₪₪⁲₨₪₲₱₰⁩‬‭‵‭‰₲‪‰‬₮‭⁦‪⁲‫‭₯‪⁫‭‮⁬€₲₸₩₯₲₳₱₪₯⁦‫₭₯€₮‪₩‪₪₵₮₲₭‰‭₪₯‮₪₯⁯₰‮⁫₯‪₴‭‰‭⁬₦₸₯₴‭⁪₭‭⁰₲‫₰‭₾₾₲₩₰₯‪₲₪₲‭‫₰₲₲₯₯₭‱‬₪₰₯₲₯₱‱‱₲‱₭‭⁤₳ⁱ‮", 60560));
    }
}
