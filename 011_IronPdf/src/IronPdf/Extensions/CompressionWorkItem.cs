/*
 * Bundles one compression job: a seytjt compressor that writes through a seytjs writer into its
 * own MemoryStream, tagged by Index. The constructor leaves Ordinal at zero.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class CompressionWorkItem
	{
		public CompressionWorkItem(int index, int blockSize)
		{
			this.Output = new MemoryStream();
			this.Index = index;
			this.Writer = new seytjs(this.Output);
			this.Compressor = new seytjt(this.Writer, blockSize);
		}

		public seytjt Compressor { get { return this.compressor; }
			private set { this.compressor = value; }
		}

		public int Index;

		private seytjt compressor;

		public MemoryStream Output;

		public int Ordinal;

		public seytjs Writer;
	}
}
