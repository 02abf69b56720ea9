using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Linear threshold
	/// </summary>
	internal class rtmagl : rtmagc
	{
		/// <summary>
		/// Table-Tag
		/// </summary>
		public const string obbvts = "----";// Linear threshold

		/// <summary>
		/// Version
		/// </summary>
		public UInt16 obbvvy;
 
		/// <summary>
		/// Number of glyphs
		/// </summary>
		public Int16 obbvvz;

		/// <summary>
		/// Construct the table
		/// </summary>
		public rtmagl(rtmaga miu)
			: base(miu, rtmakz.ynaqsc("", 62603)) //----
		{

			fpvpos();
		}

		/// <summary>
		/// Read the table into this instance
		/// </summary>
		public void fpvpos()
		{
			try
			{
				obbvvy = obbvty.zkh();
				obbvvz = obbvty.zkg();
			}
			catch (Exception _ex_)
			{
				 throw new InvalidOperationException(rtlzxo.vsmjfc, _ex_);
			}
		}
	}

}
