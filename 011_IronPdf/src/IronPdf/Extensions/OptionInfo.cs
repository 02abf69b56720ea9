/*
 * OptionInfo holds option metadata copied from an attribute: a name, flags, a type and text, plus
 * a key that callers assign after construction. GetValueType returns the stored type when one is
 * set. Otherwise it masks the flags, and the masked value either selects a type from a fixed
 * table, throws, or yields null. IsDefault checks a different mask of the same flags.
 */
using System;

namespace IronPdf.Extensions;

internal sealed class OptionInfo
{
    private readonly string name;
    private tomnih flags;
    private string key;
    private Type type;
    private string text;

    /// <summary>
    /// Only the four attribute members are copied here, so Key stays null until a caller sets it.
    /// </summary>
    public OptionInfo(tomnii attribute)
    {
        text = attribute.nubejn;
        name = attribute.nubejk;
        flags = attribute.nubejl;
        type = attribute.nubejm;
        // Only an exact empty string is replaced; a null text stays null.
        if (text == string.Empty)
        {
            text = tomokk.bfpxhq("", 61645);
        }
    }

    public Type GetValueType()
    {
        // An explicitly assigned type always wins, so the flags are read only when Type is null.
        Type result = type;
        if (result == null)
        {
            int valueType = (int)flags & tomokh.bfpxhg(241);
            // Above this threshold only three masked values are handled; any other leaves result
            // null.
            if (valueType > tomokh.bfpxhg(19))
            {
                if (valueType == tomokh.bfpxhg(56))
                {
                    throw new NotImplementedException("This function is not currently implemented.");
                }

                if (valueType == tomokh.bfpxhg(52))
                {
                    throw new NotImplementedException("This function is not currently implemented.");
                }

                if (valueType == tomokh.bfpxhg(2243))
                {
                    return null;
                }
            }
            else if (valueType == tomokh.bfpxhg(19))
            {
                throw new NotImplementedException(
                    "Type value specified is not a valid primitive, array or full type name value.");
            }
            else
            {
                // The offset maps masked value 1 to case 0. For example, 9 and 10 become cases 8
                // and 9, which share a type. A value matching no case leaves result null.
                switch (valueType - 1)
                {
                    case 0:
                        result = typeof(tomnjp);
                        break;
                    case 1:
                        result = typeof(tomnki);
                        break;
                    case 2:
                        result = typeof(tomniz);
                        break;
                    case 3:
                        result = typeof(tomnjk);
                        break;
                    case 4:
                        result = typeof(tomnkd);
                        break;
                    case 5:
                        result = typeof(tomnjd);
                        break;
                    case 6:
                        result = typeof(tomnkf);
                        break;
                    case 7:
                        result = typeof(tomniy);
                        break;
                    case 8:
                    case 9:
                        result = typeof(tomnjf);
                        break;
                    case 10:
                        result = typeof(tomnjw);
                        break;
                    case 14:
                        result = typeof(tomnjr);
                        break;
                    case 15:
                        result = typeof(tomnnz);
                        break;
                }
            }
        }

        // Null here means neither the stored type nor the flag table supplied one.
        return result;
    }

    /// <summary>
    /// True exactly when none of the masked flag bits are set.
    /// </summary>
    public bool IsDefault => ((int)flags & tomokh.bfpxhg(234)) == 0;

    public string Name => name;

    public tomnih Flags
    {
        get => flags;
        set => flags = value;
    }

    public string Key
    {
        get => key;
        set => key = value;
    }

    public Type Type
    {
        get => type;
        set => type = value;
    }

    public string Text
    {
        get => text;
        set => text = value;
    }
}
