/*
 * Two chains of static step classes pass a ulong seed forward one class at a time, and the first
 * chain also carries an input string and an ideosj value. The first chain starts at ideotq.pkiogd.
 * Each of its steps reduces the seed by a looked-up modulus and may XOR it. The step then hashes
 * the seed's text and uses the length of that hash text to decide between answering at once with a
 * formatted result or handing the updated seed to the next step. ValidationStep20 ends that chain
 * and otherwise defers to idepbn.sndfff. The second chain, started by ideouk.xajjts from a
 * looked-up seed, runs the same arithmetic through RegistrationStep02 to 07 but returns nothing,
 * either stopping early or ending in ideour.golwfp.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions

{

/// <summary>
/// Entry to the first chain: its boolean and out string come from whichever step first takes the
/// early exit, or from idepbn.sndfff if none does.
/// </summary>
internal static class ideotq
{
/// <summary>
/// seed is a value parameter, so changes made here never reach the caller; result is assigned on
/// every path, either in this method or by a later step.
/// </summary>
internal static bool pkiogd(ulong seed, string input, ideosj options, out string result)
{
// Reducing first keeps the seed below the looked-up modulus, for example 123456 becomes 456 under
// a modulus of 1000; a modulus of zero makes the % operator throw DivideByZeroException, which
// nothing here catches.
seed %= (ulong)idepdg.swuoys(523);
// Only a seed under this second looked-up bound can take the early exit; any larger seed goes to
// the next step changed only by the reduction above.
if (seed<(ulong)idepdg.swuoys(524))
{
// The XOR alters the seed that is both hashed below and handed on, so later steps see the altered
// value rather than the reduced one.
if (seed%(ulong)idepdg.swuoys(525) <(ulong)idepdg.swuoys(19)) seed ^= (ulong)idepdg.swuoys(526);
int hash=(seed %(ulong)idepdg.swuoys(10)).ToString(idepdf.swuoyp(99879)).GetHashCode();
// Counting the characters of the hash's decimal text plus a looked-up suffix is a plain length
// test; an int prints as at most 11 characters, as in -2147483648. On success result is the seed
// in a looked-up format and the return value is whether swuoys(1) is nonzero.
if ((string.Concat(hash.ToString(), idepdf.swuoyp(99875)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(99921), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
// The reduced and possibly XORed seed, not the caller's original, is passed on, so each step's
// arithmetic builds on all earlier ones.
return ValidationStep02.Check(seed,input,options,out result);
}
}

/// <summary>
/// ValidationStep02 to ValidationStep19 repeat the shape of pkiogd with their own lookup indices,
/// each ending in a call to the next numbered class.
/// </summary>
internal static class ValidationStep02
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
// A seed already below this modulus comes through the reduction unchanged, since x % m equals x
// whenever x is less than m.
seed %= (ulong)idepdg.swuoys(527);
if (seed<(ulong)idepdg.swuoys(528))
{
if (seed%(ulong)idepdg.swuoys(529) <(ulong)idepdg.swuoys(8)) seed ^= (ulong)idepdg.swuoys(530);
int hash=(seed %(ulong)idepdg.swuoys(531)).ToString(idepdf.swuoyp(99906)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(99957)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(99964), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep03.Check(seed,input,options,out result);
}
}

internal static class ValidationStep03
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(532);
if (seed<(ulong)idepdg.swuoys(533))
{
if (seed%(ulong)idepdg.swuoys(401) <(ulong)idepdg.swuoys(67)) seed ^= (ulong)idepdg.swuoys(534);
int hash=(seed %(ulong)idepdg.swuoys(92)).ToString(idepdf.swuoyp(99996)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(99992)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(99982), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep04.Check(seed,input,options,out result);
}
}

internal static class ValidationStep04
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(535);
if (seed<(ulong)idepdg.swuoys(536))
{
if (seed%(ulong)idepdg.swuoys(411) <(ulong)idepdg.swuoys(19)) seed ^= (ulong)idepdg.swuoys(537);
int hash=(seed %(ulong)idepdg.swuoys(538)).ToString(idepdf.swuoyp(100024)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(100003)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(100053), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep05.Check(seed,input,options,out result);
}
}

internal static class ValidationStep05
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(539);
if (seed<(ulong)idepdg.swuoys(540))
{
if (seed%(ulong)idepdg.swuoys(541) <(ulong)idepdg.swuoys(5)) seed ^= (ulong)idepdg.swuoys(542);
int hash=(seed %(ulong)idepdg.swuoys(50)).ToString(idepdf.swuoyp(100034)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(100046)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(100092), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep06.Check(seed,input,options,out result);
}
}

internal static class ValidationStep06
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(543);
if (seed<(ulong)idepdg.swuoys(544))
{
if (seed%(ulong)idepdg.swuoys(545) <(ulong)idepdg.swuoys(32)) seed ^= (ulong)idepdg.swuoys(546);
int hash=(seed %(ulong)idepdg.swuoys(294)).ToString(idepdf.swuoyp(100073)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(104722)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(104704), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep07.Check(seed,input,options,out result);
}
}

internal static class ValidationStep07
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(547);
if (seed<(ulong)idepdg.swuoys(548))
{
// The XOR mask index 542 is the same one ValidationStep05 uses, so both steps flip the same bits
// when their tests pass.
if (seed%(ulong)idepdg.swuoys(549) <(ulong)idepdg.swuoys(67)) seed ^= (ulong)idepdg.swuoys(542);
int hash=(seed %(ulong)idepdg.swuoys(311)).ToString(idepdf.swuoyp(104765)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(104740)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(104750), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep08.Check(seed,input,options,out result);
}
}

internal static class ValidationStep08
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(550);
if (seed<(ulong)idepdg.swuoys(551))
{
if (seed%(ulong)idepdg.swuoys(552) <(ulong)idepdg.swuoys(10)) seed ^= (ulong)idepdg.swuoys(553);
int hash=(seed %(ulong)idepdg.swuoys(554)).ToString(idepdf.swuoyp(104771)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(104821)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(104828), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep09.Check(seed,input,options,out result);
}
}

internal static class ValidationStep09
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(555);
if (seed<(ulong)idepdg.swuoys(556))
{
if (seed%(ulong)idepdg.swuoys(557) <(ulong)idepdg.swuoys(8)) seed ^= (ulong)idepdg.swuoys(233);
int hash=(seed %(ulong)idepdg.swuoys(558)).ToString(idepdf.swuoyp(104852)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(104848)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(104838), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
// Each hand-off is a direct static call rather than a loop, so a seed that never exits early
// passes through every numbered class in order.
return ValidationStep10.Check(seed,input,options,out result);
}
}

internal static class ValidationStep10
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(559);
if (seed<(ulong)idepdg.swuoys(560))
{
if (seed%(ulong)idepdg.swuoys(561) <(ulong)idepdg.swuoys(19)) seed ^= (ulong)idepdg.swuoys(562);
int hash=(seed %(ulong)idepdg.swuoys(563)).ToString(idepdf.swuoyp(104883)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(104890)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(104877), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep11.Check(seed,input,options,out result);
}
}

internal static class ValidationStep11
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(564);
if (seed<(ulong)idepdg.swuoys(565))
{
if (seed%(ulong)idepdg.swuoys(566) <(ulong)idepdg.swuoys(10)) seed ^= (ulong)idepdg.swuoys(567);
int hash=(seed %(ulong)idepdg.swuoys(568)).ToString(idepdf.swuoyp(104924)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(104903)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(104910), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep12.Check(seed,input,options,out result);
}
}

internal static class ValidationStep12
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(569);
if (seed<(ulong)idepdg.swuoys(570))
{
if (seed%(ulong)idepdg.swuoys(571) <(ulong)idepdg.swuoys(10)) seed ^= (ulong)idepdg.swuoys(572);
int hash=(seed %(ulong)idepdg.swuoys(573)).ToString(idepdf.swuoyp(104931)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(104938)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(104477), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep13.Check(seed,input,options,out result);
}
}

internal static class ValidationStep13
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(574);
if (seed<(ulong)idepdg.swuoys(575))
{
if (seed%(ulong)idepdg.swuoys(321) <(ulong)idepdg.swuoys(8)) seed ^= (ulong)idepdg.swuoys(576);
// Here index 8 supplies both the XOR test's bound above and the hash's modulus, so one looked-up
// value serves both checks.
int hash=(seed %(ulong)idepdg.swuoys(8)).ToString(idepdf.swuoyp(104500)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(104496)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(104486), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep14.Check(seed,input,options,out result);
}
}

internal static class ValidationStep14
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(577);
if (seed<(ulong)idepdg.swuoys(578))
{
if (seed%(ulong)idepdg.swuoys(579) <(ulong)idepdg.swuoys(10)) seed ^= (ulong)idepdg.swuoys(580);
int hash=(seed %(ulong)idepdg.swuoys(581)).ToString(idepdf.swuoyp(104529)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(104541)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(104538), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep15.Check(seed,input,options,out result);
}
}

internal static class ValidationStep15
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(582);
if (seed<(ulong)idepdg.swuoys(583))
{
if (seed%(ulong)idepdg.swuoys(111) <(ulong)idepdg.swuoys(8)) seed ^= (ulong)idepdg.swuoys(584);
int hash=(seed %(ulong)idepdg.swuoys(380)).ToString(idepdf.swuoyp(104522)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(104564)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(104573), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep16.Check(seed,input,options,out result);
}
}

internal static class ValidationStep16
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(585);
if (seed<(ulong)idepdg.swuoys(586))
{
if (seed%(ulong)idepdg.swuoys(285) <(ulong)idepdg.swuoys(10)) seed ^= (ulong)idepdg.swuoys(587);
int hash=(seed %(ulong)idepdg.swuoys(588)).ToString(idepdf.swuoyp(104556)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(104599)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(104604), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep17.Check(seed,input,options,out result);
}
}

internal static class ValidationStep17
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(589);
if (seed<(ulong)idepdg.swuoys(590))
{
if (seed%(ulong)idepdg.swuoys(591) <(ulong)idepdg.swuoys(67)) seed ^= (ulong)idepdg.swuoys(592);
int hash=(seed %(ulong)idepdg.swuoys(2)).ToString(idepdf.swuoyp(104585)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(104624)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(104635), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep18.Check(seed,input,options,out result);
}
}

internal static class ValidationStep18
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(593);
if (seed<(ulong)idepdg.swuoys(594))
{
if (seed%(ulong)idepdg.swuoys(595) <(ulong)idepdg.swuoys(66)) seed ^= (ulong)idepdg.swuoys(596);
int hash=(seed %(ulong)idepdg.swuoys(597)).ToString(idepdf.swuoyp(104658)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(104668)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(104666), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep19.Check(seed,input,options,out result);
}
}

internal static class ValidationStep19
{
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
seed %= (ulong)idepdg.swuoys(598);
if (seed<(ulong)idepdg.swuoys(599))
{
if (seed%(ulong)idepdg.swuoys(600) <(ulong)idepdg.swuoys(91)) seed ^= (ulong)idepdg.swuoys(601);
int hash=(seed %(ulong)idepdg.swuoys(602)).ToString(idepdf.swuoyp(104693)).GetHashCode();
if ((string.Concat(hash.ToString(), idepdf.swuoyp(104695)).ToArray().Count() <idepdg.swuoys(4))) { result = string.Format(idepdf.swuoyp(104700), seed ); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(1) != 0;}
}
return ValidationStep20.Check(seed,input,options,out result);
}
}

/// <summary>
/// Last step of the first chain: it skips the modulus pattern and is the only validation step that
/// reads input and options.
/// </summary>
internal static class ValidationStep20
{
/// <summary>
/// Shared by every call in the process; once it turns true nothing here resets it, so all later
/// calls take the early branch regardless of seed or input.
/// </summary>
internal static bool matched = false;
internal static bool Check(ulong seed, string input, ideosj options, out string result)
{
// Adding the current millisecond, a value from 0 to 999, makes combined vary with the clock;
// combined is the seed's plain digits followed by input and options in a looked-up format.
seed += (ulong)System.DateTime.Now.Millisecond;string combined=(string.Concat(seed.ToString(), string.Format(idepdf.swuoyp(104687), input, options ) ));
// The comparison runs only while matched is false; it compares combined with the seed in another
// looked-up format and stores the outcome in the shared flag.
if (!(matched)) { matched = ((Func<bool>) (() =>{return (combined==seed.ToString(idepdf.swuoyp(105241)));}))();}
// With the flag set, result is built from options alone and the return value is whether swuoys(0)
// is nonzero; input plays no part in this branch.
if ((matched)) { result = string.Format(idepdf.swuoyp(105243), options); result.Substring(idepdg.swuoys(1), result.Length - idepdg.swuoys(0) ); return idepdg.swuoys(0) != 0;}
// Otherwise both the boolean and the out string come entirely from idepbn.sndfff.
return idepbn.sndfff(input,options,out result);
}
}

/// <summary>
/// Entry to the second chain: it returns nothing, so a caller cannot tell which step stopped or
/// whether ideour.golwfp ran.
/// </summary>
internal static class ideouk
{
public static void xajjts(string input, ideosj options)
{
// The starting seed is a looked-up constant, not a caller value, so which step stops the chain
// does not depend on input or options.
ulong seed=(ulong)idepdg.swuoys(603);RegistrationStep02.Run(seed,input,options);
}
}

/// <summary>
/// RegistrationStep02 to RegistrationStep07 mirror the validation steps but leave with a plain
/// return instead of producing a result.
/// </summary>
internal static class RegistrationStep02
{
internal static void Run(ulong seed, string input, ideosj options)
{
seed %= (ulong)idepdg.swuoys(604);
if (seed<(ulong)idepdg.swuoys(605))
{
if (seed%(ulong)idepdg.swuoys(466) <(ulong)idepdg.swuoys(2)) seed ^= (ulong)idepdg.swuoys(606);
int hash=(seed %(ulong)idepdg.swuoys(607)).ToString(idepdf.swuoyp(105230)).GetHashCode();
if (((hash.ToString() + idepdf.swuoyp(105265)).ToArray().Count() <idepdg.swuoys(4)))return;
}
RegistrationStep03.Run(seed,input,options);
}
}

internal static class RegistrationStep03
{
internal static void Run(ulong seed, string input, ideosj options)
{
// As in the first chain, this modulus is applied to the seed the previous step passed on, after
// its own reduction and possible XOR.
seed %= (ulong)idepdg.swuoys(608);
if (seed<(ulong)idepdg.swuoys(609))
{
if (seed%(ulong)idepdg.swuoys(610) <(ulong)idepdg.swuoys(32)) seed ^= (ulong)idepdg.swuoys(611);
int hash=(seed %(ulong)idepdg.swuoys(612)).ToString(idepdf.swuoyp(105272)).GetHashCode();
if (((hash.ToString() + idepdf.swuoyp(105251)).ToArray().Count() <idepdg.swuoys(4)))return;
}
RegistrationStep04.Run(seed,input,options);
}
}
internal static class RegistrationStep04
{
internal static void Run(ulong seed, string input, ideosj options)
{
seed %= (ulong)idepdg.swuoys(613);
if (seed<(ulong)idepdg.swuoys(614))
{
if (seed%(ulong)idepdg.swuoys(229) <(ulong)idepdg.swuoys(67)) seed ^= (ulong)idepdg.swuoys(615);
int hash=(seed %(ulong)idepdg.swuoys(616)).ToString(idepdf.swuoyp(105258)).GetHashCode();
if (((hash.ToString() + idepdf.swuoyp(105309)).ToArray().Count() <idepdg.swuoys(4)))return;
}
RegistrationStep05.Run(seed,input,options);
}
}

internal static class RegistrationStep05
{
internal static void Run(ulong seed, string input, ideosj options)
{
seed %= (ulong)idepdg.swuoys(617);
if (seed<(ulong)idepdg.swuoys(618))
{
if (seed%(ulong)idepdg.swuoys(202) <(ulong)idepdg.swuoys(91)) seed ^= (ulong)idepdg.swuoys(619);
int hash=(seed %(ulong)idepdg.swuoys(620)).ToString(idepdf.swuoyp(105284)).GetHashCode();
if (((hash.ToString() + idepdf.swuoyp(105295)).ToArray().Count() <idepdg.swuoys(4)))return;
}
RegistrationStep06.Run(seed,input,options);
}
}
internal static class RegistrationStep06
{
internal static void Run(ulong seed, string input, ideosj options)
{
seed %= (ulong)idepdg.swuoys(621);
if (seed<(ulong)idepdg.swuoys(622))
{
if (seed%(ulong)idepdg.swuoys(623) <(ulong)idepdg.swuoys(32)) seed ^= (ulong)idepdg.swuoys(624);
int hash=(seed %(ulong)idepdg.swuoys(625)).ToString(idepdf.swuoyp(105334)).GetHashCode();
if (((hash.ToString() + idepdf.swuoyp(105337)).ToArray().Count() <idepdg.swuoys(4)))return;
}
RegistrationStep07.Run(seed,input,options);
}
}

internal static class RegistrationStep07
{
internal static void Run(ulong seed, string input, ideosj options)
{
seed %= (ulong)idepdg.swuoys(626);
if (seed<(ulong)idepdg.swuoys(627))
{
if (seed%(ulong)idepdg.swuoys(628) <(ulong)idepdg.swuoys(5)) seed ^= (ulong)idepdg.swuoys(629);
int hash=(seed %(ulong)idepdg.swuoys(207)).ToString(idepdf.swuoyp(105312)).GetHashCode();
if (((hash.ToString() + idepdf.swuoyp(105320)).ToArray().Count() <idepdg.swuoys(4)))return;
}
// Control reaches ideour.golwfp only if all six registration steps fell through; it receives the
// seed after every reduction and XOR, with input and options as the caller gave them.
ideour.golwfp(seed,input,options);
}
}
}
