/*
 * Extension methods that classify a segment by its runtime type. Each koqmkm to koqmkw predicate
 * is a single type test, and koqmkl unwraps nested seyvak segments by following weqdck.
 */
namespace IronPdf.Extensions;

internal static class seyqbg
{
    public static seyuvc koqmkl(this seyuvc segment)
    {
        // A null segment passes through unchanged, so a seyvak whose weqdck is null ends the
        // unwrapping with null.
        if (segment == null) return segment;
        // Recurses once per wrapper: seyvak holding seyvak holding seyuvd returns the seyuvd.
        if (segment.koqmkv()) return koqmkl(((seyvak)segment).weqdck);
        return segment;
    }

    public static bool koqmkm(this seyuvc segment)
    {
        // An is test returns false for null, so every predicate here returns false for a null
        // segment.
        return segment is seyuuo;
    }

    public static bool koqmkn(this seyuvc segment)
    {
        return segment is seyuup;
    }

    public static bool koqmko(this seyuvc segment)
    {
        return segment is seyuut;
    }

    public static bool koqmkp(this seyuvc segment)
    {
        return segment is seyuvd;
    }

    public static bool koqmkq(this seyuvc segment)
    {
        return segment is seyuvf;
    }

    public static bool koqmkr(this seyuvc segment)
    {
        return segment is seyuvi;
    }

    public static bool koqmks(this seyuvc segment)
    {
        return segment is seyuvk;
    }

    public static bool koqmkt(this seyuvc segment)
    {
        return segment is seyuvn;
    }

    public static bool koqmku(this seyuvc segment)
    {
        return segment is seyuvv;
    }

    public static bool koqmkv(this seyuvc segment)
    {
        return segment is seyvak;
    }

    public static bool koqmkw(this seyuvc segment)
    {
        return segment is seyuvy;
    }
}
