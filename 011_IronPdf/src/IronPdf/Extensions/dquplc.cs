/*
 * Wraps a dquplb value, exposing its fields as properties that store each bool as int 1 or 0 and
 * read any nonzero int as true; the implicit conversion passes that value on, so set the
 * properties first.
 */
namespace IronPdf.Extensions;

internal class dquplc
{
    private const string SubprocessName = "TormeRen";

    private const string SubprocessExtension = "exe";

    private dquplb native;

    public static implicit operator dquplb(dquplc settings)
    {
        return settings.native;
    }

    public bool vqxytw
    {
        get { return native.seodgi != 0; }
        set { native.seodgi = value ? 1 : 0; }
    }

    public bool vqxytx
    {
        get { return native.seodgj != 0; }
        set { native.seodgj = value ? 1 : 0; }
    }

    public bool vqxyty
    {
        get { return native.seodgk != 0; }
        set { native.seodgk = value ? 1 : 0; }
    }

    public string vqxytz
    {
        get { return native.seodgl; }
        set { native.seodgl = value; }
    }

    public string vqxyua
    {
        get { return native.seodgm; }
        set { native.seodgm = value; }
    }

    public dquplc(string folder)
    {
        vqxytw = false;
        vqxytx = false;
        vqxyty = true;
        vqxyua = folder;
        // Path.Combine throws ArgumentNullException when folder is null.
        vqxytz = System.IO.Path.Combine(folder, dquyji.rdaihe(32418));
    }
}
