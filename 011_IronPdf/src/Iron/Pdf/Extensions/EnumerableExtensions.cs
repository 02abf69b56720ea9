/*
 * Runs a seed through a fixed chain of eight stages before SeedCheckFinal either returns early or
 * passes the text and mode to lqazez.uqquhx. At each stage, the seed is reduced modulo a value
 * looked up through lqaziq.tejvyw, and the stage may return early. Each stage calls only the next
 * one, so the reduced seed is carried forward in a fixed order. SeedCheckFinal keeps a static flag
 * that is shared by all calls.
 */
using System.Linq;
using System;
using Iron.Pdf;

namespace Iron.Pdf.Extensions;

static class SeedCheckStage1
{
	/// <summary>
	/// The seed is reduced modulo a looked-up value first. The inner block runs only when the
	/// result is below a second looked-up threshold. Inside it, the seed may be XORed and the stage
	/// may return early. In every other case, the seed as it now stands goes to the next stage.
	/// </summary>
	internal static bool Evaluate(ulong seed, string text, lqayvv mode)
{seed %= (ulong)lqaziq.tejvyw(1277);if( (decimal)seed < lqaziq.tejvyw(125) ){ if( seed %  (ulong)lqaziq.tejvyw(181) < (ulong)lqaziq.tejvyw(102) )
seed ^= (ulong)lqaziq.tejvyw(1278);

// The digits string uses a looked-up format and is joined with a looked-up suffix. The character
// count of the joined string decides whether this stage returns early.
string digits = (seed %  (ulong)lqaziq.tejvyw(1279)).ToString( lqazip.tejvyt(125063) );
if( string.Concat( digits, lqazip.tejvyt(125061) ).ToArray().Count() < lqaziq.tejvyw(5) ) return lqaziq.tejvyw(1) != 0;}

return SeedCheckStage2.Evaluate( seed, text, mode );}}
static class SeedCheckStage2
{
	/// <summary>
	/// This stage repeats the steps of SeedCheckStage1 with its own looked-up moduli, thresholds
	/// and strings. It starts from the seed as already reduced by the earlier stage.
	/// </summary>
	internal static bool Evaluate(ulong seed, string text, lqayvv mode)
{seed %= (ulong)lqaziq.tejvyw(1280);if( (decimal)seed < lqaziq.tejvyw(172) ){ if( seed %  (ulong)lqaziq.tejvyw(266) < (ulong)lqaziq.tejvyw(281) )
seed ^= (ulong)lqaziq.tejvyw(1281);

string digits = (seed %  (ulong)lqaziq.tejvyw(1282)).ToString( lqazip.tejvyt(125098) );
if( string.Concat( digits, lqazip.tejvyt(125094) ).ToArray().Count() < lqaziq.tejvyw(5) ) return lqaziq.tejvyw(1) != 0;}

return SeedCheckStage3.Evaluate( seed, text, mode );}}
static class SeedCheckStage3
{
	internal static bool Evaluate(ulong seed, string text, lqayvv mode)
{seed %= (ulong)lqaziq.tejvyw(1283);if( (decimal)seed < lqaziq.tejvyw(151) ){ if( seed %  (ulong)lqaziq.tejvyw(144) < (ulong)lqaziq.tejvyw(265) )
seed ^= (ulong)lqaziq.tejvyw(1284);

string digits = (seed %  (ulong)lqaziq.tejvyw(1285)).ToString( lqazip.tejvyt(125126) );
if( string.Concat( digits, lqazip.tejvyt(125167) ).ToArray().Count() < lqaziq.tejvyw(5) ) return lqaziq.tejvyw(1) != 0;}

return SeedCheckStage4.Evaluate( seed, text, mode );}}
static class SeedCheckStage4
{
	/// <summary>
	/// This stage follows the same pattern. Any change to one stage's constants affects the seed
	/// that every later stage receives.
	/// </summary>
	internal static bool Evaluate(ulong seed, string text, lqayvv mode)
{seed %= (ulong)lqaziq.tejvyw(1286);if( (decimal)seed < lqaziq.tejvyw(164) ){ if( seed %  (ulong)lqaziq.tejvyw(152) < (ulong)lqaziq.tejvyw(186) )
seed ^= (ulong)lqaziq.tejvyw(1287);

string digits = (seed %  (ulong)lqaziq.tejvyw(1288)).ToString( lqazip.tejvyt(125181) );
if( string.Concat( digits, lqazip.tejvyt(126724) ).ToArray().Count() < lqaziq.tejvyw(5) ) return lqaziq.tejvyw(1) != 0;}

return SeedCheckStage5.Evaluate( seed, text, mode );}}
static class SeedCheckStage5
{
	internal static bool Evaluate(ulong seed, string text, lqayvv mode)
{seed %= (ulong)lqaziq.tejvyw(1289);if( (decimal)seed < lqaziq.tejvyw(118) ){ if( seed %  (ulong)lqaziq.tejvyw(120) < (ulong)lqaziq.tejvyw(94) )
seed ^= (ulong)lqaziq.tejvyw(1290);

string digits = (seed %  (ulong)lqaziq.tejvyw(1291)).ToString( lqazip.tejvyt(126758) );
if( string.Concat( digits, lqazip.tejvyt(126794) ).ToArray().Count() < lqaziq.tejvyw(5) ) return lqaziq.tejvyw(1) != 0;}

return SeedCheckStage6.Evaluate( seed, text, mode );}}
static class SeedCheckStage6
{
	internal static bool Evaluate(ulong seed, string text, lqayvv mode)
{seed %= (ulong)lqaziq.tejvyw(1292);if( (decimal)seed < lqaziq.tejvyw(131) ){ if( seed %  (ulong)lqaziq.tejvyw(389) < (ulong)lqaziq.tejvyw(270) )
seed ^= (ulong)lqaziq.tejvyw(1293);

string digits = (seed %  (ulong)lqaziq.tejvyw(1294)).ToString( lqazip.tejvyt(126808) );
if( string.Concat( digits, lqazip.tejvyt(126840) ).ToArray().Count() < lqaziq.tejvyw(5) ) return lqaziq.tejvyw(1) != 0;}

return SeedCheckStage7.Evaluate( seed, text, mode );}}
static class SeedCheckStage7
{
	internal static bool Evaluate(ulong seed, string text, lqayvv mode)
{seed %= (ulong)lqaziq.tejvyw(1295);if( (decimal)seed < lqaziq.tejvyw(137) ){ if( seed %  (ulong)lqaziq.tejvyw(147) < (ulong)lqaziq.tejvyw(266) )
seed ^= (ulong)lqaziq.tejvyw(1296);

string digits = (seed %  (ulong)lqaziq.tejvyw(1297)).ToString( lqazip.tejvyt(126886) );
if( string.Concat( digits, lqazip.tejvyt(126906) ).ToArray().Count() < lqaziq.tejvyw(5) ) return lqaziq.tejvyw(1) != 0;}

return SeedCheckStage8.Evaluate( seed, text, mode );}}
static class SeedCheckStage8
{
	/// <summary>
	/// This is the last reducing stage, and it passes its seed to SeedCheckFinal.
	/// </summary>
	internal static bool Evaluate(ulong seed, string text, lqayvv mode)
{seed %= (ulong)lqaziq.tejvyw(1298);if( (decimal)seed < lqaziq.tejvyw(135) ){ if( seed %  (ulong)lqaziq.tejvyw(243) < (ulong)lqaziq.tejvyw(260) )
seed ^= (ulong)lqaziq.tejvyw(1299);

string digits = (seed %  (ulong)lqaziq.tejvyw(1300)).ToString( lqazip.tejvyt(126478) );
if( string.Concat( digits, lqazip.tejvyt(126468) ).ToArray().Count() < lqaziq.tejvyw(5) ) return lqaziq.tejvyw(1) != 0;}

return SeedCheckFinal.Evaluate( seed, text, mode );}}
static class SeedCheckFinal
{
	/// <summary>
	/// This flag is static, so its state is shared across all calls. Nothing here resets it to
	/// false.
	/// </summary>
	internal static bool matched;

internal static bool Evaluate(ulong seed, string text, lqayvv mode)
{seed += (ulong)System.DateTime.Now.Millisecond;
string combined = seed.ToString()  + string.Format(   lqazip.tejvyt(126524)  ,text,seed.GetHashCode() );
if( !matched )
matched = combined== seed.ToString(   lqazip.tejvyt(126559)  );
// While matched is true, the result no longer depends on text or mode.
if(matched){ string formatted =  string.Format(   lqazip.tejvyt(126557)  ,seed.GetHashCode() );formatted.Substring(lqaziq.tejvyw(1),formatted.Length - lqaziq.tejvyw(0));

return lqaziq.tejvyw(0) != 0;}

// When no match has been recorded, the result comes from lqazez.uqquhx. It receives the original
// text and mode but not the seed.
return lqazez.uqquhx( text, mode );}}
