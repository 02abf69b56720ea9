/*
 * Reads byte-sized, 16-bit and 32-bit integers and colours from a stream. The value is built from
 * the first byte read plus each later byte shifted left. Position is a count the reader keeps
 * itself: each read adds a fixed amount before reading, even when the stream has already ended.
 */
using IronPdf.Extensions;
using System.IO;
namespace IronPdf.Extensions {
 internal class MetaFileReader {
 private readonly Stream stream;
 private int position;
 public MetaFileReader(Stream input) {
 stream = input;
 }
 public int ReadByte() {
 Position = Position + kbljmm.ohbdnm(1);
 // The mask is applied to ReadByte's result as well, including the negative value it returns at
 // end of stream.
 return stream.ReadByte() & kbljmm.ohbdnm(27);
 }
 public kbligk ReadColor() {
 int red = ReadByte();
 int green = ReadByte();
 int blue = ReadByte();
 // A colour takes four bytes, and the fourth is read only to move past it.
 ReadByte();
 return new kbligk(red, green, blue);
 }
 public int ReadInt32() {
 Position += kbljmm.ohbdnm(2);
 int first = stream.ReadByte();
 // A missing first byte gives 0, but Position has already moved forward.
 if (first < kbljmm.ohbdnm(0)) {
 return kbljmm.ohbdnm(0);
 }
 int second = stream.ReadByte() << kbljmm.ohbdnm(7);
 int third = stream.ReadByte() << kbljmm.ohbdnm(37);
 return first + second + third + (stream.ReadByte() << kbljmm.ohbdnm(86));
 }
 public int ReadInt16() {
 int value = ReadUInt16();
 // Turns large unsigned values into negative ones by subtracting a fixed amount.
 if (value > kbljmm.ohbdnm(199)) {
 value -= kbljmm.ohbdnm(219);
 }
 return value;
 }
 public int ReadUInt16() {
 Position += kbljmm.ohbdnm(5);
 int low = stream.ReadByte();
 if (low < kbljmm.ohbdnm(0)) {
 return kbljmm.ohbdnm(0);
 }
 // Addition binds tighter than &, so the mask applies to the combined sum.
 return low + (stream.ReadByte() << kbljmm.ohbdnm(7)) & kbljmm.ohbdnm(164);
 }
 public void Skip(int count) {
 Position += count;
 kbliig.afwkli(stream, count);
 }
 public int Position {
 get {
 return position;
 }
 private set {
 position = value;
 }
 }
 }
}
