/*
 * Builds text in two stages, both tracked by the total length xtvyik. While that length stays at
 * or under a threshold, chars go into the StringBuilder xtvyif. Past the threshold they fill
 * fixed-size char chunks listed in xtvyig, where xtvyih counts chunks and xtvyii/xtvyij are the
 * current chunk and position. ToString joins the chunks after the xtvyif prefix and then releases
 * them. Released chunks stay only as weak references, which jxsseg reuses if they are still alive.
 */
using global::System;
using global::System.Text;

namespace IronPdf.Extensions {
  internal sealed partial class tmleik {

    public tmleik() 
    {
        }
    public int dicitz {
        get {
        return xtvyik;
        }
        set {
        // Only shrinking is allowed. Zero clears through jxssec, and other values truncate through
        // jxssei.
        if (value < tmless.cilcdv(0) || value > xtvyik) {
        throw new ArgumentOutOfRangeException(tmlesr.cilcds(705554));
        }
        if (value == 0) {
        jxssec();
        return;
        }
        jxssei(value);
        }
        }
    public void jxssdy(char ch) 
    {
        // Past the threshold, new chars go to chunks while the earlier prefix stays in xtvyif.
        if (xtvyik + tmless.cilcdv(2) > tmless.cilcdv(1180)) {
        if (xtvyii == null) {
        jxssee();
        }
        if (xtvyij == xtvyii.Length) {
        jxsseg();
        }
        int index = xtvyij;
        xtvyij = index + tmless.cilcdv(2);
        xtvyii[index] = ch;
        } else {
        if (xtvyif == null) {
        xtvyif = new StringBuilder();
        }
        xtvyif.Append(ch);
        }
        xtvyik += tmless.cilcdv(2);
        }
    public void jxssea(string text) 
    {
        jxsseb(text, tmless.cilcdv(0), text.Length);
        }
    public void jxssec() 
    {
        // Past the threshold the builder is dropped and the chunks released. Below it the builder
        // is only emptied for reuse.
        if (xtvyik > tmless.cilcdv(1180)) {
        if (xtvyii != null) {
        jxssed();
        }
        xtvyif = null;
        } else if (xtvyif != null) {
        xtvyif.Length = tmless.cilcdv(0);
        }
        xtvyik = tmless.cilcdv(0);
        }
    internal void jxssed() 
    {
        if (xtvyig != null) {
        // jxsseh swaps each chunk's strong array for a weak reference so that jxsseg can reuse it.
        for (int i = tmless.cilcdv(0); i < xtvyih; i += tmless.cilcdv(2)) {
        jxsseh(ref xtvyig[i]);
        }
        xtvyii = null;
        }
        xtvyij = tmless.cilcdv(0);
        xtvyih = tmless.cilcdv(0);
        }
    public override string ToString() 
    {
        // Merging is skipped when no chunk is in use, or when xtvyih equals that same offset and
        // the current chunk is empty.
        if (xtvyik > tmless.cilcdv(1180) && xtvyih != 0 && (xtvyih != tmless.cilcdv(2) || xtvyij != 0)) {
        if (xtvyif == null) {
        xtvyif = new StringBuilder(xtvyik);
        } else {
        xtvyif.Capacity = xtvyik;
        }
        // remaining counts the chars held in chunks. Full chunks are copied whole and the last one
        // only up to remaining, because it may be partly filled.
        int remaining = xtvyik - xtvyif.Length;
        for (int i = tmless.cilcdv(0); i < xtvyih - tmless.cilcdv(2); i += tmless.cilcdv(2)) {
        char[] chunk = xtvyig[i].bwjkom;
        xtvyif.Append(chunk, tmless.cilcdv(0), chunk.Length);
        remaining -= chunk.Length;
        }
        xtvyif.Append(xtvyig[xtvyih - tmless.cilcdv(2)].bwjkom, tmless.cilcdv(0), remaining);
        // Once the chunks are released, later calls read xtvyif directly.
        jxssed();
        return xtvyif.ToString();
        }
        return xtvyif != null ? xtvyif.ToString() : string.Empty;
        }
    private void jxssee() 
    {
        if (xtvyig != null) {
        jxsseg();
        return;
        }
        // First use creates the table and one chunk. Later calls go to jxsseg because the table
        // exists.
        xtvyii = new char[tmless.cilcdv(1180)];
        xtvyig = new bqiucm[tmless.cilcdv(1)];
        xtvyig[tmless.cilcdv(0)].bwjkom = xtvyii;
        xtvyih = tmless.cilcdv(2);
        }
    private void jxsseg() 
    {
        // The table grows by a multiple when the count plus the offset reaches its length.
        if (xtvyih + tmless.cilcdv(2) == xtvyig.Length) {
        bqiucm[] grown = new bqiucm[xtvyig.Length * tmless.cilcdv(4)];
        Array.Copy(xtvyig, tmless.cilcdv(0), grown, tmless.cilcdv(0), xtvyig.Length);
        xtvyig = grown;
        }
        char[] chunk = null;
        // A weakly held chunk that is still alive is reused and its reference cleared. Otherwise a
        // new chunk is allocated.
        WeakReference reference = xtvyig[xtvyih].bwjkon;
        if (reference != null) {
        chunk = (char[])reference.Target;
        }
        if (chunk != null) {
        reference.Target = null;
        } else {
        chunk = new char[tmless.cilcdv(1180)];
        }
        xtvyii = chunk;
        int index = xtvyih;
        xtvyih = index + tmless.cilcdv(2);
        xtvyig[index].bwjkom = chunk;
        xtvyij = tmless.cilcdv(0);
        }
    private void jxsseh(ref tmleik.bqiucm chunk) 
    {
        if (chunk.bwjkon == null) {
        chunk.bwjkon = new WeakReference(chunk.bwjkom);
        } else {
        chunk.bwjkon.Target = chunk.bwjkom;
        }
        chunk.bwjkom = null;
        }
    private void jxssei(int length) 
    {
        if (length == xtvyik) {
        return;
        }
        if (xtvyik > tmless.cilcdv(1180)) {
        // A negative remaining means the cut falls inside the xtvyif prefix, so the prefix is
        // truncated and all chunks released.
        int remaining = length - (xtvyif != null ? xtvyif.Length : 0);
        if (remaining < 0) {
        xtvyif.Length = length;
        jxssed();
        }
        int i = tmless.cilcdv(0);
        // Skip the chunks the new length fully covers. The chunk where the cut lands becomes
        // current at the cut position, and later chunks are released.
        while (i < xtvyih && remaining >= xtvyig[i].bwjkom.Length) {
        remaining -= xtvyig[i].bwjkom.Length;
        i += tmless.cilcdv(2);
        }
        if (i < xtvyih) {
        xtvyii = xtvyig[i].bwjkom;
        xtvyij = remaining;
        i += tmless.cilcdv(2);
        int count = i;
        while (i < xtvyih) {
        jxsseh(ref xtvyig[i]);
        i += tmless.cilcdv(2);
        }
        xtvyih = count;
        }
        } else {
        // Below the threshold all text is in xtvyif, so truncating it is enough.
        xtvyif.Length = length;
        }
        xtvyik = length;
        }
    /// <summary>
    /// bwjkom is the live array and bwjkon is the weak reference kept after release.
    /// </summary>
    private struct bqiucm {
        internal char[] bwjkom;
        internal WeakReference bwjkon;
        }
    private StringBuilder xtvyif;
    private tmleik.bqiucm[] xtvyig;
    private int xtvyih;
    private char[] xtvyii;
    private int xtvyij;
    /// <summary>
    /// Logical total length, counting chars in both xtvyif and the chunks.
    /// </summary>
    private int xtvyik;
    private const int xtvyil=65536;
    private const int xtvyim=4;
    private const int xtvyin=65536;
    private const int xtvyio=16;
    }
}
