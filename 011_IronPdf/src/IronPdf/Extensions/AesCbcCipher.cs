/*
 * Runs AES in CBC mode through a buffered block cipher, keyed once with a key and IV for
 * encryption or decryption. Update passes chunks in and returns whatever output the cipher
 * releases, and Finish is called after the last chunk to flush the remainder.
 */
using System;
namespace IronPdf.Extensions;
internal class AesCbcCipher  {
    private BufferedBlockCipher cipher;
    public AesCbcCipher(bool forEncryption, byte[] key, byte[] iv) {
        cipher = new BufferedBlockCipher(new CbcBlockCipher(new AesEngine()));
        ParametersWithIV parameters = new ParametersWithIV(new KeyParameter(key), iv);
        cipher.Init(forEncryption, parameters);
    }
    public virtual byte[] Finish() {
        byte[] output = new byte[cipher.GetOutputSize(0)];
        int length = cipher.DoFinal(output, 0);
        // DoFinal may write fewer bytes than GetOutputSize reserved, so the array is cut down to
        // the count DoFinal reports.
        if (length != output.Length) {
            byte[] trimmed = new byte[length];
            Array.Copy(output, 0, trimmed, 0, length);
            return trimmed;
        }
        return output;
    }
    public virtual byte[] Update(byte[] input, int offset, int length) {
        int size = cipher.GetUpdateOutputSize(length);
        byte[] output =  size > 0 ? new byte[size] : new byte[0];
        cipher.ProcessBytes(input, offset, length, output, 0);
        return output;
    }
}
