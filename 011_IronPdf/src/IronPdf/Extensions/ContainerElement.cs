/*
 * Builds a container from a source object, wrapping each source item as a child element and
 * copying layout values and flags, some of them scaled. Serialization writes an optional header
 * unless base.mwyyuq is set, then writes each child in list order, then writes a closing marker.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ContainerElement : ctcqpr
	{
		private int span = ctcrst.rxbajm(1);

		private ctcqqe format;

		private float scaledValue;

		private bool hasOption;

		private float scaledOffset;

		private int kind;

		private float[] widths;

		private int optionalValue = -1;

		private ArrayList children;

		private bool isFinal;

		/// <summary>
		/// Both constructors run Initialize, which replaces this initial value, and span's, with
		/// values from the source.
		/// </summary>
		private float factor = ctcrst.yyc(113);

		public ContainerElement(ctcqsj document, ctcqom source)
			: base(document)
		{
			// grxihx is called on the source before Initialize reads any of its values.
			source.grxihx();
			Initialize(source);
		}

		public ContainerElement(ctcqsj document, ctcqxn source)
			: base(document)
		{
			Initialize(source);
		}

		private void Initialize(ctcqom source)
		{
			children = new ArrayList();
			scaledValue = (float)(source.xigbxg * ctcrst.yyd(92));
			int index = ctcrst.rxbajm(0);
			factor = source.xigbxs;
			format = new ctcqqe(base.mwyyup, ctcrst.rxbajm(1), source.jbniyo, source.jbniyu, source.jbniyp);
			span = source.xigbxg;
			scaledOffset = (float)(source.xigbxh * ctcrst.yyd(92));
			widths = source.xigbxg;
			foreach (ctcqoh item in source.grxiif())
			{
				// Each child gets this container as its parent and a running position that
				// advances once per item.
				children.Add(new ctcqqg(base.mwyyup, this, item, index));
				index += ctcrst.rxbajm(1);
			}
			// This pass starts only after every child is built, so xmfuwf and then xmfuwe run with
			// the complete children list in place.
			for (index = ctcrst.rxbajm(0); index < children.Count; index += ctcrst.rxbajm(1))
			{
				((ctcqqg)children[index]).xmfuwf();
				((ctcqqg)children[index]).xmfuwe();
			}
			kind = source.xigbxn;
			hasOption = source.xigbxh;
			isFinal = source.xigbxl;
			// optionalValue stays at -1 unless xigbxk is a number; the int cast then truncates the
			// scaled value toward zero.
			if (!float.IsNaN(source.xigbxk))
			{
				optionalValue = (int)(source.xigbxk * ctcrst.yyc(27));
			}
		}

		protected internal int GetSpan()
		{
			return span;
		}

		protected internal ctcqqe GetFormat()
		{
			return format;
		}

		protected internal float GetScaledValue()
		{
			return scaledValue;
		}

		protected internal bool HasOption()
		{
			return hasOption;
		}

		protected internal float GetScaledOffset()
		{
			return scaledOffset;
		}

		protected internal int GetKind()
		{
			return kind;
		}

		protected internal float[] GetWidths()
		{
			// Returns a copy so callers can't change the stored widths, whereas GetChildren hands
			// out the live list that yufoxk writes.
			return (float[])widths.Clone();
		}

		protected internal ArrayList GetChildren()
		{
			return children;
		}

		protected internal bool IsFinal()
		{
			return isFinal;
		}

		protected internal float GetFactor()
		{
			return factor;
		}

		public override void yufoxk(Stream output)
		{
			if (!base.mwyyuq)
			{
				// A value of -1 means no optional value, so the ctcqqk.euichs block is left out
				// and only ctcqpy.mwyyvg is written.
				if (optionalValue != -1)
				{
					output.Write(ctcqqk.euichs, ctcrst.rxbajm(0), ctcqqk.euichs.Length);
					byte[] array = lyuied(optionalValue);
					output.Write(array, ctcrst.rxbajm(0), array.Length);
				}
				output.Write(ctcqpy.mwyyvg, ctcrst.rxbajm(0), ctcqpy.mwyyvg.Length);
			}
			int index = ctcrst.rxbajm(0);
			while (index < children.Count)
			{
				((ctcqpr)children[index]).yufoxk(output);
				index += ctcrst.rxbajm(1);
			}
			// The closing marker is written whether or not the header was.
			output.Write(ctcqpz.mwyyvj, ctcrst.rxbajm(0), ctcqpz.mwyyvj.Length);
		}
	}
}
