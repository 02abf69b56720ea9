/*
 * SafeGet returns the value stored under a key, or the given fallback (the type's default unless
 * one is passed) when the key is absent.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal static  class ObjectExtensions
  {
      public static TV SafeGet<TK, TV>(this Dictionary<TK, TV> pvDictionary, TK key, TV defValue = default(TV)) where TK : class
      {
          TV value;
          var haValue = pvDictionary.TryGetValue(key, out value);

          return haValue ? value : defValue;
      }
  }


}
