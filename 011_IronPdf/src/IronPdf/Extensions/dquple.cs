/*
 * Wraps a dqupld value behind properties, storing the bool as int 1 or 0 and reading any nonzero
 * int as true; the implicit conversion passes the value on to code expecting dqupld.
 */
using IronPdf.Rendering;

namespace IronPdf.Extensions;

internal class dquple
{
    private dqupld native;

    public static implicit operator dqupld(dquple settings)
    {
        return settings.native;
    }

    public int iavvdp
    {
        get { return native.qymsxq; }
        set { native.qymsxq = value; }
    }

    public int iavvdq
    {
        get { return native.qymsxr; }
        set { native.qymsxr = value; }
    }

    public bool iavvdr
    {
        get { return native.qymsxs != 0; }
        set { native.qymsxs = value ? 1 : 0; }
    }

    public string iavvds
    {
        get { return native.qymsxt; }
        set { native.qymsxt = value; }
    }

    public string iavvdt
    {
        get { return native.qymsxu; }
        set { native.qymsxu = value; }
    }

    public dquple()
    {
        iavvdp = 163;
        iavvdq = 164;
        iavvdr = true;
        // Empty strings rather than null, so both string getters return "" until they are set.
        iavvds = "";
        iavvdt = "";
    }
}
