/*
 * Writes extracted tables to CSV. The two eashwt entry points coerce the options, and WriteTable
 * or WriteTables builds the whole text in memory and writes it in one call. FormatRow turns each
 * row into one delimited line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using IronPdf.Extractions;

namespace Iron.Pdf.Extensions
{
	internal class eashwr : eashwt
	{
		public ExportFormat uwawwj
		{
			get
			{
				return (ExportFormat)easilm.ncmkjp(1);
			}
		}

		void eashwt.yxaqgu(TableObject table, string filePath, ExportOptionsBase options)
		{
			// Options of any other type, or null, are replaced by a fresh CsvExportOptions, so the
			// defaults apply silently.
			CsvExportOptions csvExportOptions = options as CsvExportOptions ?? new CsvExportOptions();
			eashwr.WriteTable(table, filePath, csvExportOptions);
		}

		void eashwt.yxaqgv(List<TableObject> tables, string filePath, ExportOptionsBase options)
		{
			CsvExportOptions csvExportOptions = options as CsvExportOptions ?? new CsvExportOptions();
			eashwr.WriteTables(tables, filePath, csvExportOptions);
		}

		private static void WriteTable(TableObject table, string filePath, CsvExportOptions options)
		{
			if (table == null)
			{
				throw new ArgumentNullException(easill.ncmkjm(2761));
			}
			if (string.IsNullOrEmpty(filePath))
			{
				throw new ArgumentException(easill.ncmkjm(2741), easill.ncmkjm(2665));
			}
			StringBuilder stringBuilder = new StringBuilder(easilm.ncmkjp(70));
			if (options.IncludeHeaders && table.HasHeaders)
			{
				foreach (TableRow tableRow in table.HeaderRows)
				{
					stringBuilder.AppendLine(eashwr.FormatRow(tableRow, options));
				}
			}
			foreach (TableRow tableRow2 in table.DataRows)
			{
				// All returns true on an empty cell list, so a row with no cells counts as empty
				// and is dropped unless IncludeEmptyRows is set.
				if (!options.IncludeEmptyRows && tableRow2.Cells.All((TableCell c) => c.IsEmpty))
				{
					continue;
				}
				stringBuilder.AppendLine(eashwr.FormatRow(tableRow2, options));
			}
			// Overwrites any existing file, using the encoding from the options.
			File.WriteAllText(filePath, stringBuilder.ToString(), options.TextEncoding);
		}

		private static void WriteTables(List<TableObject> tables, string filePath, CsvExportOptions options)
		{
			if (tables == null)
			{
				throw new ArgumentNullException(easill.ncmkjm(2629));
			}
			if (string.IsNullOrEmpty(filePath))
			{
				throw new ArgumentException(easill.ncmkjm(2643), easill.ncmkjm(2579));
			}
			StringBuilder csvContent = new StringBuilder(easilm.ncmkjp(75));
			foreach (TableObject tableObject in tables)
			{
				// Each table starts with a marker line holding its page number and ends with a
				// blank line; an empty list writes an empty file.
				csvContent.AppendLine($"{easill.ncmkjm(2545)}{tableObject.PageNumber}");
				if (options.IncludeHeaders && tableObject.HasHeaders)
				{
					foreach (TableRow tableRow in tableObject.HeaderRows)
					{
						csvContent.AppendLine(eashwr.FormatRow(tableRow, options));
					}
				}
				foreach (TableRow tableRow2 in tableObject.DataRows)
				{
					if (!options.IncludeEmptyRows && tableRow2.Cells.All((TableCell c) => c.IsEmpty))
					{
						continue;
					}
					csvContent.AppendLine(eashwr.FormatRow(tableRow2, options));
				}
				csvContent.AppendLine();
			}
			File.WriteAllText(filePath, csvContent.ToString(), options.TextEncoding);
		}

		private static string FormatRow(TableRow row, CsvExportOptions options)
		{
			List<string> list = new List<string>(row.CellCount);
			foreach (TableCell tableCell in row.Cells)
			{
				string text = tableCell.Text ?? "";
				// Origin cells keep their own text, plus a RowSpan and ColSpan annotation only in
				// the span mode matching that constant. Covered cells are rewritten by mode, and a
				// mode with no case keeps the covered cell's own text.
				if (!tableCell.IsCoveredBySpan)
				{
					if (tableCell.HasSpan && (int)options.SpanMode == easilm.ncmkjp(5))
					{
						text += $"{easill.ncmkjm(2428)}{tableCell.RowSpan}{easill.ncmkjm(2382)}{tableCell.ColSpan}{easill.ncmkjm(2395)}";
					}
				}
				else
				{
					switch (options.SpanMode)
					{
					case SpanHandlingMode.Repeat:
						text = tableCell.SpanOriginCell?.Text ?? "";
						break;
					case SpanHandlingMode.Empty:
						text = "";
						break;
					case SpanHandlingMode.Annotate:
						text = easill.ncmkjm(2481);
						break;
					}
				}
				// The replacement runs before the quoting test, so that test sees the replaced
				// text.
				text = text.Replace(easill.ncmkjm(2393), options.CsvNewlineReplacement);
				// Example: with CsvQuoteStrings off, a cell containing the delimiter is wrapped in
				// the marker string, with inner markers rewritten first. A cell containing neither
				// is written unchanged.
				if (options.CsvQuoteStrings || text.Contains(options.CsvDelimiter) || text.Contains(easill.ncmkjm(2389)))
				{
					text = string.Concat(new string[]
					{
						easill.ncmkjm(2389),
						text.Replace(easill.ncmkjm(2389), easill.ncmkjm(2314)),
						easill.ncmkjm(2389)
					});
				}
				list.Add(text);
			}
			return string.Join(options.CsvDelimiter, list);
		}
	}
}
