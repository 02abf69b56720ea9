namespace IronPdf.Extensions;

using System.Collections.Generic;
using System.Collections.ObjectModel;

/// <summary>
/// A <see cref="T:System.Collections.ObjectModel.KeyedCollection`2" />
/// that keeps track of features by name.
/// </summary>
internal sealed class FeaturesCollection : KeyedCollection<string, IHttpFeature>
{
    public IHttpFeature? ExtendedGetByName(string name)
    {
        if (Dictionary is not null && Dictionary.TryGetValue(name, out var value)) return value;

        return null;
    }

    protected override string GetKeyForItem(IHttpFeature item)
    {
        return item.Name;
    }
}
