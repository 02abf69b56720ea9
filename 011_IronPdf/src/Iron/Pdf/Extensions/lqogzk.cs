/*
 * Makes a read-only snapshot of another lqogpm: the constructor reads every property of the source
 * once and stores it. Two values differ from the source: olyvvw is replaced by a fixed string,
 * while the source's own olyvvw is kept and exposed through mdntvt. Because every field is
 * readonly, later changes to the source never reach this copy.
 */
namespace Iron.Pdf.Extensions;

internal class lqogzk : lqogpm
{
    private readonly System.Reflection.Assembly assembly;
    private readonly System.DateTime timestamp;
    private readonly string maskedPrimary;
    private readonly string secondary;
    private readonly string primary;
    private readonly string settingFive;
    private readonly string settingOne;
    private readonly string settingTwo;
    private readonly string settingThree;
    private readonly string settingFour;
    private readonly string fixedOne;
    private readonly string fixedTwo;
    private readonly string fixedThree;
    public System.Reflection.Assembly olyvvu
    {
        get
        {
            return assembly;
        }
    }
    public System.DateTime olyvvv
    {
        get
        {
            return timestamp;
        }
    }
    public string olyvvw
    {
        get
        {
            return maskedPrimary;
        }
    }
    public string olyvvx
    {
        get
        {
            return secondary;
        }
    }
    /// <summary>
    /// Returns the source's unmasked value that olyvvw hides.
    /// </summary>
    public string mdntvt
    {
        get
        {
            return primary;
        }
    }
    public string olyvwf
    {
        get
        {
            return settingFive;
        }
    }
    public string olyvvy
    {
        get
        {
            return settingOne;
        }
    }
    public string olyvwa
    {
        get
        {
            return settingTwo;
        }
    }
    public string olyvwb
    {
        get
        {
            return settingThree;
        }
    }
    public string olyvwc
    {
        get
        {
            return settingFour;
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
    /// <summary>
    /// Each source property is read once here. For a source such as lqogzl, whose timestamp getter
    /// reads the clock, the time is fixed at construction.
    /// </summary>
    public lqogzk(lqogpm source)
    {
        assembly = source.olyvvu;
        timestamp = source.olyvvv;
        // Consumers reading olyvvw get this fixed string instead of the source's value.
        maskedPrimary = lqohdl.esxmcp(177016);
        primary = source.olyvvw;
        settingOne = source.olyvvy;
        settingTwo = source.olyvwa;
        settingThree = source.olyvwb;
        settingFour = source.olyvwc;
        fixedOne = source.olyvvz;
        fixedTwo = source.olyvwd;
        fixedThree = source.olyvwe;
        settingFive = source.olyvwf;
        secondary = source.olyvvx;
    }
}
