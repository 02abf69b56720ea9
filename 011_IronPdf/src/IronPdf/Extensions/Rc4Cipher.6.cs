/*
 * Implements an RC4-style stream cipher. SetKey fills and shuffles a permutation state from the
 * key, and Process XORs each input byte with a keystream byte while advancing two indices. SetKey
 * must come first; later Process calls continue the same keystream.
 */
namespace IronPdf.Extensions {
internal sealed class Rc4Cipher {
 /// <summary>
 /// indexI and indexJ persist between Process calls, so consecutive calls continue one keystream,
 /// and SetKey resets both.
 /// </summary>
 private int indexI;
 private int indexJ;

 public void Process(byte[] data)
 => Process(data, oqlkwl.mkhgyn(0), data.Length, data, oqlkwl.mkhgyn(0));

 public void Process(byte[] input, byte[] output)
 => Process(input, oqlkwl.mkhgyn(0), input.Length, output, oqlkwl.mkhgyn(0));

 public void Process(byte[] data, int offset, int length)
 => Process(data, offset, length, data, offset);

 /// <summary>
 /// Can work in place when output is input and the offsets match, because each byte is read before
 /// its output slot is written.
 /// </summary>
 public void Process(byte[] input, int offset, int length,
  byte[] output, int outputOffset) {
  byte swap = default;
  int end = length + offset;
  for (int index = offset; index < end; index += oqlkwl.mkhgyn(1)) {
   // Each step advances i, adds state[i] to j, swaps the two entries, and takes the keystream byte
   // at the masked sum of the two swapped values.
   indexI = (indexI + oqlkwl.mkhgyn(1)) & oqlkwl.mkhgyn(25);
   indexJ = (state[indexI] + indexJ) & oqlkwl.mkhgyn(25);
   swap = state[indexI];
   state[indexI] = state[indexJ];
   state[indexJ] = swap;
   output[index - offset + outputOffset] = (byte) (input[index]
    ^ state[(state[indexI] + state[indexJ]) & oqlkwl.mkhgyn(25)]);
  }
 }

 public void SetKey(byte[] key)
 => SetKey(key, oqlkwl.mkhgyn(0), key.Length);

 /// <summary>
 /// The length must be non-zero, because keyIndex cycles modulo length; a zero length throws
 /// DivideByZeroException on the first pass.
 /// </summary>
 public void SetKey(byte[] key, int offset, int length) {
  int mixed = default;
  byte swap = default;
  int keyIndex = oqlkwl.mkhgyn(0);
  int index;
  // Resets the state to the identity permutation, so a second SetKey starts fresh instead of
  // building on the previous key.
  for (index = oqlkwl.mkhgyn(0); index < oqlkwl.mkhgyn(16); index += oqlkwl.mkhgyn(1))
   state[index] = (byte) index;
  indexI = oqlkwl.mkhgyn(0);
  indexJ = oqlkwl.mkhgyn(0);
  mixed = oqlkwl.mkhgyn(0);
  for (index = oqlkwl.mkhgyn(0); index < oqlkwl.mkhgyn(16); index += oqlkwl.mkhgyn(1)) {
   // Key bytes are reused cyclically from offset; for example, a 5-byte key feeds bytes 0 to 4,
   // then 0 to 4 again, across the whole state.
   mixed = (key[keyIndex + offset] + state[index] + mixed) & oqlkwl.mkhgyn(25);
   swap = state[index];
   state[index] = state[mixed];
   state[mixed] = swap;
   keyIndex = (keyIndex + oqlkwl.mkhgyn(1)) % length;
  }
 }

 private readonly byte[] state = new byte[
  oqlkwl.mkhgyn(16)];
}

}
