using System;
using System.Collections.Generic;

namespace IronPdf.Extensions;

internal sealed class OptionInfoCollection
{
    private readonly Dictionary<string, OptionInfo> options;

    /// <summary>
    /// Initializes a new instance of the <see cref="OptionInfoCollection"/> class.
    /// </summary>
    /// <param name="type">
    /// Type whose fields declare the options to collect.
    /// </param>
    public OptionInfoCollection(Type type)
    {
        options = new Dictionary<string, OptionInfo>();

        foreach (System.Reflection.FieldInfo field in type.GetFields((System.Reflection.BindingFlags)tomokh.bfpxhg(133)))
        {
            object[] customAttributes = field.GetCustomAttributes(typeof(tomnii), false);
            if (customAttributes.Length == 1)
            {
                OptionInfo info = new OptionInfo((tomnii)customAttributes[0]);
                info.Key = (string)field.GetValue(null)!;
                options[info.Key] = info;
            }
        }
    }

    /// <summary>
    /// Gets the option stored under the given key, or null if there is none.
    /// </summary>
    /// <param name="key">The key of the option to retrieve.</param>
    public OptionInfo this[string key]
    {
        get
        {
            options.TryGetValue(key, out OptionInfo info);
            return info!;
        }
    }
}
