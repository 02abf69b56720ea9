/*
 * Class-level attribute carrying one tag string, with a static lookup turning certain integer keys
 * into fixed codes.
 */
namespace Iron.Pdf.Extensions;

using System;

[AttributeUsage(AttributeTargets.Class)]
internal class TagAttribute : Attribute
{
    public string Tag => tag;
    private readonly string tag;

    /// <summary>
    /// Stores the value as given, without rejecting null.
    /// </summary>
    public TagAttribute(string value)
    {
        tag = value;
    }

    internal static int GetCode(int key)
    {
        // Keys are offset by 78, so 88 matches case 10 and returns 28; keys outside the eight
        // listed cases return -1.
        switch (key - 78)
        {
            default:
                return -1;
            case 2:
                return -27;
            case 7:
                return -29;
            case 13:
                return -26;
            case 3:
                return -31;
            case 9:
                return -13;
            case 12:
                return -32;
            case 0:
                return -24;
            case 10:
                return 28;
        }
    }
}
