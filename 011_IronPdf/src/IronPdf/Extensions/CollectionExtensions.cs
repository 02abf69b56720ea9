/*
 * Null-tolerant extension helpers for ofotnj: one runs an optional callback on each pywvlo
 * element, the other reports null or emptiness.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class CollectionExtensions
    {
        public static void ForEachItem(this ofotnj collection, Action<ofotnw> action = null)
        {
            // A null collection is a silent no-op.
            if (collection == null)
                return;
            foreach (ofotnw current in collection.pywvlo)
            {
                action?.Invoke(current);
            }
        }

        public static bool IsNullOrEmpty(this ofotnj collection)
        {
            int isNull;
            if (collection != null) isNull = 0; else isNull = 1;
            // Null short-circuits before pywvlo is read; otherwise its Count is compared with
            // ofoxdg.ryfcoj(0).
            return (isNull != 0 ? ofoxdg.ryfcoj(1) : collection.pywvlo.Count == ofoxdg.ryfcoj(0) ? 1 : 0) != 0;
        }
    }
}
