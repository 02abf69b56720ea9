/*
 * Keeps at most one feature object per key and creates it lazily: the key object builds the
 * feature on first request. Copying clones every stored feature through odolkl, so a copy does not
 * share entries with its source.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace IronPdf.Extensions
{
internal sealed class FeatureSet : tmlbxn<FeatureSet> {
internal FeatureSet() 
{
 }
 
internal FeatureSet(FeatureSet source) 
{
 foreach (var entry in source.features)features.Add(entry.Key, entry.Value.odolkl());
 }
 
public FeatureSet xodrvk() 
{
return new FeatureSet(this);
 }
 
public TFeature GetOrCreate<TOwner, TFeature>(tmlcnq<TOwner, TFeature> key) where TOwner : class where TFeature : class, tmlbxo 
{
    // If the entry stored under this key is not a TFeature, the cast throws InvalidCastException.
    if(features.TryGetValue(key, out var existing))return (TFeature) existing;
    var created = key.ouynwd() ;
 features[key] = created;
 
return created;
 }
 private readonly Dictionary<tmlcno, tmlbxo> features = new Dictionary<tmlcno, tmlbxo>();
}
}
