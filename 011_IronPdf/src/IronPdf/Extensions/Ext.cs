/*
 * Extension helpers on seyuuo that walk its fgiaiy collection, running the caller's action on each
 * element or, by default, passing an "AddRef:" line for each to seytrf.kvrcsu.
 */
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal static class Ext
    {
        public static void Iterate(this seyuuo @this, Action<seyuvc> action = null)
        {

            if (@this == null)
            {
                return;
            }

            if (action == null)
            {
                action = p =>
                {
                    seytrf.kvrcsu(string.Format("AddRef: {0}", p), ConsoleColor.Gray);
                };
            }

            foreach (var d in @this.fgiaiy)
            {
                action(d);
            }
        }

        public static bool IsEmpty(this seyuuo @this)
        {
            if (@this != null)
            {
                return @this.fgiaiy.Count == 0;
            }

            // A null instance counts as empty rather than throwing.
            return true;
        }
    }
}
