/*
 * Value record of seven integers, stored in constructor-argument order; esyvad's static table
 * holds one of these per slot.
 */
namespace IronPdf.Extensions;

internal struct esyvae
{
	public int Rows;

	public int Columns;

	public int mwnaot;

	public int mwnaou;

	public int mwnaov;

	public int mwnaow;

	public int mwnaox;

	public esyvae(int rows, int columns, int valueA, int valueB, int valueC, int valueD, int valueE)
	{
		Rows = rows;
		Columns = columns;
		mwnaot = valueA;
		mwnaou = valueB;
		mwnaov = valueC;
		mwnaow = valueD;
		mwnaox = valueE;
	}
}
