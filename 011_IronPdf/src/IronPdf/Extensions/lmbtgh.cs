/*
 * Writes one record to a stream, built from a fixed integer, a lmbtgi details object, a keyed set
 * of lmbtgj entries, an optional text and a mode. Callers fill the record through the jwrsfe
 * overloads, then call yvufcq. yvufcq adds entries of its own and sets flags on _details before
 * asking it to write itself. It then writes a fragment chosen by _mode, every entry, the text
 * block if there is one, and the trailing output of the inherited baybqp. Calling yvufcq again
 * re-inserts the same keys, and the Hashtable simply overwrites them.
 */
using System;
using System.IO;
using System.Collections;

namespace IronPdf.Extensions {
internal class lmbtgh : lmbtdy {
/// <summary>
/// Of this first group of 23 constants, only baybrb is read here, as the lookup index for the
/// single byte that yvufcq may write.
/// </summary>
public const int baybqz = 19;
public const int baybra = 14;
public const int baybrb = 13;
public const int baybrc = 17;
public const int baybrd = 22;
public const int baybre = 16;
public const int baybrf = 4;
public const int baybrg = 23;
public const int baybrh = 3;
public const int baybri = 0;
public const int baybrj = 9;
public const int baybrk = 15;
public const int baybrl = 20;
public const int baybrm = 10;
public const int baybrn = 7;
public const int baybro = 75;
public const int baybrp = 1;
public const int baybrq = 2;
public const int baybrr = 18;
public const int baybrs = 12;
public const int baybrt = 8;
public const int baybru = 5;
public const int baybrv = 6;
/// <summary>
/// This second group takes each value from 0 to 10 exactly once, which is the range of _mode values
/// the switch in yvufcq handles explicitly.
/// </summary>
public const int baybrw = 2;
public const int baybrx = 5;
public const int baybry = 3;
public const int baybrz = 0;
public const int baybsa = 4;
public const int baybsb = 10;
public const int baybsc = 6;
public const int baybsd = 9;
public const int baybse = 7;
public const int baybsf = 8;
public const int baybsg = 1;

private readonly lmbtgi _details;
/// <summary>
/// Entries are keyed by their rhclwb() result, so a later entry with the same key replaces an
/// earlier one. Hashtable enumeration order is unspecified, so entries are not written in insertion
/// order.
/// </summary>
private readonly Hashtable _entries;
private int _number;

private readonly int _value;
private int _mode;

/// <summary>
/// An empty string means no text block is written.
/// </summary>
private string _text = string.Empty;

public lmbtgh(int value, lmbtgi details) {
_value = value;
_details = details;
_entries = new Hashtable();
}

public void jwrsfe(lmbtgj entry) {
// The entry receives the inherited baybqp before it is stored.
entry.vyokam(baybqp);
_entries[(object)entry.rhclwb()] = (object)entry;
}

public void jwrsfe(string text) => _text = text;

public void jwrsfe(int mode) => _mode = mode;

public override void yvufcq(Stream output) {
byte[] bytes;
// _number is refreshed on every write and is written a few steps later through ehkjty.
_number = baybqp.avhr();
// This runs on every write, so it overrides any entry with this key that was added through jwrsfe.
_entries[(object)lmbyha.ykscjw(279512)] = (object)new lmbtgj(lmbyha.ykscjw(279512), (long)_value);
if (_details.ocubjg())
	_entries[(object)lmbyha.ykscjw(279342)] = (object)new lmbtgj(lmbyha.ykscjw(279342), lmbyhb.ykscjw(1) != 0);
if (baybqr)
	_entries[(object)lmbyha.ykscjw(279358)] = (object)new lmbtgj(lmbyha.ykscjw(279358), lmbyhb.ykscjw(1) != 0);
// These flags are only ever set, never cleared. They must be set before _details.yvufcq below, so
// that they reach its output.
if (_entries.ContainsKey((object)lmbyha.ykscjw(279344)))
	_details.ocubjg(lmbyhb.ykscjw(1) != 0);
if (_entries.ContainsKey((object)lmbyha.ykscjw(279307)))
	_details.ocubjh(lmbyhb.ykscjw(1) != 0);
output.Write(lmbtdz.uadbal, lmbyhb.ykscjw(0), lmbtdz.uadbal.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279302)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279297)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = ehkjty(_number), lmbyhb.ykscjw(0), bytes.Length);
_details.yvufcq(output);
// Cases 2–5 share one leading fragment and cases 6–9 share another, each followed by the same four
// trailing fragments in the same order. For example, mode 7 writes 279389 followed by 279416. Any
// value outside 0–10 falls through to the case 0 output.
switch (_mode)
{
case 0: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279321)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
case 1: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279313)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
case 2: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279401)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279393)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
case 3: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279401)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279416)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
case 4: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279401)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279375)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
case 5: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279401)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279366)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
case 6: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279389)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279393)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
case 7: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279389)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279416)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
case 8: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279389)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279375)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
case 9: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279389)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279366)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
case 10: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279381)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
default: {
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279321)), lmbyhb.ykscjw(0), bytes.Length);
break;
}
}
if (baybqq)
	output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279213)), lmbyhb.ykscjw(0), bytes.Length);
if (baybqp.avho().jlvfrh())
	output.WriteByte((byte)lmbyhb.ykscjw(baybrb));
output.Write(lmbtdz.uadbal, lmbyhb.ykscjw(0), lmbtdz.uadbal.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279203)), lmbyhb.ykscjw(0), bytes.Length);
foreach (lmbtgj entry in _entries.Values)
	entry.yvufcq(output);
// The text block is framed by uadbal, a key string and uadbak in front and uadbai behind.
if (!_text.Equals(string.Empty))
{
output.Write(lmbtdz.uadbal, lmbyhb.ykscjw(0), lmbtdz.uadbal.Length);
output.Write(bytes = lmbtbg.avcx(lmbyha.ykscjw(279224)), lmbyhb.ykscjw(0), bytes.Length);
output.Write(lmbtdz.uadbak, lmbyhb.ykscjw(0), lmbtdz.uadbak.Length);
output.Write(bytes = lmbtbg.avcx(_text), lmbyhb.ykscjw(0), bytes.Length);
output.Write(lmbtdz.uadbai, lmbyhb.ykscjw(0), lmbtdz.uadbai.Length);
}
output.Write(lmbtdz.uadbai, lmbyhb.ykscjw(0), lmbtdz.uadbai.Length);
// A uadbai is written both before and after the output of baybqp.
baybqp.vbxiop(output);
output.Write(lmbtdz.uadbai, lmbyhb.ykscjw(0), lmbtdz.uadbai.Length);
} }
}
