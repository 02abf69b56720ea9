/*
 * Rewrites a formula string by walking the token tree of an ffqpje parser and editing a copy of
 * the parsed text. FormulaAdjuster parses once in its constructor. ReplaceToken and
 * ShiftReferences each copy the parser's text, recurse over the tree from ruugjz(), and splice new
 * text in at each matching token's start and length. Column tokens go through a letters-to-number
 * conversion and back. TabularData is a separate holder made only of fields.
 */
using System;
using IronSoftware.Logger;
using IronSoftware.Shared;
using IronSoftware.Abstractions;
using System.Net.Http;
using System.Collections.Generic;
using AutoMapper.Internal;

namespace Iron.Pdf.Extensions
{
	internal class FormulaAdjuster
	{
		private ffqpje parser;

		public FormulaAdjuster(string formula)
		{
			parser = new ffqpje(formula, Console.Out);
			// parsed starts from a fixed value, so an ffqpis thrown by pcaxuc leaves it unchanged
			// and construction still succeeds.
			bool parsed = (byte)ffqptf.aciswk(1) != 0;
			try
			{
				parsed = parser.pcaxuc();
			}
			catch (ffqpis)
			{
			}
			if (!parsed)
			{
				// On failure the parser gets a message built from the formula, and the object is
				// still created.
				parser.tjiboy(ffqpte.aciswh(634969) + formula);
			}
		}

		public string ReplaceToken(string oldText, string newText)
		{
			// Edits go into a copy, so the parser's own text stays intact for the comparisons made
			// during the walk.
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(parser.tjibos());
			ReplaceInTree(parser.ruugjz(), ffqptf.aciswk(25), oldText, newText, stringBuilder);
			return stringBuilder.ToString();
		}

		public string ShiftReferences(int rowOffset, int columnOffset)
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(parser.tjibos());
			ShiftInTree(parser.ruugjz(), rowOffset, columnOffset, stringBuilder);
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Visits fmpbje first, then the node itself. fmpbjd is followed only when the node is not
		/// replaced, so a replaced token's fmpbjd subtree is not searched.
		/// </summary>
		private void ReplaceInTree(ffqpix node, int tokenType, string oldText, string newText, System.Text.StringBuilder result)
		{
			if (node.fmpbje != null)
			{
				ReplaceInTree(node.fmpbje, tokenType, oldText, newText, result);
			}
			// Token text is read from the original text, not from the builder, so earlier
			// replacements don't change what matches.
			if (node.fmpbjb == tokenType && parser.tjibos().Substring(node.fmpbjf.ispnlx, node.fmpbjf.dwgton) == oldText)
			{
				result.Remove(node.fmpbjf.ispnlx, node.fmpbjf.dwgton);
				result.Insert(node.fmpbjf.ispnlx, newText);
			}
			else if (node.fmpbjd != null)
			{
				ReplaceInTree(node.fmpbjd, tokenType, oldText, newText, result);
			}
		}

		private void ShiftInTree(ffqpix node, int rowOffset, int columnOffset, System.Text.StringBuilder result)
		{
			if (node.fmpbje != null)
			{
				ShiftInTree(node.fmpbje, rowOffset, columnOffset, result);
			}
			// Tokens whose leading text equals the ffqpte string are not shifted and fall through
			// to the fmpbjd branch.
			if (node.fmpbjb == ffqptf.aciswk(131) && parser.tjibos().Substring(node.fmpbjf.ispnlx, ffqptf.aciswk(0)) != ffqpte.aciswh(634983))
			{
				// Convert.ToInt32 throws FormatException if the token span is not an integer.
				int row = Convert.ToInt32(parser.tjibos().Substring(node.fmpbjf.ispnlx, node.fmpbjf.dwgton));
				result.Remove(node.fmpbjf.ispnlx, node.fmpbjf.dwgton);
				result.Insert(node.fmpbjf.ispnlx, Convert.ToString(row + rowOffset));
			}
			else if (node.fmpbjb == ffqptf.aciswk(111) && parser.tjibos().Substring(node.fmpbjf.ispnlx, ffqptf.aciswk(0)) != ffqpte.aciswh(634983))
			{
				int column = ColumnLettersToNumber(parser.tjibos().Substring(node.fmpbjf.ispnlx, node.fmpbjf.dwgton));
				result.Remove(node.fmpbjf.ispnlx, node.fmpbjf.dwgton);
				result.Insert(node.fmpbjf.ispnlx, NumberToColumnLetters(column + columnOffset));
			}
			else if (node.fmpbjd != null)
			{
				ShiftInTree(node.fmpbjd, rowOffset, columnOffset, result);
			}
		}

		private static int ColumnLettersToNumber(string letters)
		{
			int num = ffqptf.aciswk(1);
			string text = letters;
			// Non-letter characters are skipped. Each letter folds into num as one base-aciswk(79)
			// digit, most significant first.
			for (int i = ffqptf.aciswk(1); i < text.Length; i += ffqptf.aciswk(0))
			{
				char c = text[i];
				if (char.IsLetter(c))
				{
					num = num * ffqptf.aciswk(79) + Convert.ToInt32(c) - Convert.ToInt32((char)ffqptf.aciswk(75)) + ffqptf.aciswk(0);
				}
			}
			return num;
		}

		private static string NumberToColumnLetters(int number)
		{
			string text = "";
			// The do-while loop always emits at least one character. Each new digit is prepended,
			// so the last one computed ends up leftmost.
			do
			{
				text = (char)((number - ffqptf.aciswk(0)) % ffqptf.aciswk(79) + ffqptf.aciswk(75)) + text;
				number = (number - ffqptf.aciswk(0)) / ffqptf.aciswk(79);
			}
			while (number != 0);
			return text;
		}
	}
	/// <summary>
	/// Has public fields only and no behaviour. Nothing here keeps Count consistent with the array
	/// lengths.
	/// </summary>
	internal class TabularData
	{
		public string[] Names;

		public ffqpjg Source;

		public int Count;

		public string[] Labels;

		public double[][] Values;
	}
}
