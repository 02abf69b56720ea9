/*
 * Resolves type names to shared type objects and builds type references that may carry a prebuilt
 * sized element, using three lookup tables that the static constructor fills once. Name lookups
 * pass through kblftz.lyodup before reaching typesByName or sizedTypesByName. The kblhnl overload
 * of whikrr works in the other direction, turning a reference back into a display name through
 * GetTypeName. Only the static constructor writes to the tables, and whikrr() exposes the
 * registered name keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace IronPdf.Extensions {
internal class kblgud {

/// <summary>
/// Shared marker for "no element": reference lookups fall back to the same kblhlp.qkwygt value, and
/// whikrr(kblhnl) treats it the same as null.
/// </summary>
static readonly kblhjw emptyElement;
/// <summary>
/// Maps each accepted name to its type object. Several names map to one type, and its keys are what
/// whikrr() enumerates.
/// </summary>
static readonly System.Collections.IDictionary typesByName;
/// <summary>
/// Maps names to prebuilt kblhsg elements. Its five keys use the same lookup arguments as the names
/// that typesByName sends to kblhsb.wttpvf.
/// </summary>
static readonly System.Collections.IDictionary sizedTypesByName;
/// <summary>
/// Types whose references never carry an element. whikrr(kblhlr, string) checks this set before any
/// name lookup.
/// </summary>
static readonly kblfvz unsizedTypes;
static kblgud() {
kblhnl baseType;
emptyElement = kblhlp.qkwygt;
typesByName = kblftz.xgr();
sizedTypesByName = kblftz.xgr();
unsizedTypes = new kblfvy();
// Each Add registers one name. Adjacent lines with the same target type register alternate names
// for that one type.
typesByName.Add((object)kbljmn.uemyro("", 59614), (object)kblhsb.wttpux);
typesByName.Add((object)kbljmn.uemyro("", 62064), (object)kblhsb.wttpux);
typesByName.Add((object)kbljmn.uemyro("", 57599), (object)kblhsb.wttpuz);
typesByName.Add((object)kbljmn.uemyro("", 57577), (object)kblhsb.wttpuz);
typesByName.Add((object)kbljmn.uemyro("", 62123), (object)kblhsb.wttpva);
typesByName.Add((object)kbljmn.uemyro("", 60937), (object)kblhsb.wttpva);
typesByName.Add((object)kbljmn.uemyro("", 61616), (object)kblhsb.wttpvj);
typesByName.Add((object)kbljmn.uemyro("", 60708), (object)kblhsb.wttpvj);
typesByName.Add((object)kbljmn.uemyro("", 58388), (object)kblhsb.wttpvg);
typesByName.Add((object)kbljmn.uemyro("", 62400), (object)kblhsb.wttpvg);
typesByName.Add((object)kbljmn.uemyro("", 62665), (object)kblhsb.wttpvh);
typesByName.Add((object)kbljmn.uemyro("", 61471), (object)kblhsb.wttpvh);
typesByName.Add((object)kbljmn.uemyro("", 63664), (object)kblhsb.wttpvi);
typesByName.Add((object)kbljmn.uemyro("", 60284), (object)kblhsb.wttpvi);
typesByName.Add((object)kbljmn.uemyro("", 59318), (object)kblhsb.wttpvf);
typesByName.Add((object)kbljmn.uemyro("", 59873), (object)kblhqy.dpsmlw);
typesByName.Add((object)kbljmn.uemyro("", 58718), (object)kblhnj.ghperr);
typesByName.Add((object)kbljmn.uemyro("", 60983), (object)kblhnj.ghperr);
typesByName.Add((object)kbljmn.uemyro("", 62656), (object)kblhtf.bimokl);
typesByName.Add((object)kbljmn.uemyro("", 59782), (object)kblhtf.bimokm);
typesByName.Add((object)kbljmn.uemyro("", 62951), (object)kblhtf.bimokn);
typesByName.Add((object)kbljmn.uemyro("", 58189), (object)kblhtf.bimoko);
typesByName.Add((object)kbljmn.uemyro("", 59630), (object)kblhnj.ghpeqd);
typesByName.Add((object)kbljmn.uemyro("", 60289), (object)kblhnj.ghpeqd);
typesByName.Add((object)kbljmn.uemyro("", 59028), (object)kblhnj.ghpeqi);
typesByName.Add((object)kbljmn.uemyro("", 59917), (object)kblhnj.ghpeqj);
typesByName.Add((object)kbljmn.uemyro("", 59913), (object)kblhnj.ghpeqk);
typesByName.Add((object)kbljmn.uemyro("", 59007), (object)kblhnj.ghpeql);
typesByName.Add((object)kbljmn.uemyro("", 58735), (object)kblhvu.xcldcn);
typesByName.Add((object)kbljmn.uemyro("", 63360), (object)kblhvu.xcldcn);
typesByName.Add((object)kbljmn.uemyro("", 60818), (object)kblhvu.xcldco);
typesByName.Add((object)kbljmn.uemyro("", 63525), (object)kblhvu.xcldco);
typesByName.Add((object)kbljmn.uemyro("", 57676), (object)kblhvu.xcldco);
typesByName.Add((object)kbljmn.uemyro("", 63146), (object)kblhsb.wttpvf);
typesByName.Add((object)kbljmn.uemyro("", 58971), (object)kblhsb.wttpvf);
typesByName.Add((object)kbljmn.uemyro("", 63475), (object)kblhsb.wttpvf);
typesByName.Add((object)kbljmn.uemyro("", 62657), (object)kblhsb.wttpvf);
typesByName.Add((object)kbljmn.uemyro("", 63645), (object)kblhqy.dpsmlu);
typesByName.Add((object)kbljmn.uemyro("", 62696), (object)kblhqy.dpsmlu);
typesByName.Add((object)kbljmn.uemyro("", 57994), (object)kblhqy.dpsmlv);
typesByName.Add((object)kbljmn.uemyro("", 61853), (object)kblhqy.dpsmlv);
typesByName.Add((object)kbljmn.uemyro("", 61049), (object)kblhqy.dpsmlw);
// Membership here makes whikrr(kblhlr, string) return a bare reference and ignore the name.
unsizedTypes.twvhde(kblhnj.ghpeqd);
unsizedTypes.twvhde(kblhnj.ghpeqi);
unsizedTypes.twvhde(kblhnj.ghpeqj);
unsizedTypes.twvhde(kblhnj.ghpeqk);
unsizedTypes.twvhde(kblhnj.ghpeql);
unsizedTypes.twvhde(kblhnj.ghperr);
unsizedTypes.twvhde(kblhtf.bimokl);
unsizedTypes.twvhde(kblhtf.bimokm);
unsizedTypes.twvhde(kblhtf.bimokn);
unsizedTypes.twvhde(kblhtf.bimoko);
unsizedTypes.twvhde(kblhvu.xcldcn);
unsizedTypes.twvhde(kblhvu.xcldco);
// Each sized entry wraps a base reference, which holds the empty element, through CreateSized. The
// base types used here are the ones GetTypeName gives fixed names, and baseType is reused as
// scratch for each entry.
baseType = new kblhnl(kblhsl.wtuqen, (kblhjs)kblhlp.qkwygt);
sizedTypesByName.Add((object)kbljmn.uemyro("", 59318), (object)CreateSized(baseType, kbljmm.ohbdnm(41)));
baseType = new kblhnl(kblhtf.bimojb, (kblhjs)kblhlp.qkwygt);
sizedTypesByName.Add((object)kbljmn.uemyro("", 63146), (object)CreateSized(baseType, kbljmm.ohbdnm(90)));
baseType = new kblhnl(kblhtf.bimoiy, (kblhjs)kblhlp.qkwygt);
sizedTypesByName.Add((object)kbljmn.uemyro("", 58971), (object)CreateSized(baseType, kbljmm.ohbdnm(38)));
baseType = new kblhnl(kblhtf.bimoiz, (kblhjs)kblhlp.qkwygt);
sizedTypesByName.Add((object)kbljmn.uemyro("", 63475), (object)CreateSized(baseType, kbljmm.ohbdnm(101)));
baseType = new kblhnl(kblhtf.bimoja, (kblhjs)kblhlp.qkwygt);
sizedTypesByName.Add((object)kbljmn.uemyro("", 62657), (object)CreateSized(baseType, kbljmm.ohbdnm(64)));
}
/// <summary>
/// Compares the type against each type that has a fixed name in turn and returns the first match.
/// Any other type falls back to its own tbwpun.
/// </summary>
static string GetTypeName(kblhlr type) {
if (kblhsb.wttpwe.Equals((object)type)) {
return kbljmn.uemyro("", 62875);
}
if (kblhsl.wtuqen.Equals((object)type)) {
return kbljmn.uemyro("", 63124);
}
if (kblhtf.bimojb.Equals((object)type)) {
return kbljmn.uemyro("", 57730);
}
if (kblhtf.bimoiy.Equals((object)type)) {
return kbljmn.uemyro("", 61673);
}
if (kblhtf.bimoiz.Equals((object)type)) {
return kbljmn.uemyro("", 63314);
}
if (kblhtf.bimoja.Equals((object)type)) {
return kbljmn.uemyro("", 61163);
}
if (kblhqy.dpsmlr.Equals((object)type)) {
return kbljmn.uemyro("", 59775);
}
if (kblhqy.dpsmlq.Equals((object)type)) {
return kbljmn.uemyro("", 57728);
}
if (kblhqy.dpsmls.Equals((object)type)) {
return kbljmn.uemyro("", 59116);
}
if (kblhvu.xcldch.Equals((object)type)) {
return kbljmn.uemyro("", 59838);
}
return type.tbwpun;
}
/// <summary>
/// Builds a display name for a reference. References of the two types checked below that carry a
/// real element get their inner type's name plus a suffix. All others use the reference type's
/// tbwpun.
/// </summary>
internal static string whikrr(kblhnl reference) {
kblhjs element = reference.ygamix;
// Null and the shared empty element are treated alike, so references built by the fallback in
// whikrr(kblhlr, string) take the plain path.
if (element != null && !emptyElement.Equals((object)element)) {
if (reference.ygamiv.Equals((object)kblhsb.wttpvf)) {
// Unwraps the element through kblhsg.noxcnq and names the type of its umgkfr reference rather than
// wttpvf itself.
return string.Concat(GetTypeName(kblhsg.noxcnq(element).umgkfr.ygamiv), kbljmn.uemyro("", 58008));
}
if (reference.ygamiv.Equals((object)kblhnj.ghpeqh)) {
// Here the element is read as an indexable collection via kblhkb.rgfniv, and only its first item,
// cast to a type, is named.
return string.Concat(GetTypeName((kblhlr)(object)kblhkb.rgfniv((object)element)[kbljmm.ohbdnm(0)]), kbljmn.uemyro("", 57379));
}
}
return reference.ygamiv.tbwpun;
}
/// <summary>
/// Pairs the reference with a wttpvd reference that wraps it, plus two kblhlo values: the given
/// size and the result of kbljmm.ohbdnm(1).
/// </summary>
static kblhsg CreateSized(kblhnl reference, int size) {
return new kblhsg(reference, new kblhnl(kblhsb.wttpvd, (kblhjs)reference), new kblhlo(size), new kblhlo(kbljmm.ohbdnm(1)));
}
/// <summary>
/// Normalizes the name, then returns the registered type. An unknown name yields a fresh kblhlr on
/// each call, so two lookups of one unknown name return separate objects.
/// </summary>
internal static kblhlr whikrr(string name) {
name = kblftz.lyodup(name);
if (typesByName.Contains((object)name)) {
return (kblhlr)typesByName[(object)name];
}
return new kblhlr(name);
}
/// <summary>
/// Unsized types ignore the name entirely. Other types get the prebuilt element registered for the
/// normalized name, or the shared empty element when there is none.
/// </summary>
internal static kblhnl whikrr(kblhlr type, string name) {
if (unsizedTypes.veqorb(type)) {
return new kblhnl(type);
}
name = kblftz.lyodup(name);
if (sizedTypesByName.Contains((object)name)) {
return new kblhnl(type, (kblhjs)sizedTypesByName[(object)name]);
}
return new kblhnl(type, (kblhjs)kblhlp.qkwygt);
}
/// <summary>
/// Wraps the live key collection of typesByName in kblfvx, listing every name that whikrr(string)
/// resolves without creating a new type.
/// </summary>
internal static IEnumerable whikrr() {
return new kblfvx(typesByName.Keys);
}
}
}
