/*
 * Holds the settings of one composite element, exposes them through read-only accessors, and
 * serializes the element with its children to a stream. One constructor reads from a mumdux source
 * and the other from a mumedy source. The output optionally starts with a header, then has each
 * child's output in list order, then a closing marker.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed partial class mumdws : mumdwc
	{
		public mumdws(mumdyu document, mumdux source) : base(document)
		{
			// vsvscx is invoked on the source before qjwdoj reads from it.
			source.vsvscx();
			qjwdoj(source);
		}

		public mumdws(mumdyu document, mumedy source) : base(document)
		{
			qjwdok(source);
		}

		protected internal int qjwdol()
		{
			return kind;
		}

		protected internal mumdwp qjwdom()
		{
			return format;
		}

		protected internal float qjwdon()
		{
			return firstValue;
		}

		protected internal bool qjwdoo()
		{
			return firstFlag;
		}

		protected internal float qjwdop()
		{
			return secondValue;
		}

		protected internal int qjwdoq()
		{
			return secondKind;
		}

		/// <summary>
		/// A clone is returned so callers cannot change this element's stored array.
		/// </summary>
		protected internal float[] qjwdor()
		{
			return (float[])values.Clone();
		}

		protected internal ArrayList qjwdos()
		{
			return children;
		}

		protected internal bool qjwdot()
		{
			return secondFlag;
		}

		protected internal float qjwdou()
		{
			return thirdValue;
		}

		public override void xtysvf(Stream stream)
		{
			if (!bjrfuw)
			{
				stream.Write(mumdwv.fmeipy, 0, mumdwv.fmeipy.Length);
				// A styleIndex of -1 means no style was assigned, so no style bytes are written
				// between the two header markers.
				if (styleIndex != -1)
				{
					byte[] array = jvaqpi(styleIndex);
					stream.Write(array, 0, array.Length);
				}
				stream.Write(mumdwj.bjrfvm, 0, mumdwj.bjrfvm.Length);
			}
			int i = 0;
			// Children are cast to mumdwc and written in list order, so their order in the output
			// matches their order in the list.
			while (i < children.Count)
			{
				((mumdwc)children[i]).xtysvf(stream);
				i++;
			}
			// The closing marker is written even when bjrfuw suppressed the header.
			stream.Write(mumdwk.bjrfvp, 0, mumdwk.bjrfvp.Length);
		}

		private int kind = mumfwq.eyypbk(1);

		private mumdwp format;

		private float firstValue;

		private bool firstFlag;

		private float secondValue;

		private int secondKind;

		private float[] values;

		private ArrayList children;

		private bool secondFlag;

		/// <summary>
		/// The value -1 means no style index has been set; xtysvf checks for it.
		/// </summary>
		private int styleIndex = -1;

		private float thirdValue = mumfwq.eyypbm(114);
	}
}
