/*
 * A mutable lqogpm built from a single string. The constructor stores that string as olyvvw and
 * sets olyvvx to a fixed string. The other settings start from fixed strings and can be
 * reassigned, except three that stay read-only. The assembly and timestamp are computed on every
 * read rather than stored.
 */
namespace Iron.Pdf.Extensions;

internal class lqogzl : lqogpm
{
    private string primary;
    private string secondary;
    public System.Reflection.Assembly olyvvu
    {
        get
        {
            // Resolved from this type, so it names the assembly that contains this class, not the
            // caller's.
            return typeof(lqogzl).Assembly;
        }
    }
    public System.DateTime olyvvv
    {
        get
        {
            // Nothing is cached, so two reads can return different times. lqogzk freezes this
            // value when it copies.
            return System.DateTime.UtcNow;
        }
    }
    public string olyvvw
    {
        get
        {
            return primary;
        }
        set
        {
            primary = value;
        }
    }
    public string olyvvx
    {
        get
        {
            return secondary;
        }
        set
        {
            secondary = value;
        }
    }
    public string olyvvy
    {
        get
        {
            return settingOne;
        }
        set
        {
            settingOne = value;
        }
    }
    public string olyvwa
    {
        get
        {
            return settingTwo;
        }
        set
        {
            settingTwo = value;
        }
    }
    public string olyvwb
    {
        get
        {
            return settingThree;
        }
        set
        {
            settingThree = value;
        }
    }
    public string olyvwc
    {
        get
        {
            return settingFour;
        }
        set
        {
            settingFour = value;
        }
    }
    public string olyvvz
    {
        get
        {
            return fixedOne;
        }
    }
    public string olyvwd
    {
        get
        {
            return fixedTwo;
        }
    }
    public string olyvwe
    {
        get
        {
            return fixedThree;
        }
    }
    public string olyvwf
    {
        get
        {
            return settingFive;
        }
        set
        {
            settingFive = value;
        }
    }
    /// <summary>
    /// Field initialisers run before the constructor body, so these defaults are already in place
    /// when olyvvw and olyvvx are assigned.
    /// </summary>
    private string settingOne = lqohdl.esxmcp(176970);
    private string settingTwo = lqohdl.esxmcp(177040);
    private string settingThree = lqohdl.esxmcp(177146);
    private string settingFour = lqohdl.esxmcp(177091);
    /// <summary>
    /// These three have getters only, so they cannot change after construction.
    /// </summary>
    private readonly string fixedOne = lqohdl.esxmcp(176686);
    private readonly string fixedTwo = lqohdl.esxmcp(176756);
    private readonly string fixedThree = lqohdl.esxmcp(176730);
    private string settingFive = lqohdl.esxmcp(176800);
    public lqogzl(string value)
    {
        // Goes through the setter, and the value is stored without checks, null included.
        olyvvw = value;
        // Ignores the argument, so every instance starts with the same olyvvx until a caller sets
        // it.
        olyvvx = lqohdl.esxmcp(176892);
    }
}
