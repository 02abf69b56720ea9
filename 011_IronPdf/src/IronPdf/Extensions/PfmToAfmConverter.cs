/*
 * Converts data read through an oqlgcs source into text on an output stream. Convert builds one
 * converter over both, runs four steps on it in a fixed order, then writes a trailer and flushes.
 * The many fields carry values between those steps. The reader, writer, encoding and tables are
 * readonly, so they stay fixed once the object is built.
 */
using System.IO;
using System;
namespace IronPdf.Extensions {
internal sealed partial class PfmToAfmConverter {
private short ascender;
private short ascent;
private short averageWidth;
private int bitsOffset;
private int bitsPointer;
private byte breakChar;
private short capHeight;
private byte charSet;
private int charTableOffset;
private string copyright;
private byte defaultChar;
private short descender;
private int device;
private readonly System.Text.Encoding encoding;
private short externalLeading;
private short extensionLength;
private int faceOffset;
private int firstChar;
private int fontNameOffset;
private int headerLength;
private short horizontalResolution;
private readonly oqlgcs reader;
private short internalLeading;
private bool isMonospaced;
private byte italic;
private int kernPairsOffset;
private byte pitchAndFamily;
private int lastChar;
private short maxWidth;
private readonly StreamWriter writer;
private byte strikeOut;
private short pixelHeight;
private short pixelWidth;
private short points;
private int extensionOffset;
private int reserved1;
private int reserved2;
private short fontType;
private byte underline;
private short verticalResolution;
private short version;
private short weight;
private short widthBytes;
private readonly int[] standardCodes;
private readonly string[] glyphNames;
private int[] characterClasses;
private short xHeight;
/// <summary>
/// Writes one prefix character taken from oqlkwl.mkhgyn, then the value as decimal text.
/// </summary>
private void WriteNumber(int value) {
writer.Write((char)oqlkwl.mkhgyn(36));
writer.Write(value);
}
private void WriteTrailer() => writer.Write(oqlkwk.mkhgyn(324195));
/// <summary>
/// Each call builds a fresh converter, so field values never carry over between conversions.
/// </summary>
public static void Convert(oqlgcs source,Stream output) {
var converter=new PfmToAfmConverter(source,output);
converter.snkejl();
converter.snkejn();
converter.snkejm();
converter.snkejo();
converter.WriteTrailer();
// The StreamWriter buffers text, so without this flush the end of the output may never reach the
// stream.
converter.writer.Flush();
}
}
}
