/*
 * Two hxwqjy extensions on dttlzl: one runs an action on every item in kwrnxs, and the other
 * returns true for a null or empty list.
 */
using System;

namespace IronPdf.Extensions
{
    static class ItemListExtensions
    {
        public static void hxwqjy(this dttlzl list, Action<dttmab> action = null)
        {
            // A null list is ignored, not rejected.
            if (list == null)
            {
                return;
            }
            if (action == null)
            {
                action = ignored => { };
            }
            foreach (dttmab item in list.kwrnxs)
            {
                action(item);
            }
        }

        public static bool hxwqjy(this dttlzl list)
        {
            return list == null || list.kwrnxs.Count == 0;
        }
    }
}
