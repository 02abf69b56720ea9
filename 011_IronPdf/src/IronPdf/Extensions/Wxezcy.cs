/*
 * Turns a page (wxeyyl) into a printer byte stream. The constructor checks the page's mode, copies
 * its size and margins, and loads its dot data into dotLines. yprppd later writes the command
 * sequence followed by that data. The command arrays and the xkfsbx lookup table are built once in
 * the static constructor and shared by every instance. The mode chosen at construction decides
 * both how the dot data is read and which resolution command is written, while btsdvi and btsdvj
 * only change the output if called before yprppd.
 */
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// 拡張機能クラス
	/// </summary>
	sealed class wxezcy : wxezar
	{
		private const int SettingCount = 15;

		/// <summary>
		/// モード指定コマンド
		/// </summary>
		private static readonly byte[] ModeCommand;

		/// <summary>
		/// イメージデータ指定コマンド
		/// </summary>
		private static readonly byte[] ImageDataCommand;

		/// <summary>
		/// 初期化コマンド
		/// </summary>
		private static readonly byte[] InitializeCommand;

		/// <summary>
		/// ページ設定コマンド
		/// </summary>
		private static readonly byte[] PageSetupCommand;

		/// <summary>
		/// 解像度コマンド（モード 1）
		/// </summary>
		private static readonly byte[] ResolutionCommand1;

		/// <summary>
		/// 解像度コマンド（モード 2, 3）
		/// </summary>
		private static readonly byte[] ResolutionCommand2;

		/// <summary>
		/// 横位置コマンド
		/// </summary>
		private static readonly byte[] HorizontalOffsetCommand;

		/// <summary>
		/// 縦位置コマンド
		/// </summary>
		private static readonly byte[] VerticalOffsetCommand;

		/// <summary>
		/// 縦倍率コマンド
		/// </summary>
		private static readonly byte[] VerticalScaleCommand;

		/// <summary>
		/// 横倍率コマンド
		/// </summary>
		private static readonly byte[] HorizontalScaleCommand;

		/// <summary>
		/// 単位指定コマンド
		/// </summary>
		private static readonly byte[] UnitCommand;

		/// <summary>
		/// 解像度コマンド（モード 4, 6）
		/// </summary>
		private static readonly byte[] ResolutionCommand3;

		/// <summary>
		/// ドット対応テーブル
		/// </summary>
		public static readonly byte[] xkfsbx;

		/// <summary>
		/// 用紙選択値
		/// </summary>
		private int paperSelection;

		/// <summary>
		/// 用紙幅
		/// </summary>
		private readonly float pageWidth;

		/// <summary>
		/// ドットデータリスト
		/// </summary>
		private readonly byte[][] dotLines;

		/// <summary>
		/// モード選択値
		/// </summary>
		private readonly int mode;

		/// <summary>
		/// 印字可能領域左位置
		/// </summary>
		private readonly float leftMargin;

		/// <summary>
		/// 印字可能領域上位置
		/// </summary>
		private readonly float topMargin;

		/// <summary>
		/// ジョブの開始・終了コマンドを出力するか否か
		/// </summary>
		private bool standalone;

		/// <summary>
		/// 用紙高さ
		/// </summary>
		private readonly float pageHeight;

		/// <summary>
		/// 静的 コンストラクタ
		/// </summary>
		static wxezcy()
		{
			// Each command array comes from passing a string from wxfbbi.ohecxb through
			// wxeyxy.qutsue; after this constructor the arrays are only read, and yprppd writes
			// them verbatim.
			ModeCommand = wxeyxy.qutsue(wxfbbi.ohecxb("CAM0xoCEgtrJ8fP5y+j/ze7hn65nqsdDu4DLmre3vLG+w77xxabc/eSMwJyEwbT6ybXxysr4", 58559));
			ImageDataCommand = wxeyxy.qutsue(wxfbbi.ohecxb("CcuRxZbl2YnO89XSxMnOxac=", 63476));
			InitializeCommand = wxeyxy.qutsue(wxfbbi.ohecxb("CcuRxZbl2YnO89XSxMXkyIE=", 60530));
			PageSetupCommand = wxeyxy.qutsue(wxfbbi.ohecxb("CCM0wJu9wqnBqNeh1Ke1", 62607));
			ResolutionCommand1 = wxeyxy.qutsue(wxfbbi.ohecxb("CCM0wZq2m8Ssm8e6xMLVw728rQ==", 62219));
			ResolutionCommand2 = wxeyxy.qutsue(wxfbbi.ohecxb("CCM0wZq2m8Ssm8e6xMLVw7y8sw==", 59340));
			HorizontalOffsetCommand = wxeyxy.qutsue(wxfbbi.ohecxb("CCM0xKzGiMLXxK3dycTJtanL", 58653));
			VerticalOffsetCommand = wxeyxy.qutsue(wxfbbi.ohecxb("CCM0xKzGiNDO986hxqHEoaM=", 63346));
			VerticalScaleCommand = wxeyxy.qutsue(wxfbbi.ohecxb("CCM0xKzGiNDO986hxc/ZtKM=", 61847));
			HorizontalScaleCommand = wxeyxy.qutsue(wxfbbi.ohecxb("CCM0wK69lMLXxK3dw9TWuMqh", 63534));
			UnitCommand = wxeyxy.qutsue(wxfbbi.ohecxb("CcuRxZbl3q7BmN3NwaU=", 57355));
			ResolutionCommand3 = wxeyxy.qutsue(wxfbbi.ohecxb("CA==", 57992));
			xkfsbx = new byte[wxfbbf.ohecwr(233)];

			// ドット対応テーブルの初期化
			char value = (char)wxfbbf.ohecwr(98);
			// Fills xkfsbx as a grid of slots, each wxfbbf.ohecwr(6) bytes wide and indexed by row
			// times wxfbbf.ohecwr(37) plus column. The slot for pair (a, b) gets the character of
			// row a in its first byte and the character of row b in its second, so each slot holds
			// a two-character code for its index.
			for (int row = wxfbbf.ohecwr(0); row < wxfbbf.ohecwr(37); row += wxfbbf.ohecwr(1))
			{
				for (int column = wxfbbf.ohecwr(0); column < wxfbbf.ohecwr(37); column += wxfbbf.ohecwr(1))
				{
					byte entry = (byte)value;
					xkfsbx[(column * wxfbbf.ohecwr(37) + row) * wxfbbf.ohecwr(6) + wxfbbf.ohecwr(1)] = entry;
					xkfsbx[(row * wxfbbf.ohecwr(37) + column) * wxfbbf.ohecwr(6)] = entry;
				}
				// The character advances once per row and jumps to wxfbbf.ohecwr(141) on reaching
				// wxfbbf.ohecwr(63), so the row codes skip that range.
				value = (char)(value + wxfbbf.ohecwr(1));
				if (value == wxfbbf.ohecwr(63))
				{
					value = (char)wxfbbf.ohecwr(141);
				}
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="driver">ドライバークラス</param>
		/// <param name="source">ページインスタンス</param>
		public wxezcy(wxezdj driver, wxeyyl source) : base(driver)
		{
			// mode must be assigned before CreateDotLines runs, because that method branches on
			// it.
			mode = source.tmnwcs;
			// Only five mode values are accepted; any other throws wxeyxx before the size, margin
			// and dot fields are read.
			if (mode == wxfbbf.ohecwr(5) || mode == wxfbbf.ohecwr(7) || mode == wxfbbf.ohecwr(1) || mode == wxfbbf.ohecwr(2) || mode == wxfbbf.ohecwr(6))
			{
				paperSelection = source.tmnwby;
			}
			else
			{
				throw new wxeyxx(wxfbbi.ohecxb("CcuRxaK6wKvBpdelzqbCvsCl", 63051));
			}
			pageWidth = source.gtndgp;
			leftMargin = source.tmnwct;
			topMargin = source.tmnwcu;
			dotLines = CreateDotLines(source);
			pageHeight = source.qgvykp;
		}

		/// <summary>
		/// 用紙選択値を設定します。
		/// </summary>
		/// <param name="value">用紙選択値</param>
		public void btsdvi(int value) { paperSelection = value; }

		/// <summary>
		/// ジョブの開始・終了コマンドを出力するか否かを設定します。
		/// </summary>
		/// <param name="value">出力する場合 true</param>
		public void btsdvj(bool value) { standalone = value; }

		/// <summary>
		/// ドットデータリスト作成
		/// </summary>
		/// <param name="source">ページインスタンス</param>
		/// <returns>ドットデータリスト</returns>
		private byte[][] CreateDotLines(wxeyyl source)
		{
			int skipped = 0;
			// The header is dropped only in the mode compared against wxfbbf.ohecwr(5), both when
			// copying from the in-memory array and when reading the stream.
			int headerLength = wxfbbf.ohecwr(80);
			wxezdu buffer = new wxezdu();
			byte[] data;
			Stream input;
			byte[][] lines;
			try
			{
				// There are three sources, checked in order: the wxfbbf.ohecwr(2) mode takes data
				// from wxezms.ofbllb(source); otherwise the page's byte array tmnwcr is used if
				// present; otherwise a stream is opened from tmnwdg.
				if (mode == wxfbbf.ohecwr(2))
				{
					buffer.yndror(wxezms.ofbllb(source));
				}
				else
				{
					data = source.tmnwcr;
					if (data != null)
					{
						if (mode == wxfbbf.ohecwr(5))
						{
							// Copies the array from headerLength onward, leaving the header out of
							// the buffer.
							buffer.Write(data, headerLength, data.Length - headerLength);
						}
						else
						{
							buffer.yndror(data);
						}
					}
					else
					{
						input = wxeyxm.xoqkdz(source.tmnwdg);
						if (mode == wxfbbf.ohecwr(5))
						{
							// Reads and discards the header byte by byte; a ReadByte result below
							// wxfbbf.ohecwr(0) raises an IOException, which the catch below
							// rewraps.
							for (skipped = wxfbbf.ohecwr(0); skipped < headerLength; skipped += wxfbbf.ohecwr(1))
							{
								if (input.ReadByte() < wxfbbf.ohecwr(0)) { throw new IOException(wxfbbi.ohecxb("CDASAICsyZ2syaPWuMqhxboJxpnJ+8n1x7ehwaDD+czlms/J5YD4yZWIwKbwwYzv+YHunYzqwbjxs42mk9HI2w==", 63160)); }
							}
						}
						buffer.yndrox(input);
						input.Dispose();
					}
				}
				// The buffer's contents come back from yndrow as the byte[][] that becomes
				// dotLines.
				lines = buffer.yndrow();
			}
			catch (IOException ex)
			{
				// IOExceptions from any source, including the header check, are rethrown as wxeyxx
				// with only the message kept.
				throw new wxeyxx(ex.Message);
			}
			return lines;
		}

		/// <summary>
		/// ドットイメージを出力ストリームに書き込みます。
		/// </summary>
		/// <param name="output">出力ストリーム</param>
		public override void yprppd(Stream output)
		{
			byte[] value;

			// With standalone set, the output opens with wxezaz.xkfrsl and a paper command picked
			// by paperSelection; values outside 0 to 3 add no paper command.
			if (standalone)
			{
				output.Write(wxezaz.xkfrsl, wxfbbf.ohecwr(0), wxezaz.xkfrsl.Length);
				switch (paperSelection)
				{
					case 0: output.Write(wxezbm.xsxvdj, wxfbbf.ohecwr(0), wxezbm.xsxvdj.Length); break;
					case 2: output.Write(wxezbm.xsxvdk, wxfbbf.ohecwr(0), wxezbm.xsxvdk.Length); break;
					case 1: output.Write(wxezbm.xsxvdh, wxfbbf.ohecwr(0), wxezbm.xsxvdh.Length); break;
					case 3: output.Write(wxezbm.xsxvdi, wxfbbf.ohecwr(0), wxezbm.xsxvdi.Length); break;
				}
			}

			// Both the initialize command and the mode command are preceded by wxezar.xkfrrq.
			output.Write(wxezar.xkfrrq, wxfbbf.ohecwr(0), wxezar.xkfrrq.Length);
			output.Write(InitializeCommand, wxfbbf.ohecwr(0), InitializeCommand.Length);

			output.Write(wxezar.xkfrrq, wxfbbf.ohecwr(0), wxezar.xkfrrq.Length);
			output.Write(ModeCommand, wxfbbf.ohecwr(0), ModeCommand.Length);

			// The cases are mode offset by wxfbbf.ohecwr(1): 0 picks ResolutionCommand1, 1 and 2
			// pick ResolutionCommand2, 3 and 5 pick ResolutionCommand3, and any other value writes
			// no resolution command.
			switch (mode - wxfbbf.ohecwr(1))
			{
				case 0: output.Write(ResolutionCommand1, wxfbbf.ohecwr(0), ResolutionCommand1.Length); break;
				case 1:
				case 2: output.Write(ResolutionCommand2, wxfbbf.ohecwr(0), ResolutionCommand2.Length); break;
				case 3:
				case 5: output.Write(ResolutionCommand3, wxfbbf.ohecwr(0), ResolutionCommand3.Length); break;
			}

			output.Write(UnitCommand, wxfbbf.ohecwr(0), UnitCommand.Length);

			output.Write(PageSetupCommand, wxfbbf.ohecwr(0), PageSetupCommand.Length);
			// Width then height follow PageSetupCommand, each truncated to int before wtohvg
			// encodes it, so a width of 595.8 is sent as 595.
			value = wtohvg((int)pageWidth);
			output.Write(value, wxfbbf.ohecwr(0), value.Length);
			value = wtohvg((int)pageHeight);
			output.Write(value, wxfbbf.ohecwr(0), value.Length);

			// Each scale value is the margin as a fraction of the matching page dimension, times
			// wxfbbf.ohecwt(26), truncated; the top margin is divided by the height and the left
			// margin by the width.
			if (xkfrrr.qunsjx().tdkuuf())
			{
				output.Write(VerticalScaleCommand, wxfbbf.ohecwr(0), VerticalScaleCommand.Length);
				value = wtohvg((int)(wxfbbf.ohecwt(26) * topMargin / pageHeight));
				output.Write(value, wxfbbf.ohecwr(0), value.Length);
				output.Write(HorizontalScaleCommand, wxfbbf.ohecwr(0), HorizontalScaleCommand.Length);
				value = wtohvg((int)(wxfbbf.ohecwt(26) * leftMargin / pageWidth));
				output.Write(value, wxfbbf.ohecwr(0), value.Length);
			}

			// When tdkuub is true, both offsets are written using factor wxfbbf.ohecwu(94).
			// Otherwise each offset is written only if wxeyws.sixeeh accepts the page dimension
			// and margin, or in the wxfbbf.ohecwr(2) mode, using factor wxfbbf.ohecwt(119).
			if (xkfrrr.qunsjx().tdkuub())
			{
				output.Write(VerticalOffsetCommand, wxfbbf.ohecwr(0), VerticalOffsetCommand.Length);
				value = wtohvg((int)(topMargin * wxfbbf.ohecwu(94)));
				output.Write(value, wxfbbf.ohecwr(0), value.Length);
				output.Write(HorizontalOffsetCommand, wxfbbf.ohecwr(0), HorizontalOffsetCommand.Length);
				value = wtohvg((int)(leftMargin * wxfbbf.ohecwu(94)));
				output.Write(value, wxfbbf.ohecwr(0), value.Length);
			}
			else
			{
				if (wxeyws.sixeeh(pageHeight, topMargin) || mode == wxfbbf.ohecwr(2))
				{
					output.Write(VerticalOffsetCommand, wxfbbf.ohecwr(0), VerticalOffsetCommand.Length);
					value = wtohvg((int)(topMargin * wxfbbf.ohecwt(119)));
					output.Write(value, wxfbbf.ohecwr(0), value.Length);
				}
				if (wxeyws.sixeeh(pageWidth, leftMargin) || mode == wxfbbf.ohecwr(2))
				{
					output.Write(HorizontalOffsetCommand, wxfbbf.ohecwr(0), HorizontalOffsetCommand.Length);
					value = wtohvg((int)(leftMargin * wxfbbf.ohecwt(119)));
					output.Write(value, wxfbbf.ohecwr(0), value.Length);
				}
			}

			// In the raw form the byte count from CountDots is written ahead of the lines; it
			// matches the bytes that follow because both walk the same dotLines.
			if (xkfrrr.qunsjx().tdkuuc())
			{
				output.WriteByte((byte)wxfbbf.ohecwr(17));
				output.Write(ImageDataCommand, wxfbbf.ohecwr(0), ImageDataCommand.Length);
				value = wtohvg(CountDots());
				output.Write(value, wxfbbf.ohecwr(0), value.Length);
				output.Write(wxezar.xkfrrp, wxfbbf.ohecwr(0), wxezar.xkfrrp.Length);
				// A wxezdu target takes all lines in one yndros call; any other stream gets them
				// line by line, in order.
				if (!(output is wxezdu))
				{
					for (int index = wxfbbf.ohecwr(0); index < dotLines.Length; index += wxfbbf.ohecwr(1))
						output.Write(dotLines[index], wxfbbf.ohecwr(0), dotLines[index].Length);
				}
				else
				{
					((wxezdu)output).yndros(dotLines);
				}
			}
			else
			{
				// The encoded form sends no byte count; instead, WriteDotImage expands each data
				// byte through xkfsbx.
				output.Write(wxezar.xkfrrp, wxfbbf.ohecwr(0), wxezar.xkfrrp.Length);
				output.WriteByte((byte)wxfbbf.ohecwr(17));
				WriteDotImage(output);
			}
			// Both image forms end with wxezar.xkfrrn written twice, then the job end when
			// standalone is set, then a final wxfbbf.ohecwr(17) byte.
			output.Write(wxezar.xkfrrn, wxfbbf.ohecwr(0), wxezar.xkfrrn.Length);
			output.Write(wxezar.xkfrrn, wxfbbf.ohecwr(0), wxezar.xkfrrn.Length);

			if (standalone)
			{
				output.Write(wxezay.xkfrsi, wxfbbf.ohecwr(0), wxezay.xkfrsi.Length);
			}
			output.WriteByte((byte)wxfbbf.ohecwr(17));
		}

		/// <summary>
		/// ドットイメージ出力
		/// </summary>
		/// <param name="output">出力ストリーム</param>
		private void WriteDotImage(Stream output)
		{
			// count tracks the table entries written since the last separator byte and carries
			// across line boundaries.
			int count = wxfbbf.ohecwr(0);
			byte[] line;

			for (int lineIndex = wxfbbf.ohecwr(0); lineIndex < dotLines.Length; lineIndex += wxfbbf.ohecwr(1))
			{
				line = dotLines[lineIndex];

				for (int index = wxfbbf.ohecwr(0); index < line.Length; index += wxfbbf.ohecwr(1))
				{
					// The data byte is masked with wxfbbf.ohecwr(28) and used as a slot index into
					// xkfsbx, writing one whole slot of wxfbbf.ohecwr(6) bytes.
					output.Write(xkfsbx, (line[index] & wxfbbf.ohecwr(28)) * wxfbbf.ohecwr(6), wxfbbf.ohecwr(6));
					count += wxfbbf.ohecwr(1);
					// After every wxfbbf.ohecwr(60) entries a wxfbbf.ohecwr(17) byte is inserted
					// and the count restarts.
					if (count == wxfbbf.ohecwr(60))
					{
						output.WriteByte((byte)wxfbbf.ohecwr(17));
						count = wxfbbf.ohecwr(0);
					}
				}
			}
			// A final separator closes a partial group; none is added when the last group was
			// filled exactly or there was no data.
			if (count > wxfbbf.ohecwr(0)) { output.WriteByte((byte)wxfbbf.ohecwr(17)); }
		}

		/// <summary>
		/// 合計ドット数
		/// </summary>
		/// <returns>合計ドット数</returns>
		private int CountDots()
		{
			// Sums the lengths of all dot lines; an empty dotLines gives wxfbbf.ohecwr(0).
			int total = wxfbbf.ohecwr(0), index;
			for (index = wxfbbf.ohecwr(0); index < dotLines.Length; index += wxfbbf.ohecwr(1))
			{
				total += dotLines[index].Length;
			}
			return total;
		}
	}
}
