/*
 * Resolves an index to a row of bytes. When indices is null it returns rows[i] directly; otherwise
 * it looks up indices[i + offset] and returns that row.
 */
namespace IronPdf.Extensions;

/// <summary>
/// Indexes into bytes either directly or indirectly.
/// </summary>
internal sealed class oqlddj
{
	private byte[][]  rows;
	private int[]     indices;
	private int       offset;

	public oqlddj() { }

	public oqlddj(byte[][] rows, int[] indices, int offset) { Set(rows, indices, offset); }

	public void Set(byte[][] rows, int[] indices, int offset)
	{
		this.rows = rows;
		this.indices = indices;
		this.offset = offset;
	}

    [System.Runtime.CompilerServices.IndexerName("xfdnib")]
	public byte[] this[int i]
	{get { return indices == null ? rows[i] : rows[indices[i + offset]]; } }
}
