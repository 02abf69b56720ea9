/*
 * Holds a set of boolean options, one numeric setting, an access level and a password hash for an
 * owning xmuxsm, and exposes each through getter and setter methods. Changes that depend on the
 * password go through xmuxst.kxemim. tvqwer, tvqwej and tvqwev each compare the stored hash with
 * the hash of the supplied password before changing the level or the hash. The level code returned
 * by tvqwdr and tvqwds is worked out from accessLevel on every call, so it always follows whatever
 * tvqwes last accepted. Items are passed on to the owner rather than kept here.
 */
using System;

namespace IronPdf.Extensions;

internal sealed class xmuxso
{
    private bool firstOption;

    private bool secondOption;

    private int numericSetting;

    private readonly xmuxsm owner;

    private bool thirdOption;

    private bool fourthOption;

    private bool fifthOption;

    private bool sixthOption;

    /// <summary>
    /// Null means no password is set. tvqwdx reports this state, and tvqwer and tvqwes treat null
    /// as having no password to check.
    /// </summary>
    private string passwordHash;
    /// <summary>
    /// Changed only by tvqwes, which accepts 0, 1, 2, 4 or 8, and by tvqwev, which resets it to
    /// xmuzqi.dmgoao(0).
    /// </summary>
    private int accessLevel;
    private bool seventhOption;

    private bool eighthOption;

    /// <summary>
    /// Only five fields get values here, each from xmuzqi.dmgoao. firstOption, fifthOption,
    /// seventhOption and eighthOption keep the bool default, passwordHash starts null and
    /// accessLevel starts at 0.
    /// </summary>
    public xmuxso(xmuxsm owner)
    {
        secondOption = xmuzqi.dmgoao(1) != 0;
        numericSetting = xmuzqi.dmgoao(3);
        thirdOption = xmuzqi.dmgoao(1) != 0;
        fourthOption = xmuzqi.dmgoao(1) != 0;
        sixthOption = xmuzqi.dmgoao(1) != 0;
        this.owner = owner;
    }

    /// <summary>
    /// Level 1 and any unlisted level both map to dmgoao(0). Level 2 maps to dmgoao(1), level 4 to
    /// dmgoao(3) and level 8 to dmgoao(4).
    /// </summary>
    private int GetLevelCode()
    {
        switch (accessLevel)
        {
            case 1:
                return xmuzqi.dmgoao(0);
            case 2:
                return xmuzqi.dmgoao(1);
            case 4:
                return xmuzqi.dmgoao(3);
            case 8:
                return xmuzqi.dmgoao(4);
            default:
                return xmuzqi.dmgoao(0);
        }
    }

    public int tvqwdp()
    {
        return numericSetting;
    }

    public byte[] tvqwdq()
    {
        // Encodes the stored hash as it is, not a plain password.
        return xmuxnb.aygais(passwordHash);
    }

    public int tvqwdr()
    {
        return GetLevelCode();
    }

    public byte[] tvqwds()
    {
        // Encodes the decimal text of the level code. For example, a code of 12 becomes the two
        // characters "12" before aygais runs.
        return xmuxnb.aygais(GetLevelCode().ToString());
    }

    public int tvqwdt()
    {
        return accessLevel;
    }

    public bool tvqwdu()
    {
        return seventhOption;
    }

    public bool tvqwdv()
    {
        return firstOption;
    }

    public bool tvqwdw()
    {
        return secondOption;
    }

    public bool tvqwdx()
    {
        return passwordHash != null;
    }

    public bool tvqwdy()
    {
        return thirdOption;
    }

    public bool tvqwdz()
    {
        return fourthOption;
    }

    public bool tvqwea()
    {
        return fifthOption;
    }

    public bool tvqweb()
    {
        return sixthOption;
    }

    public bool tvqwec()
    {
        return eighthOption;
    }

    /// <summary>
    /// Hands the item to lynhiz on whatever owner.ykidnv() returns, and this instance keeps no
    /// copy.
    /// </summary>
    public void tvqwed(xmuxqp item)
    {
        owner.ykidnv().lynhiz(item);
    }

