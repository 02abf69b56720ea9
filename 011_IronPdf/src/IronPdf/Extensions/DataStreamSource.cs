/*
 * Opens the configured source stream through PrepareStream and WrapStream with the configured
 * buffer size, and later builds a BinaryReader over a ReaderStream, validating the opened stream
 * and copying its configuration once.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class DataStreamSource : StreamSourceBase
	{
		private Stream openedStream;

		internal DataStreamSource(StreamSourceOwner owner, Stream stream) : base(owner, stream)
		{
		}

		protected override Stream GetSourceStream()
		{
			return this.options.SourceStream;
		}

		internal override Stream OpenStream()
		{
			if (!this.options.IsEnabled)
			{
				return Stream.Null;
			}
			// The result is kept in a field so CreateReader can validate and configure from this
			// same stream.
			this.openedStream = this.WrapStream(this.PrepareStream(this.GetSourceStream()), this.options.BufferSize);
			if (this.wrapOutput)
			{
				return new WrappedStream(this.openedStream, false);
			}
			return this.openedStream;
		}

		/// <summary>
		/// In raw mode nothing is validated or configured; otherwise that work runs only on the
		/// first enabled call, because readerCreated then stays set.
		/// </summary>
		internal BinaryReader CreateReader(ref ReaderStream target)
		{
			if (this.options.IsRaw)
			{
				return new BinaryReader(target);
			}
			if (this.options.IsEnabled && !this.readerCreated)
			{
				if (this.openedStream == null)
				{
					this.OpenStream();
				}
				StreamValidator.Validate(this.openedStream);
				ConfiguredStream configured = this.openedStream as ConfiguredStream;
				if (configured != null)
				{
					target.Configure(configured.Configuration);
				}
				this.readerCreated = true;
			}
			BinaryReader reader = new BinaryReader(target);
			this.openedStream = null;
			return reader;
		}
	}
}
