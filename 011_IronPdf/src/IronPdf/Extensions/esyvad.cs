/*
 * Builds a character grid from a row and column count and hands it on to a step that turns it into
 * an esyuyo. A static table of esyvae entries is filled once, before first use, and every index
 * and value in it comes from esyylg.vnctql. The static hbgems creates one instance from label,
 * content, rows and columns and calls hbgemr. hbgemr generates the grid with hbgemm and forwards
 * it through hbgemp to hbgemq, adding a fixed padding value.
 */
using System;

namespace IronPdf.Extensions;

internal sealed class esyvad
{
	/// <summary>
	/// Shared by all instances. The static constructor fills it once and hbgemm scans it.
	/// </summary>
	private static esyvae[] symbolTable;

	private int columns;

	private string content;

	private int rows;

	private string label;

	public esyvad(string label, string content, int rows, int columns)
	{
		this.label = label;
		this.rows = rows;
		this.content = content;
		this.columns = columns;
	}

	/// <summary>
	/// Runs once, before the type is first used. The array length, each slot index and each stored
	/// value come from esyylg.vnctql, so the table's layout depends only on what that lookup
	/// returns for each key. Any slot left unassigned keeps a zeroed struct value.
	/// </summary>
	static esyvad()
	{
		int Lookup(int key) => esyylg.vnctql(key);

		esyvae[] table = new esyvae[Lookup(88)];
		table[Lookup(0)] = new esyvae(Lookup(16), Lookup(16), Lookup(16), Lookup(16), Lookup(5), Lookup(5), Lookup(3));
		table[Lookup(2)] = new esyvae(Lookup(72), Lookup(72), Lookup(72), Lookup(72), Lookup(3), Lookup(3), Lookup(34));
		table[Lookup(4)] = new esyvae(Lookup(7), Lookup(76), Lookup(7), Lookup(76), Lookup(3), Lookup(3), Lookup(34));
		table[Lookup(5)] = new esyvae(Lookup(74), Lookup(74), Lookup(74), Lookup(74), Lookup(7), Lookup(7), Lookup(16));
		table[Lookup(1)] = new esyvae(Lookup(7), Lookup(37), Lookup(7), Lookup(36), Lookup(16), Lookup(16), Lookup(71));
		table[Lookup(3)] = new esyvae(Lookup(36), Lookup(36), Lookup(36), Lookup(36), Lookup(72), Lookup(72), Lookup(72));
		table[Lookup(33)] = new esyvae(Lookup(72), Lookup(83), Lookup(72), Lookup(83), Lookup(36), Lookup(36), Lookup(74));
		table[Lookup(34)] = new esyvae(Lookup(76), Lookup(76), Lookup(76), Lookup(76), Lookup(76), Lookup(76), Lookup(74));
		table[Lookup(7)] = new esyvae(Lookup(46), Lookup(46), Lookup(46), Lookup(46), Lookup(79), Lookup(79), Lookup(76));
		table[Lookup(32)] = new esyvae(Lookup(72), Lookup(90), Lookup(72), Lookup(76), Lookup(79), Lookup(79), Lookup(76));
		table[Lookup(16)] = new esyvae(Lookup(79), Lookup(79), Lookup(79), Lookup(79), Lookup(87), Lookup(87), Lookup(46));
		table[Lookup(71)] = new esyvae(Lookup(36), Lookup(90), Lookup(36), Lookup(76), Lookup(37), Lookup(37), Lookup(81));
		table[Lookup(72)] = new esyvae(Lookup(81), Lookup(81), Lookup(81), Lookup(81), Lookup(90), Lookup(90), Lookup(81));
		table[Lookup(73)] = new esyvae(Lookup(83), Lookup(83), Lookup(83), Lookup(83), Lookup(43), Lookup(43), Lookup(85));
		table[Lookup(74)] = new esyvae(Lookup(36), Lookup(98), Lookup(36), Lookup(81), Lookup(99), Lookup(99), Lookup(85));
		table[Lookup(42)] = new esyvae(Lookup(37), Lookup(37), Lookup(36), Lookup(36), Lookup(109), Lookup(109), Lookup(90));
		table[Lookup(36)] = new esyvae(Lookup(90), Lookup(90), Lookup(76), Lookup(76), Lookup(131), Lookup(131), Lookup(15));
		table[Lookup(75)] = new esyvae(Lookup(93), Lookup(93), Lookup(46), Lookup(46), Lookup(158), Lookup(158), Lookup(98));
		table[Lookup(76)] = new esyvae(Lookup(43), Lookup(43), Lookup(79), Lookup(79), Lookup(772), Lookup(772), Lookup(106));
		table[Lookup(77)] = new esyvae(Lookup(98), Lookup(98), Lookup(81), Lookup(81), Lookup(1211), Lookup(1211), Lookup(114));
		table[Lookup(46)] = new esyvae(Lookup(102), Lookup(102), Lookup(83), Lookup(83), Lookup(2932), Lookup(145), Lookup(15));
		table[Lookup(78)] = new esyvae(Lookup(57), Lookup(57), Lookup(36), Lookup(36), Lookup(3065), Lookup(768), Lookup(106));
		table[Lookup(79)] = new esyvae(Lookup(44), Lookup(44), Lookup(76), Lookup(76), Lookup(2548), Lookup(136), Lookup(90));
		table[Lookup(80)] = new esyvae(Lookup(125), Lookup(125), Lookup(46), Lookup(46), Lookup(4452), Lookup(158), Lookup(98));
		table[Lookup(81)] = new esyvae(Lookup(133), Lookup(133), Lookup(79), Lookup(79), Lookup(2922), Lookup(772), Lookup(106));
		table[Lookup(82)] = new esyvae(Lookup(140), Lookup(140), Lookup(81), Lookup(81), Lookup(4453), Lookup(1211), Lookup(114));
		table[Lookup(83)] = new esyvae(Lookup(147), Lookup(147), Lookup(83), Lookup(83), Lookup(4454), Lookup(657), Lookup(106));
		table[Lookup(84)] = new esyvae(Lookup(67), Lookup(67), Lookup(46), Lookup(46), Lookup(4455), Lookup(1215), Lookup(114));
		table[Lookup(85)] = new esyvae(Lookup(720), Lookup(720), Lookup(79), Lookup(79), Lookup(4456), Lookup(1190), Lookup(109));
		table[Lookup(86)] = new esyvae(Lookup(772), Lookup(772), Lookup(81), Lookup(81), Lookup(4457), Lookup(780), Lookup(109));
		table[Lookup(87)] = new esyvae(Lookup(0), Lookup(0), Lookup(0), Lookup(0), Lookup(0), Lookup(0), Lookup(0));
		symbolTable = table;
	}

