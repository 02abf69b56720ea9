/*
 * Mutable vivebo whose name comes from the constructor. Four of its texts start at fixed values
 * that callers may replace, while wtrbyo and wtrbys stay fixed.
 */
namespace Iron.Pdf.Extensions;

internal class vivell : vivebo
{
    private string name;

    private          string textN = viveoi.abscde(116562);

    private          string textP = viveoi.abscde(116587);

    private          string textQ = viveoi.abscde(116657);

    private          string textR = viveoi.abscde(116722);

    private readonly string textO = viveoi.abscde(116735);

    private readonly string textS = viveoi.abscde(116717);

    public System.Reflection.Assembly wtrbyk
    {
        // Always the assembly that defines vivell.
        get => typeof(vivell).Assembly;
    }

    public System.DateTime wtrbyl
    {
        // Returns the current UTC time on every read, so two reads can differ; vivelk copies it
        // once to fix a single moment.
        get => System.DateTime.UtcNow;
    }

    public string wtrbym
    {
        get => name;
        set => name = value;
    }

    public string wtrbyn
    {
        get => textN;
        set => textN = value;
    }

    public string wtrbyp
    {
        get => textP;
        set => textP = value;
    }

    public string wtrbyq
    {
        get => textQ;
        set => textQ = value;
    }

    public string wtrbyr
    {
        get => textR;
        set => textR = value;
    }

    public string wtrbyo
    {
        get => textO;
    }

    public string wtrbys
    {
        get => textS;
    }

    public vivell(string mndyvo)
    {
        wtrbym = mndyvo;
    }
}
