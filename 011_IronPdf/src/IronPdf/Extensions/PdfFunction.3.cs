/*
 * Builds PDF function objects for a jbyzor document through three static Create overloads. The
 * overloads taking a samples array or a code string keep their bytes in a stream object (jbyzoi),
 * while the one taking c0/c1/exponent uses a plain dictionary. Each overload writes its entries
 * with kpkkep, and callers use Reference to get the registered object.
 */
namespace IronPdf.Extensions
{
internal sealed class PdfFunction
{
protected jbyzmb _dictionary;

protected jbyzms _reference;

protected jbyzor _document;

protected PdfFunction(jbyzor document)
{
_document = document;
}

/// <summary>
/// Lazy. The first read registers _dictionary with the document through csdnqh and caches its
/// aksxwh result, so later reads return the same reference. _dictionary must be set before this
/// runs, which each Create does.
/// </summary>
internal jbyzms Reference
{
get
{
if (_reference == null)
{
_reference = _document.csdnqh(_dictionary).aksxwh;
}

return _reference;
}
}

public static PdfFunction Create(jbyzor document, float[] domain, float[] range, int[] size, int bitsPerSample, int order, float[] encode, float[] decode, byte[] samples)
{
PdfFunction function = new PdfFunction(document);
// The sample bytes become the stream body, and dxidxp is then applied with the document's dpbprg
// value.
function._dictionary = new jbyzoi(samples);
((jbyzoi)function._dictionary).dxidxp(document.dpbprg);
function._dictionary.kpkkep(jbyzmy.gcagev, (jbyznd)new jbyznb(jbzaiw.upnwfu(0)));
function._dictionary.kpkkep(jbyzmy.gcagbw, (jbyznd)new jbyzli(domain));
function._dictionary.kpkkep(jbyzmy.gcagmr, (jbyznd)new jbyzli(range));
function._dictionary.kpkkep(jbyzmy.gcagoq, (jbyznd)new jbyzli(size));
function._dictionary.kpkkep(jbyzmy.gcafxx, (jbyznd)new jbyznb(bitsPerSample));
// The order entry is written only when it differs from jbzaiw.upnwfu(1), and encode and decode are
// left out when null. Domain, range and size are always written.
if (order != jbzaiw.upnwfu(1))
{
    function._dictionary.kpkkep(jbyzmy.gcagkm, (jbyznd)new jbyznb(order));
}

if (encode != null)
{
    function._dictionary.kpkkep(jbyzmy.gcagco, (jbyznd)new jbyzli(encode));
}

if (decode != null)
{
    function._dictionary.kpkkep(jbyzmy.gcagaw, (jbyznd)new jbyzli(decode));
}

return function;
}

/// <summary>
/// Only domain and exponent are always written. The range, c0 and c1 entries are skipped when null.
/// </summary>
public static PdfFunction Create(jbyzor document, float[] domain, float[] range, float[] c0, float[] c1, float exponent)
{
PdfFunction function = new PdfFunction(document);
function._dictionary = new jbyzmb();
function._dictionary.kpkkep(jbyzmy.gcagev, (jbyznd)new jbyznb(jbzaiw.upnwfu(5)));
function._dictionary.kpkkep(jbyzmy.gcagbw, (jbyznd)new jbyzli(domain));
if (range != null)
{
    function._dictionary.kpkkep(jbyzmy.gcagmr, (jbyznd)new jbyzli(range));
}

if (c0 != null)
{
    function._dictionary.kpkkep(jbyzmy.gcafym, (jbyznd)new jbyzli(c0));
}

if (c1 != null)
{
    function._dictionary.kpkkep(jbyzmy.gcafyn, (jbyznd)new jbyzli(c1));
}

function._dictionary.kpkkep(jbyzmy.gcagiw, (jbyznd)new jbyznb(exponent));
return function;
}

public static PdfFunction Create(jbyzor document, float[] domain, float[] range, string code)
{
// Each char is cast to one byte, keeping only its low 8 bits. A character such as U+0141 is stored
// as 0x41, and a null code throws at code.Length.
byte[] bytes = new byte[code.Length];
for (int index = jbzaiw.upnwfu(0); index < bytes.Length; index += jbzaiw.upnwfu(1))
{
    bytes[index] = (byte)code[index];
}

// Like the sample overload, this one is stream-backed, but its body is the code bytes.
PdfFunction function = new PdfFunction(document)
{
    _dictionary = new jbyzoi(bytes)
};
((jbyzoi)function._dictionary).dxidxp(document.dpbprg);
function._dictionary.kpkkep(jbyzmy.gcagev, (jbyznd)new jbyznb(jbzaiw.upnwfu(2)));
function._dictionary.kpkkep(jbyzmy.gcagbw, (jbyznd)new jbyzli(domain));
function._dictionary.kpkkep(jbyzmy.gcagmr, (jbyznd)new jbyzli(range));
return function;
}
}
}
