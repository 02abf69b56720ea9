/*
 * Holds catalog-level settings and writes them to a stream as a fixed sequence of text tokens and
 * numbers. Four numbers come from the constructor, while extraValue and the two modes come from
 * setters. CatalogWriter sets the two flags from its own entries just before it calls yasrdg, so
 * they must be set before this block is written for their tokens to appear.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class CatalogOptions : oqlftl
	{
		/// <summary>
		/// FirstMode and SecondMode constants are the only values the two switches in yasrdg match;
		/// any other mode value writes no token for that slot.
		/// </summary>
		public const int FirstModeTwo = 2;

		public const int FirstModeOne = 1;

		public const int FirstModeZero = 0;

		public const int SecondModeOne = 1;

		public const int SecondModeZero = 0;

		public const int SecondModeTwo = 2;

		private readonly int fitPage;

		/// <summary>
		/// Changed only through SetFirstFlag and SetSecondFlag; CatalogWriter turns them on when
		/// its entries contain particular keys.
		/// </summary>
		private bool firstFlag;

		private bool secondFlag;

		private readonly int bookmarkItem;

		private readonly int documentLayoutAndAction;

		private bool enabled;

		private readonly int openDocumentAction;

		private int extraValue;

		private int firstMode;

		private int secondMode;

		public CatalogOptions(int openDocumentAction, int bookmarkItem, int documentLayoutAndAction, int fitPage)
		{
			this.openDocumentAction = openDocumentAction;
			this.bookmarkItem = bookmarkItem;
			this.documentLayoutAndAction = documentLayoutAndAction;
			this.fitPage = fitPage;
		}

		protected internal void SetFirstFlag(bool value)
		{
			firstFlag = value;
		}

		protected internal void SetSecondFlag(bool value)
		{
			secondFlag = value;
		}

		public bool IsEnabled()
		{
			return enabled;
		}

		public void SetEnabled(bool value)
		{
			enabled = value;
		}

		public void SetFirstMode(int value)
		{
			firstMode = value;
		}

		public void SetSecondMode(int value)
		{
			secondMode = value;
		}

		public void SetExtraValue(int value)
		{
			extraValue = value;
		}

		/// <summary>
		/// Writes five label and number pairs in fixed order, then one token for each mode, each
		/// flag's token only when that flag is true, and last one of two closing tokens. For
		/// example, firstMode 1, secondMode 0, both flags false and enabled true give the five
		/// pairs, the mode-1 token, the secondMode-0 token and the enabled token.
		/// </summary>
		public override void yasrdg(Stream stream)
		{
			WriteText(stream, oqlkwk.mkhgyn(290877));
			WriteNumber(stream, bookmarkItem);
			WriteText(stream, oqlkwk.mkhgyn(290855));
			WriteNumber(stream, openDocumentAction);
			WriteText(stream, oqlkwk.mkhgyn(290847));
			WriteNumber(stream, documentLayoutAndAction);
			WriteText(stream, oqlkwk.mkhgyn(290868));
			WriteNumber(stream, fitPage);
			WriteText(stream, oqlkwk.mkhgyn(290857));
			WriteNumber(stream, extraValue);
			switch (firstMode)
			{
				case FirstModeZero:
					WriteText(stream, oqlkwk.mkhgyn(290833));
					break;
				case FirstModeOne:
					WriteText(stream, oqlkwk.mkhgyn(290826));
					break;
				case FirstModeTwo:
					WriteText(stream, oqlkwk.mkhgyn(290937));
					break;
			}
			if (firstFlag)
			{
				WriteText(stream, oqlkwk.mkhgyn(290924));
			}
			switch (secondMode)
			{
				case SecondModeZero:
					WriteText(stream, oqlkwk.mkhgyn(290915));
					break;
				case SecondModeOne:
					WriteText(stream, oqlkwk.mkhgyn(290900));
					break;
				case SecondModeTwo:
					WriteText(stream, oqlkwk.mkhgyn(290891));
					break;
			}
			if (secondFlag)
			{
				WriteText(stream, oqlkwk.mkhgyn(291004));
			}
			// Exactly one of the two closing tokens is written; the return skips the other one.
			if (enabled)
			{
				WriteText(stream, oqlkwk.mkhgyn(290995));
				return;
			}
			WriteText(stream, oqlkwk.mkhgyn(290982));
		}

		/// <summary>
		/// Uses the inherited gcavej to turn the number into bytes, while WriteText goes through
		/// oqlfqt.auxk.
		/// </summary>
		private void WriteNumber(Stream stream, int value)
		{
			byte[] bytes = gcavej(value);
			stream.Write(bytes, 0, bytes.Length);
		}

		private static void WriteText(Stream stream, string value)
		{
			byte[] bytes = oqlfqt.auxk(value);
			stream.Write(bytes, 0, bytes.Length);
		}
	}
}
