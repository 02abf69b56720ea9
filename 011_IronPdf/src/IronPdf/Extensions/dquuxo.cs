/*
 * Holds font metric readers in a fixed order and returns the result of the first one that reads a
 * given stream.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class dquuxo
	{
		private readonly List<dquuuh> readers = new List<dquuuh>();

		private dquuxo()
		{
			readers.Add(new dquuxt());
			readers.Add(new dquuxp());
		}

		/// <summary>
		/// ReaderFactoryインスタンス作成を作成する
		/// </summary>
		public static dquuxo xaqrym()
		{
			return new dquuxo();
		}

		/// <summary>
		/// ストリームからフォントメトリックを生成する
		/// </summary>
		/// <param name="stream">フォントメトリックファイルが含まれたストリーム</param>
		/// <returns>フォントメトリック内容</returns>
		public dquuuj xaqryn(Stream stream, dquulv options)
		{
			var source = new dquuui(stream);
			foreach (dquuuh reader in readers)
			{
				// Called on the shared source before each reader's attempt.
				source.ehvtoo();
				dquuuj result = reader.wwhbhl(source, options);
				if (result != null)
				{
					return result;
				}
			}
			// No reader produced a result.
			return null;
		}
	}
}
