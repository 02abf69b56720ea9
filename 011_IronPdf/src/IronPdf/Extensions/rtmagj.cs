using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// The horizontal metrics of each glyph
	/// </summary>
	internal class rtmagj : rtmagc
	{

		/// <summary>
		/// hmtx - horizontal metrics
		/// </summary>
		public const string obbvts = "hmtx";
 

		/// <summary>
		/// Metrics itself
		/// </summary>
		public rtmagi[] obbvwa;

		/// <summary>
		/// Left side bearings
		/// </summary>
		public short[] obbvwb;

		/// <summary>
		/// Construct a new table
		/// </summary>
		public rtmagj(rtmaga table)
			: base(table, rtmakz.ynaqsc("", 62358)) //hmtx
		{

			sushxj();
		}

		/// <summary>
		/// Read the file into this instance
		/// </summary>
		public void sushxj()
		{
			try
			{
				// Get 'hhea' instance
				rtmagh hhea = obbvty.kvwjol;

				// Get 'maxp' instance
				rtmagn maxp = obbvty.kvwjoh;

				// Only valid if both the 'hhea' and the 'maxp' tables are present
				if (hhea != null && maxp != null)
				{
					// The number of horizontal metrics records
					int numberOfHMetrics = hhea.obbvvx;

					// Init
					this.obbvwa = new rtmagi[numberOfHMetrics];

					// Loop through the records
					for (int i = 0; i < numberOfHMetrics; i++)
					{
						// Read the record
						this.obbvwa[i] = new rtmagi(obbvty);
					}

					// Additional left side bearings
					int additionalLsbCount = maxp.obbvwl - numberOfHMetrics;

					// Are there additional left side bearings
					if (additionalLsbCount > 0)
					{
						this.obbvwb = new short[additionalLsbCount];

						// Loop through them
						for (int i = 0; i < additionalLsbCount; i += 1)
						{
							// Read the record
							this.obbvwb[i] = obbvty.zkg();
						}

					}
				}
			}
			catch (Exception _ex_)
			{
				 throw new InvalidOperationException(rtlzxo.vsmjfc, _ex_);
			}
		}
	}
}
