/*
 * Packs flags into words. onkphe shifts the current word efqamf left and ORs in a value chosen by
 * the flag, and onkphg tests efqamf against a mask. When a marker bit is set before a push, onkphh
 * first stores efqamf in efqamd at count efqame and resets the word. onkphi pops the last stored
 * word back.
 */
using global::System;

namespace IronPdf.Extensions {
  internal sealed class tmleij {

    public tmleij() 
    {
        efqamf = (uint)tmless.cilcdv(2);
        }
    public void onkphe(bool flag) 
    {
        if (((int)efqamf & tmless.cilcdv(2111)) != 0) {
        onkphh();
        }
        efqamf = efqamf << tmless.cilcdv(2) | (uint)(flag ? tmless.cilcdv(2) : tmless.cilcdv(0));
        }
    public bool onkphg() 
    {
        return (uint)((int)efqamf & tmless.cilcdv(2)) > (uint)tmless.cilcdv(0);
        }
    private void onkphh() 
    {
        if (efqamd == null) {
        efqamd = new uint[tmless.cilcdv(36)];
        }
        int index = efqame;
        efqame = index + tmless.cilcdv(2);
        efqamd[index] = efqamf;
        efqamf = (uint)tmless.cilcdv(2);
        int length = efqamd.Length;
        if (efqame < length) {
        return;
        }
        // Growth copies every stored word, so efqame stays a free slot in the new array.
        uint[] grown = new uint[tmless.cilcdv(4) * length];
        Array.Copy(efqamd, tmless.cilcdv(0), grown, tmless.cilcdv(0), length);
        efqamd = grown;
        }
    private void onkphi() 
    {
        if (efqame > tmless.cilcdv(0)) {
        int index = efqame - tmless.cilcdv(2);
        efqame = index;
        efqamf = efqamd[index];
        }
        }
    private uint[] efqamd;
    private int efqame;
    private uint efqamf;
    }
}
