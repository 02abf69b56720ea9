/*
 * Collects an ordered set of xmuuiz elements and writes them out as one tagged body. Each
 * constructor sizes the base collection to the element count and adds elements in order through
 * blclrz. On encoding, each element is written into a memory buffer and the buffer is emitted
 * under tag 48. xlhxac hands back the shared empty javpfg instead of building a new empty object.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class xmuulr : xmuujj
	{
		public static xmuulr xlhxac(xmuuja vector)
		{
			// A vector with zero elements maps to the shared javpfg instance.
			if (vector.kgessn >= 1)
			{
				return new xmuulr(vector);
			}
			return xmuulr.javpfg;
		}

		public xmuulr() : base(0)
		{
		}

		public xmuulr(xmuuiz element) : base(1)
		{
			blclrz(element);
		}

		public xmuulr(params xmuuiz[] elements) : base(elements.Length)
		{
			for (int num = 0; num < elements.Length; num++)
			{
				blclrz(elements[num]);
			}
		}

		public xmuulr(xmuuja vector) : base(vector.kgessn)
		{
			IEnumerator enumerator = vector.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					xmuuiz element = (xmuuiz)enumerator.Current;
					blclrz(element);
				}
			}
			finally
			{
				// Disposes the enumerator when it supports IDisposable, as a foreach loop would.
				IDisposable disposable;
				if ((disposable = (enumerator as IDisposable)) != null)
				{
					disposable.Dispose();
				}
			}
		}

		internal override void ypyntj(xmuuku output)
		{
			byte[] array = null;
			// Elements are encoded into a separate buffer first, so output gets the complete body
			// in a single yrotdq call with the constructed sequence tag.
			using (MemoryStream memoryStream = new MemoryStream())
			{
				xmuuku writer = new xmuuku(memoryStream);
				foreach (object obj in this)
				{
					xmuuiz element = (xmuuiz)obj;
					writer.yrotdv(element);
				}
				xmuufq.yoavjl(writer);
				array = memoryStream.ToArray();
			}
			output.yrotdq(48, array);
		}

		public static readonly xmuulr javpfg = new xmuulr();
	}
}
