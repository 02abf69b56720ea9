/*
 * Each helper builds a new ywnibk over the given ywnhyz and calls sryesu before anything else,
 * then returns sryesp(true), the count from sryest, or one indexed entry wrapped in ywnhnp; no
 * state is shared between calls.
 */
using System;
using IronPdf.Editing;

#pragma warning disable 1591 // missing XML comment for publicly visible type or member

namespace IronPdf.Extensions
{
    internal sealed class EmbeddedItemReader
    {
        public static byte[] ReadAll(ywnhyz source)
        {
            try
            {
                var reader = new ywnibk(source);
                reader.sryesu();
                return reader.sryesp(true);
            }
            catch
            {
                // Any failure while reading returns null instead of an exception.
                return null;
            }
        }

        public static ywnhnn ReadItem(ywnhyz source, int index)
        {
            var reader = new ywnibk(source);
            reader.sryesu();
            if (index >= reader.sryest())
            {
                throw new ArgumentException("Invalid Index");
            }

            ywnibk.wtqnbk entry = default(ywnibk.wtqnbk);
            // A negative index passes the check above and keeps the default entry, so its fields
            // hold default values.
            if (index >= 0)
            {
                entry = reader.sryesq(index);
            }

            return new ywnhnp(entry.snclgs, entry.snclgr, entry.fiseky(true), reader.sryesp(true));
        }

        public static int CountItems(ywnhyz source)
        {
            var reader = new ywnibk(source);
            reader.sryesu();
            return reader.sryest();
        }
    }
}
