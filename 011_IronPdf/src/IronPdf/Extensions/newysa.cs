/*
 * Decodes text read byte by byte from an underlying stream. A static lookup table maps input
 * characters to small values, DecodeGroup turns four characters into up to three values in
 * outputBuffer, and ReadDecodedByte hands those out one at a time while ReadByte and Read feed
 * each result to a running newysh checksum. Lines that begin with particular marker characters are
 * handled differently: one kind carries a checksum that is compared with the running value, and
 * another ends a section and resets state so the next read starts afresh. A clear-text mode passes
 * bytes through ReadTextByte unchanged, and when readHeaders is set lmsjxv runs at construction
 * and again at each restart.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
 internal partial class newysa : newxhb
 {
  /// <summary>
  /// Indexed by the raw input byte value; entries the static constructor doesn't set stay zero, so
  /// unlisted characters decode as zero instead of failing.
  /// </summary>
  private static readonly byte[] decodingTable;
  private Stream input;
  private bool atStart;
  private int[] outputBuffer;
  private int bufferPosition;
  private newysh checksum;
  private bool checksumFound;
  private bool readHeaders;
  private string headerLine;
  private bool newLineFound;
  private bool clearText;
  private bool restart;
  private IList headers;
  /// <summary>
  /// Previous byte seen by ReadTextByte, so that a pair of break characters counts as one line
  /// break.
  /// </summary>
  private int lastCharacter;
  private bool endOfStream;

  /// <summary>
  /// Fills three ranges, each mapping consecutive input codes to consecutive values from its own
  /// starting offset, then sets two single entries.
  /// </summary>
  static newysa()
  {
   decodingTable = new byte[nexayw.uugero(67)];
   int index;
   for (index = nexayw.uugero(115); index <= nexayw.uugero(59); index += nexayw.uugero(2))
   {
    decodingTable[index] = (byte)(index - nexayw.uugero(115));
   }
   for (index = nexayw.uugero(144); index <= nexayw.uugero(169); index += nexayw.uugero(2))
   {
    decodingTable[index] = (byte)(index - nexayw.uugero(144) + nexayw.uugero(89));
   }
   for (index = nexayw.uugero(102); index <= nexayw.uugero(111); index += nexayw.uugero(2))
   {
    decodingTable[index] = (byte)(index - nexayw.uugero(102) + nexayw.uugero(106));
   }
   decodingTable[nexayw.uugero(101)] = (byte)nexayw.uugero(113);
   decodingTable[nexayw.uugero(43)] = (byte)nexayw.uugero(114);
  }

  /// <summary>
  /// Returns the outputBuffer index from which ReadDecodedByte starts reading, so a short group
  /// fills only the tail slots and returns a later index. Each result is masked after shifting, so
  /// only the low bits survive. Only the fourth character is checked for end of stream, which
  /// throws EndOfStreamException.
  /// </summary>
  private int DecodeGroup(int first, int second, int third, int fourth, int[] output)
  {
   if (fourth < nexayw.uugero(0))
   {
    throw new EndOfStreamException(nexayx.ecopfq("", 62100));
   }
   int value1, value2, value3, value4;
   // With the marker in third place, only the last slot is filled, from the first two characters.
   if (third == nexayw.uugero(112))
   {
    value1 = decodingTable[first] & nexayw.uugero(27);
    value2 = decodingTable[second] & nexayw.uugero(27);
    output[nexayw.uugero(5)] = (value1 << nexayw.uugero(5) | value2 >> nexayw.uugero(1)) & nexayw.uugero(27);
    return nexayw.uugero(5);
   }
   // With the marker in fourth place, the last two slots are filled from three characters.
   if (fourth == nexayw.uugero(112))
   {
    value1 = decodingTable[first];
    value2 = decodingTable[second];
    value3 = decodingTable[third];
    output[nexayw.uugero(2)] = (value1 << nexayw.uugero(5) | value2 >> nexayw.uugero(1)) & nexayw.uugero(27);
    output[nexayw.uugero(5)] = (value2 << nexayw.uugero(1) | value3 >> nexayw.uugero(5)) & nexayw.uugero(27);
    return nexayw.uugero(2);
   }
   value1 = decodingTable[first];
   value2 = decodingTable[second];
   value3 = decodingTable[third];
   value4 = decodingTable[fourth];
   output[nexayw.uugero(0)] = (value1 << nexayw.uugero(5) | value2 >> nexayw.uugero(1)) & nexayw.uugero(27);
   output[nexayw.uugero(2)] = (value2 << nexayw.uugero(1) | value3 >> nexayw.uugero(5)) & nexayw.uugero(27);
   output[nexayw.uugero(5)] = (value3 << nexayw.uugero(32) | value4) & nexayw.uugero(27);
   return nexayw.uugero(0);
  }

  public newysa(Stream hhs) :
   this(hhs, nexayw.uugero(2) != 0)
  {
  }

  public newysa(Stream hht, bool a)
  {
   atStart = nexayw.uugero(2) != 0;
   // bufferPosition starts equal to the buffer length, which is past every slot DecodeGroup
   // writes, so the first ReadDecodedByte call always decodes a fresh group.
   outputBuffer = new int[nexayw.uugero(20)];
   bufferPosition = nexayw.uugero(20);
   checksum = new newysh();
   readHeaders = nexayw.uugero(2) != 0;
   headers = newxgj.xhr();
   input = hht;
   // The argument overrides the default set a few lines above, and lmsjxv then runs at once if it
   // is set.
   readHeaders = a;
   if (a)
   {
    lmsjxv();
   }
   atStart = nexayw.uugero(0) != 0;
  }

  public bool lmsjxw()
  {
   return clearText;
  }

  public bool lmsjxx()
  {
   return endOfStream;
  }

  public string xyo()
  {
   return headerLine;
  }

  /// <summary>
  /// Skips the leading entries counted by nexayw.uugero(2) and returns null rather than an empty
  /// array when nothing follows them.
  /// </summary>
  public string[] xyp()
  {
   if (headers.Count > nexayw.uugero(2))
   {
    string[] result = new string[headers.Count - nexayw.uugero(2)];
    for (int index = nexayw.uugero(0); index != result.Length; index += nexayw.uugero(2))
    {
     result[index] = (string)headers[index + nexayw.uugero(2)];
    }
    return result;
   }
   return null;
  }

  private int ReadNonBlank()
  {
   int character;
   do
   {
    character = input.ReadByte();
   }
   while (character == nexayw.uugero(31) || character == nexayw.uugero(38));
   return character;
  }

  /// <summary>
  /// Skips two more values than ReadNonBlank, and is used after a line break to reach the first
  /// real character of the next line.
  /// </summary>
  private int ReadNonWhitespace()
  {
   int character;
   do
   {
    character = input.ReadByte();
   }
   while (character == nexayw.uugero(15) || character == nexayw.uugero(38) || character == nexayw.uugero(31) || character == nexayw.uugero(81));
   return character;
  }

  /// <summary>
  /// Tracks whether the stream sits at a line start. A marker byte at a line start makes the next
  /// byte decide: a second marker leaves clear-text mode and flags a restart, and anything else
  /// causes one more byte to be consumed and returned.
  /// </summary>
  private int ReadTextByte()
  {
   int character = input.ReadByte();
   if (character == nexayw.uugero(81) || (character == nexayw.uugero(15) && lastCharacter != nexayw.uugero(81)))
   {
    newLineFound = nexayw.uugero(2) != 0;
   }
   else if (newLineFound && character == nexayw.uugero(51))
   {
    character = input.ReadByte();
    if (character == nexayw.uugero(51))
    {
     clearText = nexayw.uugero(0) != 0;
     atStart = nexayw.uugero(2) != 0;
     restart = nexayw.uugero(2) != 0;
    }
    else
    {
     character = input.ReadByte();
    }
    newLineFound = nexayw.uugero(0) != 0;
   }
   else if (character != nexayw.uugero(15) && lastCharacter != nexayw.uugero(81))
   {
    newLineFound = nexayw.uugero(0) != 0;
   }
   lastCharacter = character;
   if (character < nexayw.uugero(0))
   {
    endOfStream = nexayw.uugero(2) != 0;
   }
   return character;
  }

  /// <summary>
  /// An IOException after at least one byte has been stored is swallowed so the partial count is
  /// returned, and it is rethrown only when nothing was read.
  /// </summary>
  private int ReadTextBytes(byte[] buffer, int offset, int count)
  {
   int position = offset;
   try
   {
    int end = offset + count;
    while (position < end)
    {
     int character = ReadTextByte();
     if (character == -1)
     {
      break;
     }
     byte[] target = buffer;
     int current = position;
     position = current + nexayw.uugero(2);
     target[current] = (byte)character;
    }
   }
   catch (IOException exception)
   {
    if (position == offset)
    {
     throw exception;
    }
   }
   return position - offset;
  }

  private int ReadDecodedByte()
  {
   // A new group is decoded when the buffer is used up, or when a checksum line has just been
   // processed.
   if (bufferPosition > nexayw.uugero(5) || checksumFound)
   {
    int character = ReadNonBlank();
    if (character == nexayw.uugero(15) || character == nexayw.uugero(81))
    {
     character = ReadNonWhitespace();
     // A checksum line must fill all three slots. Its three values, combined, must equal
     // checksum.ereewv. ReadByte is then re-entered with checksumFound set, so reading goes on at
     // the next line.
     if (character == nexayw.uugero(112))
     {
      bufferPosition = DecodeGroup(ReadNonBlank(), ReadNonBlank(), ReadNonBlank(), ReadNonBlank(), outputBuffer);
      if (bufferPosition != 0)
      {
       throw new IOException(nexayx.ecopfq("", 62877));
      }
      checksumFound = nexayw.uugero(2) != 0;
      if (((outputBuffer[nexayw.uugero(0)] & nexayw.uugero(27)) << nexayw.uugero(37) | (outputBuffer[nexayw.uugero(2)] & nexayw.uugero(27)) << nexayw.uugero(6) | outputBuffer[nexayw.uugero(5)] & nexayw.uugero(27)) != checksum.ereewv)
      {
       throw new IOException(nexayx.ecopfq("", 61517));
      }
      return ReadByte();
     }
     // An end line discards the rest of its line, requires that a checksum line came first, and
     // returns -1 after resetting state so the next read begins a new section.
     if (character == nexayw.uugero(51))
     {
      while ((character = input.ReadByte()) >= nexayw.uugero(0))
      {
       if (character == nexayw.uugero(15) || character == nexayw.uugero(81))
       {
        break;
       }
      }
      if (!checksumFound)
      {
       throw new IOException("Failed to find End of Comment following Start of Comment.");
      }
      checksumFound = nexayw.uugero(0) != 0;
      atStart = nexayw.uugero(2) != 0;
      bufferPosition = nexayw.uugero(20);
      if (character < nexayw.uugero(0))
      {
       endOfStream = nexayw.uugero(2) != 0;
      }
      return -1;
     }
    }
    if (character < nexayw.uugero(0))
    {
     endOfStream = nexayw.uugero(2) != 0;
     return -1;
    }
    bufferPosition = DecodeGroup(character, ReadNonBlank(), ReadNonBlank(), ReadNonBlank(), outputBuffer);
   }
   // Hands out the current slot and moves to the next.
   int position = bufferPosition;
   bufferPosition = position + nexayw.uugero(2);
   return outputBuffer[position];
  }

  public override int ReadByte()
  {
   // At a section start this reloads headers if enabled and resets the checksum through xyv before
   // any byte is counted.
   if (atStart)
   {
    if (readHeaders)
    {
     lmsjxv();
    }
    checksum.xyv();
    atStart = nexayw.uugero(0) != 0;
   }
   if (clearText)
   {
    return ReadTextByte();
   }
   int character = ReadDecodedByte();
   checksum.foqwtr(character);
   return character;
  }

  /// <summary>
  /// Follows the same partial-read rule as ReadTextBytes.
  /// </summary>
  public override int Read(byte[] buffer, int offset, int count)
  {
   if (atStart && count > nexayw.uugero(0))
   {
    if (readHeaders)
    {
     lmsjxv();
    }
    atStart = nexayw.uugero(0) != 0;
   }
   if (clearText)
   {
    return ReadTextBytes(buffer, offset, count);
   }
   int position = offset;
   try
   {
    int end = offset + count;
    while (position < end)
    {
     int character = ReadDecodedByte();
     if (character == -1)
     {
      break;
     }
     checksum.foqwtr(character);
     int current = position;
     position = current + nexayw.uugero(2);
     buffer[current] = (byte)character;
    }
   }
   catch (IOException exception)
   {
    if (position == offset)
    {
     throw exception;
    }
   }
   return position - offset;
  }

  public override void Close()
  {
   // Hands the underlying stream to newxgj.uexdez before the base class closes.
   newxgj.uexdez(input);
   base.Close();
  }
 }
}
