/*
 * A single shared mumafg instance gives two string lists, both read through mumaks with fixed
 * arguments.
 */
using IronPdf.Extensions;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
  internal sealed class mumagb : mumafg
  {
    public static readonly mumafg wwnjny = (mumafg) new mumagb();

    public IEnumerable<string> tvbrss => mumaks.gdadyl(mumats.wuqmqs(mumfwt.eyypbu("", 57418), mumfwq.eyypbk(480)), new string[] { mumats.wuqmqs(mumfwt.eyypbu("", 61441), mumfwq.eyypbk(481)) });

    public IEnumerable<string> tvbrst
    {
      get
      {
        List<string> source = new List<string>();
        // Each record is a dictionary whose values are flattened into one list. An array value
        // must be a string array and is added item by item; any other value is cast to a string.
        // Each read builds a new list.
        foreach (Dictionary<string, object> entry in mumaks.gdadym(mumats.wuqmqs(mumfwt.eyypbu("", 63563), mumfwq.eyypbk(482))))
        {
          foreach (object value in entry.Values)
          {
            if (value is Array)
              source.AddRange((string[]) value);
            else
              source.Add((string) value);
          }
        }

        return source;
      }
    }
  }
}
