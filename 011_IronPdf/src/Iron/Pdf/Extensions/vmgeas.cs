/*
 * Passes an unsigned value down a fixed chain of twenty-three TryResolve stages. Each stage either
 * finishes the lookup with a formatted string or hands the value on to the next stage. Every stage
 * reduces the value by a modulus and may flip bits with XOR. It then tests the text length of a
 * string hash, and the first stage whose test passes writes result and returns. Numbers come from
 * vmgely.dkqlko and strings from vmgelx.dkqlkl, both looked up by index, while key and context are
 * not read by any stage and travel unchanged to vmgebp.wggfdz when no stage finishes.
 */
using System;
using System.Linq;
using Iron.Pdf;
namespace Iron.Pdf.Extensions;
/// <summary>
/// First link of the chain: each later stage is reached only through a direct call from the one
/// before it, so starting here runs the stages in numbered order, with each one seeing the value as
/// the previous stage left it.
/// </summary>
internal static class ResolveStage01
{
    /// <summary>
    /// Either finishes here, setting result and returning the boolean dkqlko(1) != 0, or returns
    /// exactly what ResolveStage02 returns, so result is assigned on every normal return.
    /// </summary>
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // The modulus runs first, so every later step in the stage sees a value below dkqlko(440).
        // The (ulong)(long) cast sign-extends the table entry, so an entry of -1 would become
        // 18446744073709551615 and any smaller value would pass the modulus unchanged; an entry of
        // zero throws DivideByZeroException. Values not below dkqlko(441) skip the XOR and hash
        // steps and go straight to the next stage.
        value%=(ulong)(long)vmgely.dkqlko(440); if (value<(ulong)(long)vmgely.dkqlko(441))
{ if (value%(ulong)(long)vmgely.dkqlko(442)<(ulong)(long)vmgely.dkqlko(8))
{value^=(ulong)vmgely.dkqlko(443);} int hash=(value%(ulong)(long)vmgely.dkqlko(112)).ToString(vmgelx.dkqlkl(165053)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(164954)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(164973),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage02.TryResolve(value,key,context,out result); }}
internal static class ResolveStage02
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // Only a value whose remainder by dkqlko(446) is below dkqlko(67) is XORed with
        // dkqlko(447). XOR can raise the value again, for instance 5 ^ 8 = 13, so the value handed
        // on is not bounded by this stage's modulus dkqlko(444).
        value%=(ulong)(long)vmgely.dkqlko(444); if (value<(ulong)(long)vmgely.dkqlko(445))
{ if (value%(ulong)(long)vmgely.dkqlko(446)<(ulong)(long)vmgely.dkqlko(67))
{value^=(ulong)vmgely.dkqlko(447);} int hash=(value%(ulong)(long)vmgely.dkqlko(448)).ToString(vmgelx.dkqlkl(164813)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(164819)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(164834),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage03.TryResolve(value,key,context,out result); }}
internal static class ResolveStage03
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // value % dkqlko(98) is formatted with a table format string and then hashed.
        // ulong.ToString throws FormatException for a format it cannot parse. Only the length of
        // the hash's decimal text matters afterwards, and an int prints as 1 to 11 characters: 0
        // gives "0", and -2147483648 gives 11.
        value%=(ulong)(long)vmgely.dkqlko(449); if (value<(ulong)(long)vmgely.dkqlko(450))
{ if (value%(ulong)(long)vmgely.dkqlko(108)<(ulong)(long)vmgely.dkqlko(2))
{value^=(ulong)vmgely.dkqlko(451);} int hash=(value%(ulong)(long)vmgely.dkqlko(98)).ToString(vmgelx.dkqlkl(164776)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(164788)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(164716),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage04.TryResolve(value,key,context,out result); }}
internal static class ResolveStage04
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // The Concat, ToArray and Count steps yield the hash text length plus the suffix length,
        // because Concat treats a null argument as empty. With a hash of -1234 (five characters)
        // and a three-character suffix, the count is 8, and the stage finishes only if 8 is below
        // dkqlko(4).
        value%=(ulong)(long)vmgely.dkqlko(452); if (value<(ulong)(long)vmgely.dkqlko(453))
{ if (value%(ulong)(long)vmgely.dkqlko(168)<(ulong)(long)vmgely.dkqlko(67))
{value^=(ulong)vmgely.dkqlko(454);} int hash=(value%(ulong)(long)vmgely.dkqlko(455)).ToString(vmgelx.dkqlkl(164735)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(164622)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(164629),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage05.TryResolve(value,key,context,out result); }}
internal static class ResolveStage05
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // On the finishing path, result is string.Format over the boxed value after any XOR from
        // this stage. It therefore shows the reduced value, not the one the caller passed in.
        value%=(ulong)(long)vmgely.dkqlko(456); if (value<(ulong)(long)vmgely.dkqlko(457))
{ if (value%(ulong)(long)vmgely.dkqlko(458)<(ulong)(long)vmgely.dkqlko(19))
{value^=(ulong)vmgely.dkqlko(459);} int hash=(value%(ulong)(long)vmgely.dkqlko(460)).ToString(vmgelx.dkqlkl(164640)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(164654)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(164661),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage06.TryResolve(value,key,context,out result); }}
internal static class ResolveStage06
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // string.GetHashCode on .NET Core is seeded per process. The hash text length, and so
        // whether this or any stage finishes, can differ between runs for the same input value.
        value%=(ulong)(long)vmgely.dkqlko(461); if (value<(ulong)(long)vmgely.dkqlko(462))
{ if (value%(ulong)(long)vmgely.dkqlko(182)<(ulong)(long)vmgely.dkqlko(2))
{value^=(ulong)vmgely.dkqlko(463);} int hash=(value%(ulong)(long)vmgely.dkqlko(464)).ToString(vmgelx.dkqlkl(164549)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(164551)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(164558),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage07.TryResolve(value,key,context,out result); }}
internal static class ResolveStage07
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // This stage uses the same threshold index, dkqlko(450), as ResolveStage03, and XORs with
        // dkqlko(181) rather than a new index. Changing either table entry alters more than this
        // stage.
        value%=(ulong)(long)vmgely.dkqlko(465); if (value<(ulong)(long)vmgely.dkqlko(450))
{ if (value%(ulong)(long)vmgely.dkqlko(466)<(ulong)(long)vmgely.dkqlko(32))
{value^=(ulong)vmgely.dkqlko(181);} int hash=(value%(ulong)(long)vmgely.dkqlko(467)).ToString(vmgelx.dkqlkl(164504)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(164315)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(164340),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage08.TryResolve(value,key,context,out result); }}
internal static class ResolveStage08
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // The threshold test follows this stage's own modulus. Whether it passes depends on
        // dkqlko(468) and dkqlko(469) together, not on any bound an earlier stage applied.
        value%=(ulong)(long)vmgely.dkqlko(468); if (value<(ulong)(long)vmgely.dkqlko(469))
{ if (value%(ulong)(long)vmgely.dkqlko(272)<(ulong)(long)vmgely.dkqlko(10))
{value^=(ulong)vmgely.dkqlko(470);} int hash=(value%(ulong)(long)vmgely.dkqlko(471)).ToString(vmgelx.dkqlkl(164271)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(164175)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(164182),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage09.TryResolve(value,key,context,out result); }}
internal static class ResolveStage09
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // When the threshold test fails, neither XOR nor hashing runs, and the value moves on with
        // only the modulus applied. When the length test fails instead, any XOR done here is kept
        // in the value passed to ResolveStage10.
        value%=(ulong)(long)vmgely.dkqlko(472); if (value<(ulong)(long)vmgely.dkqlko(473))
{ if (value%(ulong)(long)vmgely.dkqlko(474)<(ulong)(long)vmgely.dkqlko(10))
{value^=(ulong)vmgely.dkqlko(475);} int hash=(value%(ulong)(long)vmgely.dkqlko(476)).ToString(vmgelx.dkqlkl(164199)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(164195)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(164135),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage10.TryResolve(value,key,context,out result); }}
internal static class ResolveStage10
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // The hash modulus here is dkqlko(29), the same index that ResolveStage23 uses as its XOR
        // test modulus.
        value%=(ulong)(long)vmgely.dkqlko(477); if (value<(ulong)(long)vmgely.dkqlko(478))
{ if (value%(ulong)(long)vmgely.dkqlko(479)<(ulong)(long)vmgely.dkqlko(4))
{value^=(ulong)vmgely.dkqlko(480);} int hash=(value%(ulong)(long)vmgely.dkqlko(29)).ToString(vmgelx.dkqlkl(164048)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(164080)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(164095),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage11.TryResolve(value,key,context,out result); }}
internal static class ResolveStage11
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // Trace with hypothetical entries of 10 for the modulus and 4 for the XOR test: a value of
        // 37 becomes 7, and if 7 is below dkqlko(482), 7 % 4 = 3 is checked against dkqlko(5)
        // before any XOR.
        value%=(ulong)(long)vmgely.dkqlko(481); if (value<(ulong)(long)vmgely.dkqlko(482))
{ if (value%(ulong)(long)vmgely.dkqlko(483)<(ulong)(long)vmgely.dkqlko(5))
{value^=(ulong)vmgely.dkqlko(484);} int hash=(value%(ulong)(long)vmgely.dkqlko(485)).ToString(vmgelx.dkqlkl(163976)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(163938)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(163945),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage12.TryResolve(value,key,context,out result); }}
internal static class ResolveStage12
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // The XOR test bound dkqlko(32) is shared with ResolveStage07, so the two stages decide
        // their XOR step against the same table entry.
        value%=(ulong)(long)vmgely.dkqlko(486); if (value<(ulong)(long)vmgely.dkqlko(487))
{ if (value%(ulong)(long)vmgely.dkqlko(269)<(ulong)(long)vmgely.dkqlko(32))
{value^=(ulong)vmgely.dkqlko(488);} int hash=(value%(ulong)(long)vmgely.dkqlko(489)).ToString(vmgelx.dkqlkl(167900)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(167815)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(167838),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage13.TryResolve(value,key,context,out result); }}
internal static class ResolveStage13
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // The XOR test here is value % dkqlko(3) against dkqlko(92), and ResolveStage20 reuses the
        // same bound index.
        value%=(ulong)(long)vmgely.dkqlko(490); if (value<(ulong)(long)vmgely.dkqlko(491))
{ if (value%(ulong)(long)vmgely.dkqlko(3)<(ulong)(long)vmgely.dkqlko(92))
{value^=(ulong)vmgely.dkqlko(492);} int hash=(value%(ulong)(long)vmgely.dkqlko(493)).ToString(vmgelx.dkqlkl(167745)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(167789)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(167796),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage14.TryResolve(value,key,context,out result); }}
internal static class ResolveStage14
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // No stage catches exceptions. A zero modulus or a bad format string here propagates out
        // through every earlier stage to the caller of ResolveStage01.
        value%=(ulong)(long)vmgely.dkqlko(494); if (value<(ulong)(long)vmgely.dkqlko(495))
{ if (value%(ulong)(long)vmgely.dkqlko(142)<(ulong)(long)vmgely.dkqlko(4))
{value^=(ulong)vmgely.dkqlko(496);} int hash=(value%(ulong)(long)vmgely.dkqlko(497)).ToString(vmgelx.dkqlkl(167697)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(167723)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(167731),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage15.TryResolve(value,key,context,out result); }}
internal static class ResolveStage15
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // The hash modulus is dkqlko(116); a zero entry there throws before any hashing takes
        // place.
        value%=(ulong)(long)vmgely.dkqlko(498); if (value<(ulong)(long)vmgely.dkqlko(499))
{ if (value%(ulong)(long)vmgely.dkqlko(500)<(ulong)(long)vmgely.dkqlko(4))
{value^=(ulong)vmgely.dkqlko(501);} int hash=(value%(ulong)(long)vmgely.dkqlko(116)).ToString(vmgelx.dkqlkl(167619)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(167629)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(167636),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage16.TryResolve(value,key,context,out result); }}
internal static class ResolveStage16
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // The XOR test bound dkqlko(68) is shared with ResolveStage17, and the two stages differ
        // in every other index.
        value%=(ulong)(long)vmgely.dkqlko(502); if (value<(ulong)(long)vmgely.dkqlko(503))
{ if (value%(ulong)(long)vmgely.dkqlko(504)<(ulong)(long)vmgely.dkqlko(68))
{value^=(ulong)vmgely.dkqlko(505);} int hash=(value%(ulong)(long)vmgely.dkqlko(506)).ToString(vmgelx.dkqlkl(167665)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(167591)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(167495),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage17.TryResolve(value,key,context,out result); }}
internal static class ResolveStage17
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // Like every stage, this one passes its possibly XORed value to ResolveStage18, so moduli
        // compound down the chain rather than each applying to the original input.
        value%=(ulong)(long)vmgely.dkqlko(507); if (value<(ulong)(long)vmgely.dkqlko(508))
{ if (value%(ulong)(long)vmgely.dkqlko(509)<(ulong)(long)vmgely.dkqlko(68))
{value^=(ulong)vmgely.dkqlko(510);} int hash=(value%(ulong)(long)vmgely.dkqlko(511)).ToString(vmgelx.dkqlkl(167507)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(167523)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(167437),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage18.TryResolve(value,key,context,out result); }}
internal static class ResolveStage18
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // The XOR test bound dkqlko(8) is the same index that ResolveStage01 uses for its XOR
        // test.
        value%=(ulong)(long)vmgely.dkqlko(512); if (value<(ulong)(long)vmgely.dkqlko(513))
{ if (value%(ulong)(long)vmgely.dkqlko(514)<(ulong)(long)vmgely.dkqlko(8))
{value^=(ulong)vmgely.dkqlko(515);} int hash=(value%(ulong)(long)vmgely.dkqlko(516)).ToString(vmgelx.dkqlkl(167450)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(167456)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(167474),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage19.TryResolve(value,key,context,out result); }}
internal static class ResolveStage19
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // The threshold dkqlko(95), XOR test modulus dkqlko(378) and hash modulus dkqlko(257) are
        // all indices shared with other tables, unlike the fresh indices most stages use.
        value%=(ulong)(long)vmgely.dkqlko(517); if (value<(ulong)(long)vmgely.dkqlko(95))
{ if (value%(ulong)(long)vmgely.dkqlko(378)<(ulong)(long)vmgely.dkqlko(67))
{value^=(ulong)vmgely.dkqlko(518);} int hash=(value%(ulong)(long)vmgely.dkqlko(257)).ToString(vmgelx.dkqlkl(167377)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(167412)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(167411),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage20.TryResolve(value,key,context,out result); }}
internal static class ResolveStage20
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // The hash modulus dkqlko(311) and the XOR test bound dkqlko(92) come from shared indices,
        // while the stage modulus dkqlko(519) is new.
        value%=(ulong)(long)vmgely.dkqlko(519); if (value<(ulong)(long)vmgely.dkqlko(520))
{ if (value%(ulong)(long)vmgely.dkqlko(521)<(ulong)(long)vmgely.dkqlko(92))
{value^=(ulong)vmgely.dkqlko(522);} int hash=(value%(ulong)(long)vmgely.dkqlko(311)).ToString(vmgelx.dkqlkl(167304)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(167323)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(167259),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage21.TryResolve(value,key,context,out result); }}
internal static class ResolveStage21
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // The XOR test bound dkqlko(10) is also used by ResolveStage08 and ResolveStage09.
        value%=(ulong)(long)vmgely.dkqlko(523); if (value<(ulong)(long)vmgely.dkqlko(524))
{ if (value%(ulong)(long)vmgely.dkqlko(525)<(ulong)(long)vmgely.dkqlko(10))
{value^=(ulong)vmgely.dkqlko(526);} int hash=(value%(ulong)(long)vmgely.dkqlko(527)).ToString(vmgelx.dkqlkl(167294)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(167173)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(167181),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage22.TryResolve(value,key,context,out result); }}
internal static class ResolveStage22
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // The XOR test bound dkqlko(19) is shared with ResolveStage05 and ResolveStage23.
        value%=(ulong)(long)vmgely.dkqlko(528); if (value<(ulong)(long)vmgely.dkqlko(529))
{ if (value%(ulong)(long)vmgely.dkqlko(530)<(ulong)(long)vmgely.dkqlko(19))
{value^=(ulong)vmgely.dkqlko(531);} int hash=(value%(ulong)(long)vmgely.dkqlko(532)).ToString(vmgelx.dkqlkl(167198)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(167201)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(167223),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return ResolveStage23.TryResolve(value,key,context,out result); }}
/// <summary>
/// Last link of the chain. There is no loop back, so a value that no stage finishes always reaches
/// vmgebp.wggfdz after twenty-three stage calls.
/// </summary>
internal static class ResolveStage23
{
    internal static bool TryResolve(ulong value,string key,vmgeaj context,out string result)
    {
        // When the length test fails, the value after all twenty-three reductions, together with
        // the untouched key and context, goes to vmgebp.wggfdz. That call then supplies both the
        // return value and result.
        value%=(ulong)(long)vmgely.dkqlko(533); if (value<(ulong)(long)vmgely.dkqlko(534))
{ if (value%(ulong)(long)vmgely.dkqlko(29)<(ulong)(long)vmgely.dkqlko(19))
{value^=(ulong)vmgely.dkqlko(535);} int hash=(value%(ulong)(long)vmgely.dkqlko(536)).ToString(vmgelx.dkqlkl(167106)).GetHashCode(); if (string.Concat(hash.ToString(),vmgelx.dkqlkl(167115)).ToArray().Count()<vmgely.dkqlko(4))
{ result=string.Format(vmgelx.dkqlkl(167122),(object)value); result.Substring(vmgely.dkqlko(1),result.Length-vmgely.dkqlko(0)); return vmgely.dkqlko(1)!=0;}} return vmgebp.wggfdz(value,key,context,out result); }}
