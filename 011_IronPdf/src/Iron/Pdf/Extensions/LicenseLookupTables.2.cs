/*
 * Holds two process-wide lookup maps keyed by name, one of integer arrays and one of strings. Both
 * start null and stay null until a caller assigns them through the setters, so readers must handle
 * null.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions;

internal static partial class LicenseLookupTables
{
    private static Dictionary<string, int[]> intTables;

    private static Dictionary<string, string> stringTables;

    public static Dictionary<string, int[]> IntTables
    {
        get
        {
            return intTables;
        }
        set
        {
            intTables = value;
        }
    }

    public static Dictionary<string, string> StringTables
    {
        get
        {
            return stringTables;
        }
        set
        {
            stringTables = value;
        }
    }
}
