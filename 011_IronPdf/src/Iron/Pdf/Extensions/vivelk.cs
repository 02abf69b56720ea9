/*
 * Wraps another vivebo and copies all its values once at construction, replacing only the name
 * with a fixed string and keeping the original name in ojaewf. Because values are copied, later
 * changes to the source are not reflected, such as vivell's setters or its current-time wtrbyl.
 * The timestamp is frozen at the moment of wrapping.
 */
namespace Iron.Pdf.Extensions;

internal class vivelk : vivebo
{
    private readonly System.Reflection.Assembly assembly;

    private readonly System.DateTime dateTime;

    private readonly string name;

    private readonly string originalName;

    private readonly string textN;

    private readonly string textP;

    private readonly string textQ;

    private readonly string textR;

    private readonly string textO;

    private readonly string textS;

    public System.Reflection.Assembly wtrbyk
    {
        get => assembly;
    }

    public System.DateTime wtrbyl
    {
        get => dateTime;
    }

    public string wtrbym
    {
        get => name;
    }

    public string ojaewf
    {
        get => originalName;
    }

    public string wtrbyn
    {
        get => textN;
    }

    public string wtrbyp
    {
        get => textP;
    }

    public string wtrbyq
    {
        get => textQ;
    }

    public string wtrbyr
    {
        get => textR;
    }

    public string wtrbyo
    {
        get => textO;
    }

    public string wtrbys
    {
        get => textS;
    }

    /// <summary>
    /// Reads each property of the source once; the source must not be null.
    /// </summary>
    public vivelk(vivebo mndyvo)
    {
        assembly = mndyvo.wtrbyk;
        dateTime = mndyvo.wtrbyl;
        name = viveoi.abscde(116536);
        originalName = mndyvo.wtrbym;
        textN = mndyvo.wtrbyn;
        textP = mndyvo.wtrbyp;
        textQ = mndyvo.wtrbyq;
        textR = mndyvo.wtrbyr;
        textO = mndyvo.wtrbyo;
        textS = mndyvo.wtrbys;
    }
}
