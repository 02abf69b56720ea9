/*
 * Builds one script string for stamping a page. Each stamper produces a fragment via ajfhoy for
 * the page size and rotation, three substitutions are applied to it, and the fragments are joined
 * between fixed StringTable pieces tagged with per-stamper indices. Helpers also split stampers by
 * IsStampBehindContent, compute offsets against the page size, and map a few integer codes.
 */
using System.Collections.Generic;
using System.Linq;
using IronPdf.Editing;
using IronPdf.Rendering;

namespace Iron.Pdf.Extensions
{
    internal class StamperScriptHelper
    {
     internal static string BuildScript(IEnumerable<Stamper> stampers, double pageWidthMm, double pageHeightMm, PdfPageRotation pageRotation)
     {
  // ToList runs ajfhoy once per stamper and fixes Count for both loops below. The replacements
  // apply in sequence, so each one sees the output of the one before.
  var stamperScripts = stampers.Select(stamper => stamper.ajfhoy(pageWidthMm, pageHeightMm, pageRotation)
      .Replace(StringTable.Get(178729), StringTable.Get(178727))
      .Replace(StringTable.Get(179675), StringTable.Get(179673))
      .Replace(StringTable.Get(179662), StringTable.Get(179697))).ToList();
  
  // InvariantCulture keeps a period as the decimal separator, so 210.5 stays "210.5" even under a
  // comma culture.
  var script = StringTable.Get(176701) + pageWidthMm.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.Get(177186) + pageHeightMm.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.Get(178142);
  
  // The first loop emits an indexed piece per stamper, and the second embeds each fragment with
  // its index. With no stampers, only the fixed pieces and a count of 0 remain.
  for (var index = 0; index < stamperScripts.Count; index++)
  {
   script += $"{StringTable.Get(178153)}{index}{StringTable.Get(178089)}{index}{StringTable.Get(178037)}";
  }
  script += StringTable.Get(177878);
  script += $"{StringTable.Get(177856)}{stamperScripts.Count}{StringTable.Get(177909)}";
  script += StringTable.Get(177899);
  for (var stampIndex = 0; stampIndex < stamperScripts.Count; stampIndex++)
  {
   script += $"{StringTable.Get(178420)}{stampIndex}{StringTable.Get(178317)}{stamperScripts[stampIndex]}{StringTable.Get(178310)}{stampIndex}{StringTable.Get(178266)}{stampIndex}{StringTable.Get(178291)}";

   script += $"{StringTable.Get(178292)}{stampIndex}{StringTable.Get(178184)}{stampIndex}{StringTable.Get(179192)}{stampIndex}{StringTable.Get(179112)}";
   script += $"{StringTable.Get(179007)}{stampIndex}{StringTable.Get(178896)}{stampIndex}{StringTable.Get(178894)}{stampIndex}{StringTable.Get(178933)}{stampIndex}{StringTable.Get(178876)}{stampIndex}{StringTable.Get(178775)}{stampIndex}{StringTable.Get(178808)}{stampIndex}{StringTable.Get(178713)}";
  }
  script += StringTable.Get(178711);

  return script;
     }
     
        /// <summary>
        /// A key exists only if at least one stamper has that flag value, so the dictionary has
        /// zero, one or two entries.
        /// </summary>
        internal static Dictionary<bool, List<Stamper>> GroupByBehindContent(IEnumerable<Stamper> stampers) => 
        stampers.GroupBy(s => s.IsStampBehindContent).ToDictionary(g => g.Key, g => g.ToList());
        
    internal static (string, string) GetOffsets(Stamper stamper, double pageWidth, double pageHeight)
    {
        // Each offset is resolved against the page dimension converted from points to pixels,
        // using DPI from ConstantTable entry 14.
        var x = stamper.HorizontalOffset.ToPixel(new Length(pageWidth, MeasurementUnit.Points, ConstantTable.GetInt32(14)).ToPixel()).ToString(); 
        var y = stamper.VerticalOffset.ToPixel(new Length(pageHeight, MeasurementUnit.Points, ConstantTable.GetInt32(14)).ToPixel()).ToString();
                    
        return (x, y);
    }

    /// <summary>
    /// Five specific codes map to fixed negative values and anything else gives -1; for example, 75
    /// gives -25.
    /// </summary>
    internal static int MapCode(int code) => code switch
    {
        64 => -126,
        75 => -25,
        76 => -28,
        79 => -118,
        83 => -115,
        _ => -1
    };
    }
    }