    public void tvqwee(bool value)
    {
        firstOption = value;
    }

    public void tvqwef(bool value)
    {
        secondOption = value;
    }

    public void tvqweh(bool value)
    {
        thirdOption = value;
    }

    public void tvqwei(bool value)
    {
        fourthOption = value;
    }

    /// <summary>
    /// Replaces the hash only when one is already set and it matches the hash of oldPassword.
    /// Otherwise the stored hash stays as it is and the result derived from dmgoao(0) is returned.
    /// </summary>
    public bool tvqwej(string oldPassword, string newPassword)
    {
        bool result = xmuzqi.dmgoao(0) != 0;
        if (passwordHash != null && passwordHash.Equals(xmuxst.kxemim(oldPassword)))
        {
            passwordHash = xmuxst.kxemim(newPassword);
            result = xmuzqi.dmgoao(1) != 0;
        }

        return result;
    }

    /// <summary>
    /// Sets both sixthOption (through tvqwep) and eighthOption (through tvqweu) from the same
    /// dmgoao(1) flag. tvqwel and tvqwem change only eighthOption, and tvqwen changes only
    /// sixthOption.
    /// </summary>
    public void tvqwek()
    {
        tvqwep(xmuzqi.dmgoao(1) != 0);
        tvqweu(xmuzqi.dmgoao(1) != 0);
    }

    public void tvqwel()
    {
        tvqweu(xmuzqi.dmgoao(1) != 0);
    }

    public void tvqwem()
    {
        tvqweu(xmuzqi.dmgoao(0) != 0);
    }

    public void tvqwen()
    {
        tvqwep(xmuzqi.dmgoao(0) != 0);
    }

    public void tvqweo(bool value)
    {
        fifthOption = value;
    }

    public void tvqwep(bool value)
    {
        sixthOption = value;
    }

    /// <summary>
    /// Accepts null, which clears the password, or a string of exactly dmgoao(5) characters. A
    /// string of any other length is silently ignored and the previous hash is kept.
    /// </summary>
    public void tvqweq(string hash)
    {
        if (hash != null && hash.Length != xmuzqi.dmgoao(5))
        {
            return;
        }

        passwordHash = hash;
    }

    /// <summary>
    /// When a hash exists, the password must match it first, so a set password cannot be replaced
    /// without knowing it. With no hash, any password passes this check. tvqwes validates and
    /// stores the level before the hash is written, so a rejected level leaves the hash unchanged.
    /// Level 0 also fails here when no hash was set beforehand.
    /// </summary>
    public bool tvqwer(int level, string password)
    {
        if (passwordHash != null && !passwordHash.Equals(xmuxst.kxemim(password)))
        {
            return xmuzqi.dmgoao(0) != 0;
        }

        if (!tvqwes(level))
        {
            return xmuzqi.dmgoao(0) != 0;
        }

        passwordHash = xmuxst.kxemim(password);
        return xmuzqi.dmgoao(1) != 0;
    }

    /// <summary>
    /// Levels 1, 2, 4 and 8 are accepted unconditionally, and 0 only while a password hash is set.
    /// Any other value, such as 3, leaves accessLevel unchanged and returns the result derived from
    /// dmgoao(0).
    /// </summary>
    public bool tvqwes(int level)
    {
        bool result = xmuzqi.dmgoao(0) != 0;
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

        accessLevel = level;
        return xmuzqi.dmgoao(1) != 0;
    }

    public void tvqwet(bool value)
    {
        seventhOption = value;
    }

    public void tvqweu(bool value)
    {
        eighthOption = value;
    }

    /// <summary>
    /// Succeeds only when a hash is set and matches the password. It then resets the level and
    /// clears the hash, after which tvqwdx reports that no password is set.
    /// </summary>
    public bool tvqwev(string password)
    {
        bool result = xmuzqi.dmgoao(0) != 0;
        if (passwordHash == null || !passwordHash.Equals(xmuxst.kxemim(password)))
        {
            return result;
        }

        accessLevel = xmuzqi.dmgoao(0);
        passwordHash = null;
        return xmuzqi.dmgoao(1) != 0;
    }
}
