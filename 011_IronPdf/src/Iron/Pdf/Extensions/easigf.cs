/*
 * Reduces the value, possibly XORs it and checks a formatted length. If that length is short
 * enough, it returns early; otherwise it delegates to easigg.xjphfw.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easigf
    {
        internal static bool meuynk(ulong vuadge, string vuadgf, eashxs vuadgg)
        {
             vuadge %= (ulong)easilm.ncmkjp(1267);
             if ((decimal)vuadge < easilm.ncmkjp(13))
             {
                  if (vuadge % (ulong)easilm.ncmkjp(96) < (ulong)easilm.ncmkjp(296))
                  {
                       vuadge ^= (ulong)easilm.ncmkjp(1268);
                  }
                  var vuadgh = (vuadge % (ulong)easilm.ncmkjp(1269)).ToString(easill.ncmkjm(158064));
                  if (vuadgh.ToArray().Concat(easill.ncmkjm(158021)).ToArray().Count() < easilm.ncmkjp(5))
                  {
                       // The early result is simply whether ncmkjp yields a nonzero value for key
                       // 1. The caller receives that instead of the rest of the chain's answer.
                       return easilm.ncmkjp(1) != 0;
                  }
             }
             return (easigg.xjphfw(vuadge, vuadgf, vuadgg));
        }
    }
}
