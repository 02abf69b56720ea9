/*
 * Reads a static string field from a type found by reflection, with ocdasl as the fallback value.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class wjqgtx
{
    internal static string ocdasl = wjqhfv.bodsvl(64712);
    internal static string ifbeon()
    {
        return GetStaticFieldValue(
            wjqhfv.bodsvl(64651),
            wjqhfv.bodsvl(64732));
    }

    private static string GetStaticFieldValue(string typeName, string fieldName)
    {
        var className = typeName;
        try
        {
            // Every non-dynamic loaded assembly is scanned, and the first type whose short name
            // matches is used. A missing type or field, a GetTypes load error or a non-string
            // value all end in ocdasl, the last two through the catch.
            Type type = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.IsDynamic is false).SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name.Equals(className));
            if (type == null) return ocdasl;

            var field = type.GetField(fieldName);
            if (field == null) return ocdasl;

            return (string)field.GetValue(null);
        }
        catch
        {
            // ignored
        }

        return ocdasl;
    }
}