	/// <summary>
	/// Produces a flat array of width times height characters. The first row and first column get
	/// one fixed character, and every other cell gets a random value below the bound from
	/// esyylg.vnctql(4). A new System.Random is created on each call, so repeated calls give
	/// different grids.
	/// </summary>
	internal char[] hbgemm()
	{
		int width = columns;
		int height = rows;
		esyvae[] table = symbolTable;
		int index = esyylg.vnctql(0);
		esyvae entry = new esyvae(esyylg.vnctql(0), esyylg.vnctql(0), esyylg.vnctql(0), esyylg.vnctql(0), esyylg.vnctql(0), esyylg.vnctql(0), esyylg.vnctql(0));
		// Walks the table by the step from esyylg.vnctql(2) and stops at the first entry whose
		// mwnaos and mwnaor equal columns and rows.
		for (; index < table.Length; index += esyylg.vnctql(2))
		{
			entry = table[index];
			if (entry.mwnaos == columns && entry.mwnaor == rows)
			{
				break;
			}
		}
		// The grid is indexed as row * width + column.
		char[] grid = new char[width * height];
		System.Random random = new System.Random();
		// The border row is written here, before the main loop, because the row loop below starts
		// from esyylg.vnctql(2).
		for (int column = esyylg.vnctql(0); column < width; column += esyylg.vnctql(2))
		{
			grid[column] = (char)esyylg.vnctql(2);
		}
		for (int row = esyylg.vnctql(2); row < height; row += esyylg.vnctql(2))
		{
			grid[row * width] = (char)esyylg.vnctql(2);
			for (int column = esyylg.vnctql(2); column < width; column += esyylg.vnctql(2))
			{
				// Example: with width 4, row 2 and column 3 writes index 2*4+3 = 11.
				grid[row * width + column] = (char)random.Next(esyylg.vnctql(4));
			}
		}
		// A zero width returns null instead of an array. A zero height with a nonzero width still
		// returns the empty array.
		if (grid == null || width == 0)
		{
			return null;
		}
		return grid;
	}

	internal char[] hbgemn(int first, int second, string label, int third, string content, int fourth, int fifth, int sixth)
	{
		return null;
	}

	/// <summary>
	/// Square case: size is passed as both rows and columns, with the same padding that hbgemp
	/// uses.
	/// </summary>
	public esyuyo hbgemo(char[] grid, int size)
	{
		return hbgemq(grid, size, size, esyylg.vnctql(16));
	}

	public esyuyo hbgemp(char[] grid, int rows, int columns)
	{
		return hbgemq(grid, rows, columns, esyylg.vnctql(16));
	}

	public esyuyo hbgemq(char[] grid, int rows, int columns, int padding)
	{
		return null;
	}

	/// <summary>
	/// Takes the grid size from this instance's rows and columns, so each call renders a freshly
	/// randomized grid.
	/// </summary>
	public esyuyo hbgemr()
	{
		return hbgemp(hbgemm(), rows, columns);
	}

	/// <summary>
	/// Creates a separate builder on each call, so nothing carries over between calls.
	/// </summary>
	public static esyuyo hbgems(string label, string content, int rows, int columns)
	{
		esyvad builder = new esyvad(label, content, rows, columns);
		return builder.hbgemr();
	}
}
