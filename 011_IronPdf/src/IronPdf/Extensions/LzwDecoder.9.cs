/*
 * Decodes LZW-compressed bytes into a buffer the caller supplies, and can then undo a horizontal
 * predictor in place. Decode resets the per-call state and takes codes from afoirs one at a time.
 * It expands each code through stringTable and copies the result into the output with WriteString,
 * while AddStringToTable grows the table and widens codeLength at fixed sizes. A clear code makes
 * InitializeStringTable rebuild the table. Decoding stops at the end code, at an unusable code, or
 * once the output buffer is full.
 */
using IronPdf.Extensions;
using System;
namespace IronPdf.Extensions {
 internal partial class LzwDecoder {
 private readonly int[] bitMasks;
 private int bitBuffer;
 private byte[] input;
 private int outputPosition;
 private int rowCount;
 private int bitCount;
 private int inputPosition;
 private readonly int predictor;
 private readonly int bytesPerPixel;
 /// <summary>
 /// Each code maps to the byte sequence at its index; the slots are filled in order at tableIndex.
 /// </summary>
 private byte[][] stringTable;
 private int tableIndex;
 private int codeLength;
 private byte[] outputBuffer;
 private readonly int columns;
 /// <summary>
 /// Stores the caller's array itself and makes no copy, so changing it later changes the table
 /// entry.
 /// </summary>
 public void AddStringToTable(byte[] entry) {
 // Once the table is full, new strings are dropped without error and codeLength stays as it is.
 if (tableIndex >= stringTable.Length) {
 return;
 }
 stringTable[tableIndex++] = entry;
 // codeLength changes only when tableIndex lands exactly on one of these three sizes.
 if (tableIndex == kbljmm.ohbdnm(295)) {
 codeLength = kbljmm.ohbdnm(16);
 } else if (tableIndex == kbljmm.ohbdnm(274)) {
 codeLength = kbljmm.ohbdnm(4);
 } else if (tableIndex == kbljmm.ohbdnm(771)) {
 codeLength = kbljmm.ohbdnm(77);
 }
 }
 public void AddStringToTable(byte[] previous, byte newByte) {
 if (tableIndex >= stringTable.Length) {
 return;
 }
 // Builds a new array made of the previous string plus one byte, so existing entries are never
 // changed.
 int length = previous.Length;
 byte[] entry = new byte[length + kbljmm.ohbdnm(1)];
 Array.Copy(previous, kbljmm.ohbdnm(0), entry, kbljmm.ohbdnm(0), length);
 entry[length] = newByte;
 stringTable[tableIndex++] = entry;
 if (tableIndex == kbljmm.ohbdnm(295)) {
 codeLength = kbljmm.ohbdnm(16);
 } else if (tableIndex == kbljmm.ohbdnm(274)) {
 codeLength = kbljmm.ohbdnm(4);
 } else if (tableIndex == kbljmm.ohbdnm(771)) {
 codeLength = kbljmm.ohbdnm(77);
 }
 }
 public byte[] Decode(byte[] data, byte[] output, int rows) {
 // Throws on input that begins with this two-byte pattern before any state is reset; input shorter
 // than two bytes makes the array access throw instead.
 if (data[kbljmm.ohbdnm(0)] == 0 && data[kbljmm.ohbdnm(1)] == kbljmm.ohbdnm(1)) {
 throw new InvalidOperationException(kbljmn.uemyro("", 60117));
 }
 InitializeStringTable();
 input = data;
 outputBuffer = output;
 inputPosition = kbljmm.ohbdnm(0);
 bitBuffer = kbljmm.ohbdnm(0);
 bitCount = kbljmm.ohbdnm(0);
 outputPosition = kbljmm.ohbdnm(0);
 rowCount = rows;
 int oldCode = kbljmm.ohbdnm(0);
 int code;
 byte[] entry;
 while ((code = afoirs()) != kbljmm.ohbdnm(19) && outputPosition < output.Length) {
 if (code == kbljmm.ohbdnm(18)) {
 InitializeStringTable();
 code = afoirs();
 if (code == kbljmm.ohbdnm(19)) {
 break;
 }
 // The first code after a clear must already be in the table, because no previous string exists
 // yet to build from.
 if (code < kbljmm.ohbdnm(0) || code >= tableIndex || stringTable[code] == null) {
 break;
 }
 WriteString(stringTable[code]);
 oldCode = code;
 } else {
 if (code >= kbljmm.ohbdnm(0) && code < tableIndex) {
 entry = stringTable[code];
 WriteString(entry);
 // A known code adds the previous string followed by the first byte of the current one.
 AddStringToTable(stringTable[oldCode], entry[kbljmm.ohbdnm(0)]);
 oldCode = code;
 continue;
 }
 // Only the code equal to the next free index can be rebuilt from the previous string; any other
 // unknown code ends decoding.
 if (code != tableIndex) {
 break;
 }
 entry = stringTable[oldCode];
 entry = zdj(entry, entry[kbljmm.ohbdnm(0)]);
 WriteString(entry);
 AddStringToTable(entry);
 oldCode = code;
 }
 }
 if (predictor != kbljmm.ohbdnm(5)) {
 return output;
 }
 for (int row = kbljmm.ohbdnm(0); row < rows; row += kbljmm.ohbdnm(1)) {
 // Starts at the second pixel of each row, because the first pixel has no left neighbour; with 3
 // bytes per pixel and 4 columns, row 1 starts at 15 and covers the 9 bytes from 15 to 23.
 int position = bytesPerPixel * (row * columns + kbljmm.ohbdnm(1));
 for (int column = bytesPerPixel; column < columns * bytesPerPixel && position < output.Length; column += kbljmm.ohbdnm(1)) {
 // Adds the byte one pixel to the left, wrapping within a byte, and the sums build up across the
 // row.
 output[position] += output[position - bytesPerPixel];
 position += kbljmm.ohbdnm(1);
 }
 }
 return output;
 }
 public void InitializeStringTable() {
 // A fresh array, so entries added since the last clear are dropped; the slots above the
 // single-byte entries stay null until strings are added.
 stringTable = new byte[kbljmm.ohbdnm(176)][];
 for (int i = kbljmm.ohbdnm(0); i < kbljmm.ohbdnm(18); i += kbljmm.ohbdnm(1)) {
 stringTable[i] = new byte[kbljmm.ohbdnm(1)];
 stringTable[i][kbljmm.ohbdnm(0)] = (byte)i;
 }
 tableIndex = kbljmm.ohbdnm(20);
 codeLength = kbljmm.ohbdnm(33);
 }
 public void WriteString(byte[] entry) {
 // Truncates the entry to the space left, so writing never goes past the end of the buffer.
 int length = outputBuffer.Length - outputPosition;
 if (entry.Length < length) {
 length = entry.Length;
 }
 Array.Copy(entry, kbljmm.ohbdnm(0), outputBuffer, outputPosition, length);
 outputPosition += length;
 }
 }
}
