/*
 * Holds twenty-one shared fvdves values that are built once, the first time the class is used, and
 * read by other code through its static fields. Each value is made the same way. fvedlo.igfdbp and
 * fvedlp.igfdbs each take a number and give one argument, fvdvhf.lgbvvv takes those two arguments,
 * and the fvdves constructor wraps what it returns.
 */
namespace IronPdf.Extensions;

/// <summary>
/// The only constructor is protected and the class is abstract, so it can't be created directly;
/// its fields are reached through the type name, with no instance needed.
/// </summary>
internal abstract class NameTable
{
	public static readonly fvdves Name1;

	public static readonly fvdves Name2;

	public static readonly fvdves Name3;

	public static readonly fvdves Name4;

	public static readonly fvdves Name5;

	public static readonly fvdves Name6;

	public static readonly fvdves Name7;

	public static readonly fvdves Name8;

	public static readonly fvdves Name9;

	public static readonly fvdves Name10;

	public static readonly fvdves Name11;

	public static readonly fvdves Name12;

	public static readonly fvdves Name13;

	public static readonly fvdves Name14;

	public static readonly fvdves Name15;

	public static readonly fvdves Name16;

	public static readonly fvdves Name17;

	public static readonly fvdves Name18;

	public static readonly fvdves Name19;

	public static readonly fvdves Name20;

	public static readonly fvdves Name21;

	protected NameTable()
	{
	}

	/// <summary>
	/// Runs once, before the first access to any static field, so every field is set by the time
	/// any of them is read. The assignments don't follow the field numbers, but none of them reads
	/// another field, so their order has no effect on any value.
	/// </summary>
	static NameTable()
	{
		Name1 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30F7D), fvedlp.igfdbs(2975)));
		// Name20 and Name18 are built from the same pair of arguments, as are Name19 and Name21
		// further down; each still gets its own new fvdves.
		Name20 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30F25), fvedlp.igfdbs(3014)));
		Name13 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30F14), fvedlp.igfdbs(2382)));
		Name18 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30F25), fvedlp.igfdbs(3014)));
		Name17 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30ECB), fvedlp.igfdbs(3015)));
		Name16 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30EBA), fvedlp.igfdbs(3016)));
		Name6 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30E69), fvedlp.igfdbs(3017)));
		Name10 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30E51), fvedlp.igfdbs(519)));
		Name9 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30E00), fvedlp.igfdbs(3020)));
		Name4 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30DF7), fvedlp.igfdbs(3021)));
		Name19 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30DDC), fvedlp.igfdbs(3022)));
		Name2 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30D93), fvedlp.igfdbs(3023)));
		Name5 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30D78), fvedlp.igfdbs(1124)));
		Name3 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30D20), fvedlp.igfdbs(3024)));
		Name14 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30D0D), fvedlp.igfdbs(3025)));
		Name12 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30CFC), fvedlp.igfdbs(1975)));
		Name8 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30CB3), fvedlp.igfdbs(3027)));
		Name21 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30DDC), fvedlp.igfdbs(3022)));
		Name11 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30C62), fvedlp.igfdbs(1002)));
		Name7 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30C51), fvedlp.igfdbs(3029)));
		Name15 = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30C00), fvedlp.igfdbs(1440)));
	}
}
