/*
 * Wraps a dquplf value behind typed properties and offers a static lookup that turns an
 * architecture name into an integer code. Bool properties store int 1 or 0 and read any nonzero
 * int as true, while int and string properties pass straight through. The constructor fills in
 * defaults, and the implicit conversion hands the filled value to code expecting dquplf.
 */
namespace IronPdf.Extensions;

internal class dquplg
{
    private dquplf native;

    /// <summary>
    /// Checks run in order and the first match wins: two names give 3, one gives 2, two give 1, and
    /// any other string gives 0.
    /// </summary>
    public static int skaggb(string architecture)
    {
        // A null argument is kept as null instead of calling ToLower, which would throw
        // NullReferenceException; lower-casing makes the match ignore the input's case.
        var name = architecture != null ? architecture.ToLower() : null;

        if (name == dquyji.rdaihe(32501) || name == dquyji.rdaihe(32492))
        {
            return 3;
        }

        if (name == dquyji.rdaihe(32509))
        {
            return 2;
        }

        if (name == dquyji.rdaihe(32504) || name == dquyji.rdaihe(32455))
        {
            return 1;
        }

        return 0;
    }

    public static implicit operator dquplf(dquplg settings)
    {
        return settings.native;
    }

    public bool vdmegk
    {
        get { return native.rejvha != 0; }
        set { native.rejvha = value ? 1 : 0; }
    }

    public int vdmegl
    {
        get { return native.rejvhb; }
        set { native.rejvhb = value; }
    }

    public bool vdmegm
    {
        get { return native.rejvgk != 0; }
        set { native.rejvgk = value ? 1 : 0; }
    }

    public bool vdmegn
    {
        get { return native.rejvgl != 0; }
        set { native.rejvgl = value ? 1 : 0; }
    }

    public bool vdmego
    {
        get { return native.rejvgm != 0; }
        set { native.rejvgm = value ? 1 : 0; }
    }

    public bool vdmegp
    {
        get { return native.rejvgn != 0; }
        set { native.rejvgn = value ? 1 : 0; }
    }

    public int vdmegq
    {
        get { return native.rejvhd; }
        set { native.rejvhd = value; }
    }

    public int vdmegr
    {
        get { return native.rejvgo; }
        set { native.rejvgo = value; }
    }

    public string vdmegs
    {
        get { return native.rejvgp; }
        set { native.rejvgp = value; }
    }

    public int vdmegt
    {
        get { return native.rejvgq; }
        set { native.rejvgq = value; }
    }

    public int vdmegu
    {
        get { return native.rejvgr; }
        set { native.rejvgr = value; }
    }

    public int vdmegv
    {
        get { return native.rejvgs; }
        set { native.rejvgs = value; }
    }

    public int vdmegw
    {
        get { return native.rejvgt; }
        set { native.rejvgt = value; }
    }

    public int vdmegx
    {
        get { return native.rejvgu; }
        set { native.rejvgu = value; }
    }

    public int vdmegy
    {
        get { return native.rejvgv; }
        set { native.rejvgv = value; }
    }

    public int vdmegz
    {
        get { return native.rejvgw; }
        set { native.rejvgw = value; }
    }

    public string vdmeha
    {
        get { return native.rejvgx; }
        set { native.rejvgx = value; }
    }

    public string vdmehb
    {
        get { return native.rejvgy; }
        set { native.rejvgy = value; }
    }

    public string vdmehc
    {
        get { return native.rejvgz; }
        set { native.rejvgz = value; }
    }

    public string vdmehd
    {
        get { return native.rejvhc; }
        set { native.rejvhc = value; }
    }

    /// <summary>
    /// Assigns every property except vdmegr, which keeps whatever native already held; strings
    /// start as "" so their getters don't return null.
    /// </summary>
    public dquplg()
    {
        vdmegk = false;
        vdmegt = 1;
        vdmehd = "";
        vdmegs = "";
        vdmehb = "";
        vdmegp = false;
        vdmegq = 1;
        vdmegz = 0;
        vdmegn = false;
        vdmegm = false;
        vdmegx = 0;
        vdmegw = 0;
        vdmegu = 1;
        vdmego = false;
        vdmehc = "";
        vdmegv = 0;
        vdmeha = "";
        // vdmegl defaults to 39, and vdmegt, vdmegq and vdmegu default to 1; the other ints start
        // at 0.
        vdmegl = 39;
        vdmegy = 0;
    }
}
