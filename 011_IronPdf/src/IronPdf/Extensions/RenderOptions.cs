/*
 * Holds mutable rendering settings: DPI, a mode, an optional processor and options object, and a
 * per-key feature cache. xodrvk makes a copy through the private constructor, which clones the
 * features with odolkl and the processor and options with their own xodrvk. NotifyProcessor passes
 * the current object to the processor when one is set.
 */
using static IronPdf.Extensions.tmless;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
internal sealed class RenderOptions : tmlbxn<RenderOptions> {
internal RenderOptions() 
{
// The fields are set directly, so the setter's lower bound is not applied to these starting
// values.
dpiX = cilcdy(185);
 dpiY = cilcdy(185);
 Mode = (tmlcjm)(byte)cilcdv(2);
 }
 
 private RenderOptions(RenderOptions source) 
 {
 features = new Dictionary<tmlcno, tmlbxo>();
 
 DpiX = source.DpiX;
 DpiY = source.DpiY;
 Mode = source.Mode;
foreach (var entry in source.features)features.Add(entry.Key, entry.Value.odolkl());
 // A null processor or options object stays null in the copy.
 Processor = source.Processor?.xodrvk();
 Options = source.Options?.xodrvk();
 }
 public double DpiX
 
 {
 get {
return dpiX;
 }
 set {
// A value that is not above cilcdy(17) is ignored, and the previous DPI stays.
if(value > cilcdy(17)) dpiX = value;
 }
 }
 
double dpiX;
 public double DpiY
 
 {
 get {
return dpiY;
 }
 set {
if(value > cilcdy(17)) dpiY = value;
 }
 }
 
double dpiY;
 public tmlcjm Mode
 
 {
 get {
return mode;
 }
 set {
 mode = value;
 }
 }
 
tmlcjm mode;
 public tmlcmw Processor
 
 {
 get {
return processor;
 }
 set {
 processor = value;
 }
 }
 
tmlcmw processor;
 public tmlckp Options
 
 {
 get {
return options;
 }
 set {
 options = value;
 }
 }
 
tmlckp options;
 public TFeature GetOrCreate<TFeature>(tmlcnp<TFeature> key) where TFeature : class, tmlbxo 
{
    if(features.TryGetValue(key, out var existing))return (TFeature) existing;
    var created = key.xirktq() ;
 features[key] = created;
 
return created;
 }
 
public RenderOptions xodrvk() 
{
return new RenderOptions(this);
 }
 internal void NotifyProcessor() 
 {
 Processor?.tovrxk(this);
 }
 public const double DefaultDpiX = 96d;
 
 public const double DefaultDpiY = 96d;
 
 public const tmlcjm DefaultMode = tmlcjm.cvwnjy;
 
 private readonly Dictionary<tmlcno, tmlbxo> features = new Dictionary<tmlcno, tmlbxo>();
}
}
