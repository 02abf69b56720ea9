/*
 * Decrypts a stream chunk by chunk with either RC4 or, for one revision value, an oqlgep cipher.
 * Update is called for each chunk and returns output bytes or null. Finish returns any final bytes
 * from oqlgep.
 */
namespace IronPdf.Extensions {
internal sealed class StreamDecryptor {
 private const int AesRevision = 4;
 private readonly bool isAes;
 private bool ivComplete;
 private int ivLength;
 private readonly byte[] key;
 protected Rc4Cipher rc4;
 protected oqlgep aes;
 private readonly byte[] iv = new byte[
  oqlkwl.mkhgyn(35)];

 public StreamDecryptor
  (byte[] keyData, int offset,
  int length, int revision) {
  // Only one revision value selects the oqlgep path; every other revision keys an Rc4Cipher at
  // once.
  isAes = revision == oqlkwl.mkhgyn(13);
  if (isAes) {
   // Copies the key out so that later changes to keyData do not affect it.
   key = new byte[length];
   System.Array.Copy(keyData, offset, key,
    oqlkwl.mkhgyn(0), length);
   return;
  }
  rc4 = new Rc4Cipher();
  rc4.SetKey(keyData, offset, length);
 }

 public byte[] Finish() {
  if (isAes && aes != null) return
   aes.vqufpc();
  return null;
 }

 public byte[] Update(byte[] data,
  int offset, int length) {
  if (isAes) {
   if (ivComplete)
    return aes.vqufpc(
    data, offset, length);
   // In oqlgep mode the first bytes fill iv, possibly across several Update calls. A chunk shorter
   // than the remaining IV is absorbed whole and null is returned. The next chunk first tops up
   // the IV, and its remainder is decrypted.
   int count = System.Math.Min(
    iv.Length - ivLength, length);
   System.Array.Copy(data, offset, iv, ivLength, count);
   ivLength += count;
   offset += count;
   length -= count;
   if (ivLength != iv.Length)
    return null;
   // The cipher is created only once the IV is complete, so Finish before that returns null.
   aes = new oqlgep(oqlkwl.mkhgyn(0) != 0, key, iv);
   ivComplete = oqlkwl.mkhgyn(1) != 0;
   if (length > oqlkwl.mkhgyn(0))
    return aes.vqufpc(data, offset, length);
   return null;
  }
  // In RC4 mode every call returns a new array of exactly length bytes.
  byte[] result = new byte[length];
  rc4.Process(data, offset, length, result,
   oqlkwl.mkhgyn(0));
  return result;
 }

}

}
