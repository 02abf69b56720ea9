/*
 * Adapts a HashEngine instance to the .NET HashAlgorithm pipeline. Initialize resets the engine,
 * HashCore streams each data slice into it, and HashFinal has it write its digest into a fresh
 * 20-byte array.
 */
#nullable disable
using System.Security.Cryptography;

internal sealed partial class HashAdapter : HashAlgorithm
{
  public HashAdapter()
  {
    hashEngine = new HashEngine();
  }

  public override void Initialize()
  {
    hashEngine.Reset();
  }

  protected override void HashCore(byte[] data, int offset, int count)
  {
    hashEngine.Update(data, offset, count);
  }

  protected override byte[] HashFinal()
  {
    byte[] result = new byte[20];
    hashEngine.DoFinal(result, 0);
    return result;
  }

  public override string ToString()
  {
    return StringDecoder.Decode(StringTable.Get(12792), 59978);
  }
}
