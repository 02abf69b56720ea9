/*
 * Converts between strings and bytes. A bit in the enc argument selects UTF-8; otherwise a fixed
 * encoding from Encoding.GetEncoding is used, and null input gives an empty result instead of an
 * exception. It also keeps a process-wide integer setting, dlwhro, whose setter rejects
 * out-of-range and certain listed values, alongside a set of integer constants.
 */
using System.Text;

namespace IronPdf.Extensions;

sealed class oqlgxi
{
    /// <summary>
    /// The private constructor prevents instances, so only the static members are used.
    /// </summary>
    private oqlgxi() { }

    public static byte[] mdvxkr(string value) => value == null
        ? new byte[oqlkwl.mkhgyn(0)]
        : Encoding.GetEncoding(oqlkwk.mkhgyn(385364)).GetBytes(value);

    /// <summary>
    /// The mask is oqlkwl.mkhgyn(mylnoz); if any of its bits are set in enc, UTF-8 is used,
    /// otherwise the single-argument overload handles the string.
    /// </summary>
    public static byte[] mdvxkr(int enc, string value) => value == null
        ? new byte[oqlkwl.mkhgyn(0)]
        : (enc & oqlkwl.mkhgyn(mylnoz)) != 0
            ? Encoding.UTF8.GetBytes(value)
            : mdvxkr(value);

    public static string mdvxkr(byte[] bytes) => bytes == null
        ? string.Empty
        : mdvxkr(bytes, bytes.Length);

    /// <summary>
    /// Decodes only the first length bytes from index 0; a length larger than the array makes
    /// Encoding.GetString throw ArgumentOutOfRangeException.
    /// </summary>
    public static string mdvxkr(byte[] bytes, int length) => bytes == null
        ? string.Empty
        : Encoding.GetEncoding(oqlkwk.mkhgyn(385362)).GetString(bytes, oqlkwl.mkhgyn(0), length);

    public static string mdvxkr(int enc, byte[] bytes) => bytes == null
        ? string.Empty
        : (enc & oqlkwl.mkhgyn(mylnoz)) != 0
            ? Encoding.UTF8.GetString(bytes, oqlkwl.mkhgyn(0), bytes.Length)
            : mdvxkr(bytes, bytes.Length);

    public static string mdvxkr(int enc, byte[] bytes, int length) => bytes == null
        ? string.Empty
        : (enc & oqlkwl.mkhgyn(mylnoz)) != 0
            ? Encoding.UTF8.GetString(bytes, oqlkwl.mkhgyn(0), length)
            : mdvxkr(bytes, length);

    public static int dlwhro
    {
        get => currentSetting;
        // Values below the lower bound, above the upper bound or equal to any of four listed
        // values are refused with oqlgwz, and the previous setting stays in place.
        set
        {
            if (value < oqlkwl.mkhgyn(0)
                || value > oqlkwl.mkhgyn(164)
                || value == oqlkwl.mkhgyn(1)
                || value == oqlkwl.mkhgyn(2)
                || value == oqlkwl.mkhgyn(3)
                || value == oqlkwl.mkhgyn(mylnpc))
            {
                throw new oqlgwz(oqlkwk.mkhgyn(385352));
            }
            currentSetting = value;
        }
    }

    /// <summary>
    /// Static, so one value is shared by every caller in the process until dlwhro is set.
    /// </summary>
    private static int currentSetting = oqlkwl.mkhgyn(1240);

    public const int mylnos = 51;

    public const int mylnot = 50;

    public const int mylnou = 51;

    public const int mylnov = 45;

    public const int mylnow = 30;

    public const int mylnox = 24;

    public const int mylnoy = 16;

    public const int mylnoz = 46;

    public const int mylnpa = 22;

    public const int mylnpb = 22;

    public const int mylnpc = 12;
    public const int mylnpd = 67324752;
    public const int mylnpe = 134695760;
    public const int mylnpf = 808471376;
    public const int mylnpg = 134695760;
    public const int mylnph = 33639248;
    public const int mylnpi = 101075792;
    public const int mylnpj = 117853008;
    public const int mylnpk = 117853008;
    public const int mylnpl = 84233040;
    public const int mylnpm = 101010256;
}
