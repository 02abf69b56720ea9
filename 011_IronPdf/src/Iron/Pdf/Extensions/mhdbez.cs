/*
 * Adds the current clock millisecond to the seed and builds a text from it and the name. It keeps
 * a static flag that, once set, makes every later call return a constant. While the flag is unset,
 * the call goes to mhdbfa.aslcxw with only the name and context.
 */
using System;

namespace Iron.Pdf.Extensions;

internal static class mhdbez
{
    /// <summary>
    /// This field is static, so every call in the process shares it. It is assigned only while
    /// false, so once true it stays true.
    /// </summary>
    internal static bool matched;

    internal static bool eagubs(ulong seed, string name, mhdavw context)
    {
        // Millisecond ranges from 0 to 999, so equal seeds can give different texts on different
        // calls. The addition wraps on overflow in an unchecked context.
        seed += (ulong)DateTime.Now.Millisecond;
        string text = seed.ToString() + string.Format(mhdbjp.otxvhy(178043), (object)name, (object)seed.GetHashCode());
        if (!matched)
        {
            // The flag is set when the concatenated text equals the seed formatted with a fetched
            // format string.
            matched = text == seed.ToString(mhdbjp.otxvhy(177989));
        }
        if (matched)
        {
            string text2 = string.Format(mhdbjp.otxvhy(177991), (object)seed.GetHashCode());
            text2.Substring(mhdbjq.otxvib(1), text2.Length - mhdbjq.otxvib(0));
            return mhdbjq.otxvib(0) != 0;
        }
        // The seed is dropped here, and only the name and context reach the next method.
        return mhdbfa.aslcxw(name, context);
    }
}
