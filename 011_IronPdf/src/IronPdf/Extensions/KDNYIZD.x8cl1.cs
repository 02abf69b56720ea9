/*
 * seytoi.rjpmvc starts the chain of seed-driven checks with a seed from seyvvw.vgnykc(3536) and
 * turns any exception into a licensing error. seytoj.jinbwl is the first link and forwards to
 * seytok.frwrpg.
 */
using System;
using System.Linq;
using System.Reflection;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
  internal static class seytoi
  {
    /// <summary>
    /// Returns the chain's result unchanged. Because an out argument refers to the caller's
    /// variable, message holds whatever the checks last wrote when one of them throws, often null
    /// from their first statement; string concatenation treats that null as empty.
    /// </summary>
    public static bool rjpmvc(
      string key,
      string code,
      Assembly assembly,
      out string message)
    {
      message = "";
      try
      {
        return seytoj.jinbwl((ulong) seyvvw.vgnykc(3536), key, code, assembly, out message);
      }
      catch (Exception ex)
      {
        // Builds the error text from the partial message, a separator and the exception's message,
        // then trims it.
        LicensingException.Throw((message + seyvvz.vgnykm("", 57908) + ex.Message).Trim());
        // Runs only if LicensingException.Throw returns without throwing, so the catch block never
        // reaches its end without a result.
        throw new Exception(seyvvz.vgnykm("", 58794));
      }
    }
  }

  internal static class seytoj
  {
    /// <summary>
    /// The first link, with the same layout as tldlho: steps 9 to 12 hold the route branches and
    /// forwarding happens at step 22.
    /// </summary>
    internal static bool jinbwl(
      ulong seed,
      string key,
      string code,
      Assembly assembly,
      out string message)
    {
      int hash = 0;
      ulong rest = 0;
      int pick = 0;
      int route = 0;
      int mix = 0;
      message = null;
      seed %= (ulong) seyvvw.vgnykc(3537);
      int step = 7;
      while (true)
      {
        switch (step)
        {
          case 0:
            route ^= seyvvw.vgnykc(2938);
            step = 3;
            continue;
          case 1:
            mix ^= seyvvw.vgnykc(317);
            switch (mix + 207)
            {
              case 0: step = 4; break;
              case 1: step = 6; break;
              case 2: step = 7; break;
              case 3: step = 0; break;
              default: step = 3; break;
            }
            continue;
          case 3:
            mix = seysbc.csjrqi(86);
            step = 1;
            continue;
          case 4:
            switch (route + 217)
            {
              case 0: step = 9; break;
              case 1: step = 10; break;
              case 2: step = 11; break;
              case 3: step = 12; break;
              default: step = 5; break;
            }
            continue;
          case 5:
            mix = -29;
            step = 1;
            continue;
          case 6:
            mix = -30;
            step = 1;
            continue;
          case 7:
            route = seyujn.vspctr(71);
            mix = seyqrj.yvntni(89);
            step = 1;
            continue;
          case 9:
            if (seed >= (ulong) seyvvw.vgnykc(3538))
            {
              step = 22;
              continue;
            }
            route = -9;
            step = 0;
            continue;
          case 10:
            if (seed % (ulong) seyvvw.vgnykc(3132) >= (ulong) seyvvw.vgnykc(35))
            {
              step = 13;
              continue;
            }
            route = -11;
            step = 0;
            continue;
          case 11:
            route = seyujn.vspctr(67);
            step = 0;
            continue;
          case 12:
            seed ^= (ulong) seyvvw.vgnykc(3539);
            step = 13;
            continue;
          case 13:
            rest = seed % (ulong) seyvvw.vgnykc(2657);
            pick = seyvvw.vgnykc(1);
            step = 14;
            continue;
          case 14:
            pick ^= seyvvw.vgnykc(350);
            switch (pick)
            {
              case 217:
                // This test runs the opposite way round: a long enough text forwards at once, and
                // a shorter one stores 0 for the next masked pass.
                if (string.Concat(hash.ToString(), seyvvz.vgnykm("", 59456)).ToArray().Count() >= seyvvw.vgnykc(7))
                {
                  step = 22;
                  break;
                }
                pick = 0;
                break;
              case 218:
                hash = rest.ToString(seyvvz.vgnykm("", 63039)).GetHashCode();
                pick = 2;
                break;
              case 219:
                message = string.Format(seyvvz.vgnykm("", 57419), (object) seed);
                pick = 6;
                break;
              case 220:
                pick = seyvvw.vgnykc(35);
                break;
              case 221:
                return seyvvw.vgnykc(0) != 0;
              default:
                pick = seyvvw.vgnykc(1);
                break;
            }
            continue;
          case 22:
            return seytok.frwrpg(seed, key, code, assembly, out message);
        }
      }
    }
  }
}
