/*
 * Chooses one of five seyqdp implementations, either from a seyqde value or from the length of a
 * byte array. jifnny maps each named seyqde member to its own class. jifnnz and jifnoa test the
 * array length against inclusive bounds read from seyvvw.vgnykc and return a fresh instance for
 * the first range that holds. A value or length that matches nothing ends in an ArgumentException.
 */
namespace IronPdf.Extensions { 
using System;

internal static class seyqdq
{
    public static seyqdp jifnny(seyqde keyType)
    {

        // Every case builds a new instance, so two callers never share an object through this
        // switch.
        switch (keyType)
        {
            case seyqde.mttlum:
                return new seyqdr();
            case seyqde.mttlun:
                return new seyqds();
            case seyqde.mttluo:
                return new seyqdt();
            case seyqde.mttlup:
                return new seyqdu();
            case seyqde.mttluq:
                return new seyqdv();
            default:
                // Any other value lands here, including an integer cast to seyqde that is outside
                // the five named members.
                throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("", 58438),seyvvw.vgnykc(493)));
        }
    }

    public static seyqdp jifnnz(byte[] data)
    {

        int keyLength = data.Length;
        // Ranges are tried top to bottom with both bounds inclusive, so where two ranges overlap
        // the earlier branch wins. A null array throws at data.Length before any range is tested.
        if (keyLength >= seyvvw.vgnykc(86) && keyLength <= seyvvw.vgnykc(87))
            return new seyqdr();
        else if (keyLength >= seyvvw.vgnykc(98) && keyLength <= seyvvw.vgnykc(99))
            return new seyqds();
        else if (keyLength >= seyvvw.vgnykc(60) && keyLength <= seyvvw.vgnykc(111))
            return new seyqdt();
        else if (keyLength >= seyvvw.vgnykc(140) && keyLength <= seyvvw.vgnykc(141))
            return new seyqdu();
        else if (keyLength >= seyvvw.vgnykc(225) && keyLength <= seyvvw.vgnykc(213))
            return new seyqdv();

        // The rejected length is formatted into the message.
        throw new ArgumentException (String.Format(seyqsz.gukloc(seyvvz.vgnykm("",58167),seyvvw.vgnykc(494)), keyLength));
    }

    public static seyqdp jifnoa(byte[] data)
    {

        int keyLength = data.Length;
        // Same scheme as jifnnz but with its own bounds, so one array length can map to different
        // classes in the two methods.
        if (keyLength >= seyvvw.vgnykc(73) && keyLength <= seyvvw.vgnykc(75))
            return new seyqdr();
        else if (keyLength >= seyvvw.vgnykc(81) && keyLength <= seyvvw.vgnykc(83))
            return new seyqds();
        else if (keyLength >= seyvvw.vgnykc(38) && keyLength <= seyvvw.vgnykc(50))
            return new seyqdt();
        else if (keyLength >= seyvvw.vgnykc(98) && keyLength <= seyvvw.vgnykc(99))
            return new seyqdu();
        else if (keyLength >= seyvvw.vgnykc(111) && keyLength <= seyvvw.vgnykc(112))
            return new seyqdv();

        throw new ArgumentException (String.Format(seyqsz.gukloc(seyvvz.vgnykm("",59085),seyvvw.vgnykc(495)), keyLength));
    }
}
}
