/*
 * Acts as a ywnfhw whose ypwbgz copies bytes from the input buffer to the output buffer unchanged.
 * ypwbgx sets the initialized flag from ywnjqh.llstbb(1), and ypwbgz throws
 * InvalidOperationException unless that flag is set.
 */
using System;
namespace IronPdf.Extensions
{
  internal sealed class ywnfzd : ywnfhw
  {
    private bool initialized;
    private const int BlockSize = 1;
    public ywnfzd()
    {
    }
    /// <summary>
    /// Both arguments are ignored, so the direction and the parameters make no difference to the
    /// output.
    /// </summary>
    public void ypwbgx(bool forEncryption, ywnfic parameters)
    {
      this.initialized = ywnjqh.llstbb(1) != 0;
    }
    public string ytpyyq => ywnjqk.llstbl("", 59530);
    public bool yoyaol => ywnjqh.llstbb(1) != 0;
    public int ypwbgy() => ywnjqh.llstbb(1);
    public int ypwbgz(byte[] inputBuffer, int inputOffset, byte[] outputBuffer, int outputOffset)
    {
      if (!this.initialized)
        throw new InvalidOperationException(ywnjqk.llstbl("", 61465));
      // The input and output buffers, with their offsets, each go to ywnfhr together with the
      // length before any byte is copied.
      ywnfhr.xbuaor(inputBuffer, inputOffset, ywnjqh.llstbb(1), ywnjqk.llstbl("", 58706));
      ywnfhr.xbuaos(outputBuffer, outputOffset, ywnjqh.llstbb(1), ywnjqk.llstbl("", 63219));
      // The loop does a straight copy, so each output byte equals the input byte at the same
      // position.
      for (int index = ywnjqh.llstbb(0); index < ywnjqh.llstbb(1); index += ywnjqh.llstbb(1))
        outputBuffer[outputOffset + index] = inputBuffer[inputOffset + index];
      return ywnjqh.llstbb(1);
    }
    public void ypwbha()
    {
    }
  }
}
