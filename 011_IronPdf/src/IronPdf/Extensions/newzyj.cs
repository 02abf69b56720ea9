/*
 * Replaces the base framing entirely: its ytkdje override writes indexStart, then jtkvkl, then one
 * of two fixed byte markers, then jtkvkk, the content through textProvider.bjrxbn (flags true,
 * false), jtkvki, and finally indexLine. The wrapper is never called, and the empty WritePrefix
 * and WriteContent are never reached through this override. wqaklk picks the marker.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class newzyj : newzyg
	{
		private static readonly byte[] indexLine;

		private static readonly byte[] indexStart;

		private static readonly byte[] defaultMarker;

		private static readonly byte[] allPagesMarker;

		private readonly string content;

		private bool allPages;

		/// <summary>
		/// Builds the four byte constants once, before the class is first used.
		/// </summary>
		static newzyj()
		{
			indexLine = newztb.yjq("Index\r\n");
			indexStart = newztb.yjq("Index\r");
			byte[] array = new byte[]
			{
				105,
				118,
				119,
				118,
				98,
				107,
				0,
				123,
				0,
				56,
				0,
				48,
				0,
				55,
				0,
				48,
				0,
				51,
				0,
				48,
				0,
				69,
				0,
				49,
				0,
				45,
				0,
				54,
				0,
				53,
				0,
				70,
				0,
				69,
				0,
				45,
				0,
				52,
				0,
				70,
				0,
				51,
				0,
				48,
				0,
				45,
				0,
				57,
				0,
				69,
				0,
				65,
				0,
				51,
				0,
				45,
				0,
				48,
				0,
				53,
				0,
				65,
				0,
				52,
				0,
				65,
				0,
				54,
				0,
				65,
				0,
				65,
				0,
				66,
				0,
				48,
				0,
				125,
				0
			};
			defaultMarker = array;
			array = new byte[]
			{
				105,
				118,
				119,
				118,
				98,
				107,
				0,
				123,
				0,
				53,
				0,
				48,
				0,
				69,
				0,
				67,
				0,
				125,
				0,
				0,
				0
			};
			allPagesMarker = array;
		}

		/// <summary>
		/// When null is passed, content stays null and is handed to bjrxbn as it is.
		/// </summary>
		public newzyj(string hardNewLineNode)
			: base(null, new newzte())
		{
			if (hardNewLineNode != null)
			{
				content = hardNewLineNode;
			}
		}

		protected override void WritePrefix(Stream stream)
		{
		}

		protected override void WriteContent(Stream stream)
		{
		}

		/// <summary>
		/// The default is false, which selects defaultMarker; true selects allPagesMarker.
		/// </summary>
		public void wqaklk(bool getAllPages)
		{
			allPages = getAllPages;
		}

		public override void ytkdje(Stream stream)
		{
			stream.Write(indexStart, 0, indexStart.Length);
			stream.Write(jtkvkl, 0, jtkvkl.Length);
			if (allPages)
			{
				stream.Write(allPagesMarker, 0, allPagesMarker.Length);
			}
			else
			{
				stream.Write(defaultMarker, 0, defaultMarker.Length);
			}
			stream.Write(jtkvkk, 0, jtkvkk.Length);
			// textProvider starts as null here, so vwolhm must be called first. The flags differ
			// from newzyi's call, where both are true.
			textProvider.bjrxbn(stream, content, true, false);
			stream.Write(jtkvki, 0, jtkvki.Length);
			stream.Write(indexLine, 0, indexLine.Length);
		}
	}
}
