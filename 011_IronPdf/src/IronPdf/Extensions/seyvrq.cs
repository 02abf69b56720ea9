/*
 * Serves the data of an entry whose raw stream is redbmn. wfovqm returns Stream.Null when rgrsau
 * is false; otherwise it passes the raw stream through pumwws and then pumwwr with redbmq, and
 * wraps the result in seyvjv when ufcjwn is set.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seyvrq : seyvrw
	{
		internal seyvrq(seyvsl entry, Stream stream) : base(entry, stream)
		{
		}

		protected override Stream pyblwh()
		{
			return this.ufcjwm.redbmn;
		}

		internal override Stream wfovqm()
		{
			bool rgrsau = this.ufcjwm.rgrsau;
			if (!rgrsau)
			{
				return Stream.Null;
			}
			this.dataStream = this.pumwwr(this.pumwws(this.pyblwh()), this.ufcjwm.redbmq);
			if (this.ufcjwn)
			{
				return new seyvjv(this.dataStream, seyvvw.vgnykc(0) != 0);
			}
			return this.dataStream;
		}

		/// <summary>
		/// With redbmm set, returns a reader on target unchanged. Otherwise, on the first call for
		/// an entry with data, it builds the stream if needed and runs it through seyvin.yqiriw. If
		/// the stream is a seyvpa, it hands asulvh to target. nanmas keeps this to one time.
		/// </summary>
		internal BinaryReader odseme(ref seyvjx target)
		{
			if (this.ufcjwm.redbmm)
			{
				return new BinaryReader(target);
			}
			if (this.ufcjwm.rgrsau && !this.nanmas)
			{
				if (this.dataStream == null)
				{
					this.dataStream = this.wfovqm();
				}
				seyvin.yqiriw(this.dataStream);
				seyvpa seyvpa = this.dataStream as seyvpa;
				if (seyvpa != null)
				{
					target.xrbeaw(seyvpa.asulvh);
				}
				this.nanmas = (seyvvw.vgnykc(1) != 0);
			}
			BinaryReader binaryReader = new BinaryReader(target);
			// Clearing dataStream makes a later wfovqm call build a fresh stream rather than reuse
			// this consumed one.
			this.dataStream = null;
			return binaryReader;
		}

		private Stream dataStream;
	}
}
