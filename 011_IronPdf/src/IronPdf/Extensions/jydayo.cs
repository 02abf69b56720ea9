/*
 * Wraps a source object of type jydaxk.qjwcyg and reports its pixel size, a physical size derived
 * from that size, a format tag, and two ways to write it to a stream. The static factories choose
 * a private constructor, and each constructor that receives a source then calls UpdateFormat so
 * the format matches the source. One owner of type jydayi is tracked at a time: Attach sets it,
 * NotifyOwner calls it, and Detach clears it.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal class jydayo : IDisposable
	{
		private jydayi owner;

		private bool disposed;

		private jydayp format;

		private bool enabled;

		/// <summary>
		/// Backing source object. The protected constructor leaves it null, and every size and
		/// stream member dereferences it, so those members throw NullReferenceException until it is
		/// set.
		/// </summary>
		private jydaxk.qjwcyg source;

		private jydayn metadata;

		/// <summary>
		/// The path constructor does not set this field. The stream and byte constructors generate
		/// a name, and FromSource copies the source's name.
		/// </summary>
		internal string SourceName;

		internal jydasm.cgrfvl Options;

		private jydayo(string path)
		{
			this.enabled = (jydelg.pobmof(1) != 0);
			// The shared static jydaxk.xivxxb is created on first use, before flhefz runs, so it
			// already exists when a path source is built.
			bool flag = jydaxk.xivxxb == null;
			int num;
			if (!flag)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			if (num == 0)
			{
				jydaxk.xivxxb = new jydalu<jydcbe>();
			}
			this.source = jydaxk.flhefz(path, new int?(jydelg.pobmof(123)));
			this.UpdateFormat();
		}

		private jydayo(jydaxk.qjwcyg file)
		{
			this.enabled = (jydelg.pobmof(1) != 0);
			this.source = file;
			this.SourceName = this.source.Name;
			this.UpdateFormat();
		}

		private jydayo(Func<Stream> streamProvider)
		{
			this.enabled = (jydelg.pobmof(1) != 0);
			// A fresh Guid is put into each name, so two instances built from the same provider
			// still get distinct names.
			this.SourceName = string.Format(jydelf.pobmof(409572), Guid.NewGuid());
			bool flag = jydaxk.xivxxb == null;
			int num;
			if (!flag)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			if (num == 0)
			{
				jydaxk.xivxxb = new jydalu<jydcbe>();
			}
			this.source = jydaxk.flhefz(this.SourceName, streamProvider, new int?(jydelg.pobmof(123)));
			this.UpdateFormat();
		}

		private jydayo(Func<byte[]> streamProvider)
		{
			this.enabled = (jydelg.pobmof(1) != 0);
			this.SourceName = string.Format(jydelf.pobmof(409597), Guid.NewGuid());
			this.source = jydaxk.flhefz(this.SourceName, streamProvider, new int?(jydelg.pobmof(123)));
			this.UpdateFormat();
		}

		protected jydayo()
		{
			this.enabled = (jydelg.pobmof(1) != 0);
		}

		/// <summary>
		/// Only the first call changes the disposed flag. Later calls, and the disposing argument,
		/// have no further effect.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			bool flag = this.disposed;
			int num;
			if (flag)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			if (num == 0)
			{
				this.disposed = (jydelg.pobmof(1) != 0);
			}
		}

		/// <summary>
		/// An instance accepts one owner at a time. While any owner is set this throws
		/// InvalidOperationException, so Detach must run before the instance is attached elsewhere.
		/// The Owner setter below does no such check.
		/// </summary>
		internal void Attach(jydayi owner)
		{
			int num;
			if (this.owner != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			if (num == 0)
			{
				throw new InvalidOperationException(jydelf.pobmof(409590));
			}
			this.owner = owner;
		}

		/// <summary>
		/// Forwards to the owner's pxakte. Calling it before Attach, or after Detach, throws
		/// InvalidOperationException.
		/// </summary>
		internal void NotifyOwner()
		{
			bool flag = this.owner == null;
			int num;
			if (flag)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			bool flag2 = num != 0;
			if (flag2)
			{
				throw new InvalidOperationException(jydelf.pobmof(409388));
			}
			this.owner.pxakte();
		}

		/// <summary>
		/// Compares by reference, so only the attached owner can detach. Passing null while no
		/// owner is attached passes the check.
		/// </summary>
		internal void Detach(jydayi owner)
		{
			bool flag = (object)this.owner != (object)owner;
			if (flag)
			{
				throw new InvalidOperationException(jydelf.pobmof(409350));
			}
			this.owner = null;
		}

		/// <summary>
		/// When there is no source, the current format is kept. Otherwise the source's luvtne flag
		/// picks FormatE when set and FormatC when clear, so call this again after the source
		/// changes.
		/// </summary>
		internal void UpdateFormat()
		{
			int num;
			if (this.source != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			bool flag = num == 0;
			if (flag)
			{
				bool luvtne = this.source.luvtne;
				int num2;
				if (luvtne)
				{
					num2 = 1;
				}
				else
				{
					num2 = 0;
				}
				bool flag2 = num2 != 0;
				if (flag2)
				{
					this.format = jydayp.FormatE;
				}
				else
				{
					this.format = jydayp.FormatC;
				}
			}
		}

		internal jydayi Owner
		{
			get
			{
				return this.owner;
			}
			set
			{
				this.owner = value;
			}
		}

		internal jydayn Metadata
		{
			get
			{
				return this.metadata;
			}
			set
			{
				this.metadata = value;
			}
		}

		/// <summary>
		/// Writes through the source's wvlnir into a new MemoryStream and sets its Position before
		/// returning it. The caller owns the stream and must dispose it.
		/// </summary>
		public MemoryStream SaveToStream()
		{
			MemoryStream memoryStream = new MemoryStream();
			this.source.wvlnir(memoryStream);
			memoryStream.Position = (long)jydelg.pobmof(0);
			return memoryStream;
		}

		/// <summary>
		/// Same as SaveToStream, but writes through the source's wvlniq instead.
		/// </summary>
		public MemoryStream ExportToStream()
		{
			MemoryStream memoryStream = new MemoryStream();
			this.source.wvlniq(memoryStream);
			memoryStream.Position = (long)jydelg.pobmof(0);
			return memoryStream;
		}

		public void Dispose()
		{
			this.Dispose(jydelg.pobmof(1) != 0);
		}

		public static bool IsExtendedFile(string path)
		{
			return jydapu.bqbyfc(path) > jydelg.pobmof(0);
		}

		/// <summary>
		/// Applies the same test as IsExtendedFile. A path that passes the test produces jydayt,
		/// which derives from this class; any other path produces the base class.
		/// </summary>
		public static jydayo FromFile(string path)
		{
			bool flag = jydapu.bqbyfc(path) > jydelg.pobmof(0);
			jydayo result;
			if (flag)
			{
				result = new jydayt(path);
			}
			else
			{
				result = new jydayo(path);
			}
			return result;
		}

		/// <summary>
		/// There is no null check here, so a null file throws NullReferenceException when the
		/// constructor reads its Name.
		/// </summary>
		public static jydayo FromSource(jydaxk.qjwcyg file)
		{
			return new jydayo(file);
		}

		/// <summary>
		/// A null provider is rejected here, before the constructor touches jydaxk.xivxxb.
		/// </summary>
		public static jydayo FromStream(Func<Stream> streamProvider)
		{
			bool flag = streamProvider == null;
			int num;
			if (flag)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			bool flag2 = num != 0;
			if (flag2)
			{
				throw new ArgumentNullException(jydelf.pobmof(409440));
			}
			return new jydayo(streamProvider);
		}

		public jydayp Format
		{
			get
			{
				return this.format;
			}
		}

		/// <summary>
		/// Both resolutions return the same fixed value, and the physical sizes divide by it.
		/// </summary>
		public virtual double HorizontalResolution
		{
			get
			{
				return jydelg.ayeg(183);
			}
		}

		public virtual bool Enabled
		{
			get
			{
				return this.enabled;
			}
			set
			{
				this.enabled = value;
			}
		}

		public virtual int Height
		{
			get
			{
				return this.source.luvtnd;
			}
		}

		public virtual int Width
		{
			get
			{
				return this.source.luvtnf;
			}
		}

		/// <summary>
		/// Multiplies the pixel height by pobmof(45) in int arithmetic, then divides by the
		/// resolution to get a double.
		/// </summary>
		public virtual double PhysicalHeight
		{
			get
			{
				return (this.source.luvtnd * jydelg.pobmof(45)) / jydelg.ayeg(183);
			}
		}

		public virtual double PhysicalWidth
		{
			get
			{
				return (this.source.luvtnf * jydelg.pobmof(45)) / jydelg.ayeg(183);
			}
		}

		/// <summary>
		/// Recomputed on every access, from PhysicalWidth and then PhysicalHeight.
		/// </summary>
		public virtual jydayz PhysicalDimension
		{
			get
			{
				return new jydayz(this.PhysicalWidth, this.PhysicalHeight);
			}
		}

		public virtual double VerticalResolution
		{
			get
			{
				return jydelg.ayeg(183);
			}
		}
	}
}
