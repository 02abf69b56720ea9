/*
 * Three internal types write structured data to a stream. jbyzgk copies its settings from a source
 * object and wraps each enumerated source item in a child jbyzgj. When written, it emits an
 * optional prefixed value, then its children in order, then closing bytes. jbyzgl holds three
 * integers plus an object number it gets by registering with its owner. It can write itself either
 * as a short reference or as a full table entry. jbyzgm keeps a list of jbyzgl entries without
 * duplicates, seeded with two fixed ones, and writes them between fixed byte blocks before passing
 * the stream to the owner.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class jbyzgk : jbyzfu
	{
		private int baseValue = 1;

		private jbyzgh header;

		private float scaledBaseValue;

		private bool primaryFlag;

		private float scaledSecondaryValue;

		private int itemValue;

		private float[] values;

		private ArrayList children;

		private bool secondaryFlag;

		private float floatValue = jbzaiw.yys(113);

		private int optionalValue = -1;

		public jbyzgk(jbyzim owner, jbyzep source)
			: base(owner)
		{
			// Called on the source before Initialize reads it; the jbyznq constructor goes
			// straight to Initialize without this call.
			source.welgur();
			Initialize(source);
		}

		public jbyzgk(jbyzim owner, jbyznq source)
			: base(owner)
		{
			Initialize(source);
		}

		private void Initialize(jbyzep source)
		{
			// Counter that gives each child its zero-based position in the source's enumeration
			// order.
			int num = 0;
			baseValue = source.qcujav;
			scaledBaseValue = (float)(source.qcujav * jbzaiw.yyt(92));
			header = new jbyzgh(emvoaj, 1, source.ylorhv, source.ylorib, source.ylorhw);
			primaryFlag = source.qcujaw;
			scaledSecondaryValue = (float)(source.qcujaw * jbzaiw.yyt(92));
			itemValue = source.qcujbc;
			values = source.qcujav;
			children = new ArrayList();
			IEnumerator enumerator = source.welguz();
			try
			{
				while (enumerator.MoveNext())
				{
					jbyzek item = (jbyzek)enumerator.Current;
					children.Add(new jbyzgj(emvoaj, this, item, num++));
				}
			}
			finally
			{
				// Same as a foreach: the enumerator is disposed even if building a child throws.
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			// This second pass runs only after every child exists, so each child's two calls
			// happen while the complete list is already in place.
			num = 0;
			for (; num < children.Count; num++)
			{
				((jbyzgj)children[num]).xxxxby();
				((jbyzgj)children[num]).xxxxbx();
			}
			secondaryFlag = source.qcujba;
			floatValue = ((jbyzeh)source).qcujbc;
			// A NaN source value is stored as -1, the sentinel yuldfs checks before writing the
			// prefixed value.
			if (!float.IsNaN(source.qcujaz))
			{
				optionalValue = (int)(source.qcujaz * jbzaiw.yys(27));
			}
			else
			{
				optionalValue = -1;
			}
		}

		protected internal int nnryro()
		{
			return baseValue;
		}

		protected internal jbyzgh ydj()
		{
			return header;
		}

		protected internal float ydk()
		{
			return scaledBaseValue;
		}

		protected internal bool ydl()
		{
			return primaryFlag;
		}

		protected internal float nnryrp()
		{
			return scaledSecondaryValue;
		}

		protected internal int ydo()
		{
			return itemValue;
		}

		protected internal float[] ydm()
		{
			// Returns a copy, so callers cannot change the stored array.
			return (float[])values.Clone();
		}

		protected internal ArrayList ydn()
		{
			return children;
		}

		protected internal bool ydp()
		{
			return secondaryFlag;
		}

		protected internal float nnryrq()
		{
			return floatValue;
		}

		public override void yuldfs(Stream stream)
		{
			// When emvoak is set, the opening markers and the optional value are skipped; only the
			// children and the closing bytes are written.
			if (!emvoak)
			{
				if (optionalValue != -1)
				{
					stream.Write(jbyzgn.jvwtwa, 0, jbyzgn.jvwtwa.Length);
					byte[] array = aimulc(optionalValue);
					stream.Write(array, 0, array.Length);
				}
				stream.Write(jbyzgb.emvoba, 0, jbyzgb.emvoba.Length);
			}
			// Children write themselves in the order they were enumerated from the source.
			for (int i = 0; i < children.Count; i++)
			{
				((jbyzfu)children[i]).yuldfs(stream);
			}
			stream.Write(jbyzgc.emvobd, 0, jbyzgc.emvobd.Length);
		}
	}
	/// <summary>
	/// Identity is the three components; objectNumber is assigned by the owner and is not part of
	/// it.
	/// </summary>
	internal sealed class jbyzgl : jbyzfu, jbyzfs, jbyzfr, jbyzdu
	{
		private const byte Separator = 59;

		private static readonly byte[] entryInnerBytes;

		private static readonly byte[] entryMiddleBytes;

		private static readonly byte[] referencePrefixBytes;

		private static readonly byte[] entryStartBytes;

		private readonly int thirdComponent;

		private int objectNumber;

		private readonly int secondComponent;

		private readonly int firstComponent;

		protected internal jbyzgl(jbyzim owner, int first, int second, int third, int number)
			: base(owner)
		{
			firstComponent = first;
			secondComponent = second;
			thirdComponent = third;
			objectNumber = number;
		}

		public jbyzgl(jbyzim owner, jbyzgl other)
			: base(owner)
		{
			if (other != null)
			{
				secondComponent = other.uoswie();
				thirdComponent = other.uoswic();
				firstComponent = other.uoswif();
			}
			// Without an owner no registration happens, and objectNumber stays at its default of
			// 0.
			if (emvoaj != null)
			{
				objectNumber = emvoaj.yfo().knvjxe(this);
			}
		}

		public jbyzgl(jbyzim owner, jbyzcu source)
			: base(owner)
		{
			if (source != null)
			{
				secondComponent = source.aothfk;
				thirdComponent = source.aothfj;
				firstComponent = source.aothfl;
			}
			if (emvoaj != null)
			{
				objectNumber = emvoaj.yfo().knvjxe(this);
			}
		}

		public jbyzgl(jbyzim owner, int first, int second, int third)
			: base(owner)
		{
			firstComponent = first;
			secondComponent = second;
			thirdComponent = third;
			if (emvoaj == null)
			{
				return;
			}
			objectNumber = emvoaj.yfo().knvjxe(this);
		}

		/// <summary>
		/// Equality and the hash use only the three components, so entries with different object
		/// numbers still match; jbyzgm depends on this to find an existing entry.
		/// </summary>
		public override bool Equals(object obj)
		{
			jbyzgl other = obj as jbyzgl;
			if (other == null)
			{
				return false;
			}
			if (firstComponent == other.uoswif() && secondComponent == other.uoswie())
			{
				return thirdComponent == other.uoswic();
			}
			return false;
		}

		public int uoswic()
		{
			return thirdComponent;
		}

		public int uoswid()
		{
			return objectNumber;
		}

		public int uoswie()
		{
			return secondComponent;
		}

		public override int GetHashCode()
		{
			return firstComponent << jbzaiw.upnwfu(37) | (secondComponent << jbzaiw.upnwfu(7) | thirdComponent);
		}

		public int uoswif()
		{
			return firstComponent;
		}

		/// <summary>
		/// Registers again after the owner changes, so objectNumber comes from the new owner's
		/// registry.
		/// </summary>
		public override void wvljks(jbyzim owner)
		{
			base.wvljks(owner);
			if (emvoaj == null)
			{
				return;
			}
			objectNumber = emvoaj.yfo().knvjxe(this);
		}

		public void uoswic(Stream stream)
		{
			// An IOException is caught and ignored, so a write that fails partway leaves whatever
			// bytes were already written, and the caller sees no error.
			try
			{
				stream.Write(referencePrefixBytes, 0, referencePrefixBytes.Length);
				byte[] array = aimulc(objectNumber);
				stream.Write(array, 0, array.Length);
			}
			catch (IOException)
			{
			}
		}

		/// <summary>
		/// Writes nothing; the entry's content is emitted by yuldft when the owning table is
		/// written.
		/// </summary>
		public override void yuldfs(Stream stream)
		{
		}

		/// <summary>
		/// Full entry layout: start bytes, first component, middle bytes, second component, inner
		/// bytes, third component, then one closing byte.
		/// </summary>
		public void yuldft(Stream stream)
		{
			stream.Write(entryStartBytes, 0, entryStartBytes.Length);
			byte[] array = aimulc(firstComponent);
			stream.Write(array, 0, array.Length);
			stream.Write(entryMiddleBytes, 0, entryMiddleBytes.Length);
			array = aimulc(secondComponent);
			stream.Write(array, 0, array.Length);
			stream.Write(entryInnerBytes, 0, entryInnerBytes.Length);
			array = aimulc(thirdComponent);
			stream.Write(array, 0, array.Length);
			stream.WriteByte((byte)jbzaiw.upnwfu(69));
		}

		public void uoswid(Stream stream)
		{
		}
	}
	/// <summary>
	/// Positions in entries are the indexes ppwuqy returns; since nothing is removed, the two
	/// seeded entries stay at 0 and 1.
	/// </summary>
	internal sealed class jbyzgm : jbyzfu, jbyzfs, jbyzfr, jbyzdu
	{
		private readonly ArrayList entries = new ArrayList();

		public jbyzgm(jbyzim owner)
			: base(owner)
		{
			entries.Add(new jbyzgl(owner, 0, 0, 0, 0));
			entries.Add(new jbyzgl(owner, jbzaiw.upnwfu(27), jbzaiw.upnwfu(27), jbzaiw.upnwfu(27), 1));
		}

		/// <summary>
		/// Linear search that does not stop at a match, so if equal entries repeat, the last index
		/// wins. Example: with only the two seeded entries, a key equal to neither is appended and
		/// returns 2; asking again with an equal key finds it and returns 2 again.
		/// </summary>
		public int ppwuqy(jbyzgl entry)
		{
			int index = -1;
			int i;
			for (i = 0; i < entries.Count; i++)
			{
				if (entries[i].Equals(entry))
				{
					index = i;
				}
			}
			if (index != -1)
			{
				return index;
			}
			index = entries.Count;
			entries.Add(entry);
			return index;
		}

		public override void yuldfs(Stream stream)
		{
		}

		/// <summary>
		/// Output order: the shared prefix, the table header, each entry in index order, the shared
		/// suffix, then whatever the owner writes through kttgsg.
		/// </summary>
		public void yuldft(Stream stream)
		{
			stream.Write(jbyzfu.emvoai, 0, jbyzfu.emvoai.Length);
			stream.Write(headerBytes, 0, headerBytes.Length);
			int i;
			for (i = 0; i < entries.Count; i++)
			{
				((jbyzgl)entries[i]).yuldft(stream);
			}
			stream.Write(jbyzfu.emvoaf, 0, jbyzfu.emvoaf.Length);
			emvoaj.kttgsg(stream);
		}

		private static readonly byte[] headerBytes = jbyzdb.ybs(jbzaiz.upnwfu("", 57529));
	}
}
