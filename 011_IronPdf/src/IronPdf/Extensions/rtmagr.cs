using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Control value table
	/// </summary>
	internal class rtmagr : rtmagc
	{
		/// <summary>
		/// Table-Tag
		/// </summary>
		public const string obbvts = "cvt "; //Control value table
 
		/// <summary>
		/// The cvt values
		/// </summary>
		private short[] obbvyy;

		/// <summary>
		/// Construct the table
		/// </summary>
		public rtmagr(rtmaga muw)
			: base(muw, rtmakz.ynaqsc("", 57735))
		{ //cvt

			obbvtz.fitywl = rtmakz.ynaqsc("", 57735);

			obbvtz = muw.kvwjod[rtmakz.ynaqsc("", 57735)];

			iebtdw();
		}

		/// <summary>
		/// Read the table into this instance
		/// </summary>
		public void iebtdw()
		{
			try
			{
				// Each value, is one short
				var cnt = (obbvtz.fitywj / 2);

				//Init the array
				this.obbvyy = new short[cnt];

				//Loop through the values
				for (int i = 0; i < cnt; i++)
				{
					//Read value
					this.obbvyy[i] = obbvty.zkg();
				}
			}
			catch (Exception _ex_)
			{
				 throw new InvalidOperationException(rtlzxo.vsmjfc, _ex_);
			}
		}
	}
}
