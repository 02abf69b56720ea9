/*
 * Three node types write byte sequences to a stream. ReferenceListNode keeps an ordered list of
 * items and hands out one-based positions, and its ywacxk writes nothing. MarkerNode emits one
 * fixed sequence between ggafab.qinxdf and ggafab.qinxdc, but only through ytowgx. CompositeNode
 * holds child objects, usually produced by context.avkj().poanhe and flagged with ypbuxm(true).
 * Its ywacxk writes qinxdf, a header picked by mode and kind, qinxde, each child that is a ggaezy,
 * and finally qinxdc.
 */
using System;
using System.IO;
using System.Collections;

namespace IronPdf.Extensions
{
	internal class ReferenceListNode : ggafab, ggaezz, ggaezy, ggaeyb
	{
		public ReferenceListNode(ggafct context) : base(context)
		{
			items = new System.Collections.ArrayList();
			spareItems = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Removing an item shifts every later item down one place, so positions that avka returned
		/// earlier change. For example, with [A, B, C], removing A moves B from 2 to 1. An item not
		/// in the list is ignored.
		/// </summary>
		public void ljcsbu(ggafcb item)
		{
			int index = items.IndexOf(item);

			if (index >= 0)
				items.RemoveAt(index);
		}
		/// <summary>
		/// Contains and IndexOf both scan the list and compare with Equals. For example, with [A,
		/// B], avka(B) returns 2 and avka(C) appends C and returns 3.
		/// </summary>
		public int avka(ggafcb item)
		{
			if (items.Contains(item))
				return items.IndexOf(item) + 1;

			items.Add(item);

			// A new item gets the list count after it is added, which is its one-based position,
			// the same numbering used for an item already present, so a first add to an empty
			// list and a later repeat both return 1.
			return items.Count;
		}
		/// <summary>
		/// Writes nothing, so the items do not appear in the output.
		/// </summary>
		public override void ywacxk(System.IO.Stream stream)
		{
		}
		private readonly System.Collections.ArrayList items;
		private readonly System.Collections.ArrayList spareItems;
		/// <summary>
		/// These arrays are built once, when the type is first initialized.
		/// </summary>
		private static readonly byte[] firstToken = ggaexi.avfh(ggakdc.aibjvo(313976));
		private static readonly byte[] secondToken = ggaexi.avfh(ggakdc.aibjvo(313896));
		private static readonly byte[] thirdToken = ggaexi.avfh(ggakdc.aibjvo(313949));
		private static readonly byte[] fourthToken = ggaexi.avfh(ggakdc.aibjvo(313934));
	}

	internal class MarkerNode : ggafab, ggaezz, ggaezy, ggaeyb
	{
		public MarkerNode(ggafct context) : base(context)
		{
		}

		/// <summary>
		/// Writes nothing; the marker is emitted only by ytowgx.
		/// </summary>
		public override void ywacxk(System.IO.Stream stream)
		{
		}
		/// <summary>
		/// Writes qinxdf, then markerBytes, then qinxdc, with no child content.
		/// </summary>
		public void ytowgx(System.IO.Stream stream)
		{
			stream.Write(ggafab.qinxdf, 0, ggafab.qinxdf.Length);
			stream.Write(markerBytes, 0, markerBytes.Length);
			stream.Write(ggafab.qinxdc, 0, ggafab.qinxdc.Length);
		}
		private static readonly byte[] markerBytes = ggaexi.avfh(ggakdc.aibjvo(313909));
	}

	internal class CompositeNode : ggaexq, ggaezy, ggaeyb
	{
		/// <summary>
		/// vmyiqj, vmyiqk, vmyiql and vmyiqm equal the kind values 1, 0, 2 and 4 that ywacxk tests.
		/// vmyiqo equals the mode value 1 that selects the primary headers.
		/// </summary>
		public const int vmyiqj = 1;
		public const int vmyiqk = 0;
		public const int vmyiql = 2;
		public const int vmyiqm = 4;
		public const int vmyiqn = 2;
		public const int vmyiqo = 1;

		/// <summary>
		/// Adds source.qydesd, then a ggafco if sajubw() is true, then source.qydesc, and keeps
		/// only the first result of poanhe. kind and mode stay 0, so ywacxk writes
		/// secondaryKind0Bytes as the header.
		/// </summary>
		protected internal CompositeNode(ggafct context, ggaexq source) : base(new ggaeyn(string.Empty), false)
		{
			this.context = context;

			ggaeym data = new ggaeym();
			data.uylyir = source.qydesc;

			if (source.qydesd != null)
				data.Add(source.qydesd);

			if (source.sajubw())
				data.Add(new ggafco(this.context));

			if (source.qydesc != null)
				data.Add(source.qydesc);

			try
			{
				// The array is allocated before the call. If poanhe throws ggaexh, slot 0 stays
				// null and ywacxk skips it.
				children = new object[1];
				children[0] = context.avkj().poanhe(data)[0];
				((ggaezy)children[0]).ypbuxm(true);
			}
			catch (ggaexh)
			{
			}
		}

		/// <summary>
		/// A child that poanhe fails to convert keeps its original object. mode stays 0, so the
		/// secondary headers are used.
		/// </summary>
		protected internal CompositeNode(ggafct context, CompositeNode source, int kind) : base(new ggaeyn(string.Empty), false)
		{
			this.context = context;
			this.kind = kind;
			// This copies the source's child array, so the replacements below leave the source
			// unchanged.
			children = (object[])source.GetChildren().Clone();

			for (int i = 0; i < children.Length; i++)
			{
				if (children[i] is ggaexs)
					try
					{
						children[i] = this.context.avkj().poanhe((ggaexs)children[i])[0];
					}
					catch (ggaexh)
					{
					}

				if (children[i] is ggaezy)
					((ggaezy)children[i]).ypbuxm(true);
			}
		}

		protected internal CompositeNode(ggafct context, ggaexq source, int mode, int kind) : base(new ggaeyn(string.Empty), false)
		{
			this.context = context;
			this.kind = kind;
			this.mode = mode;

			ggaeym data = new ggaeym();
			data.uylyir = source.qydesc;

			if (source.qydesd != null)
				data.Add(source.qydesd);

			if (source.sajubw())
				data.Add(new ggafco(this.context));

			if (source.qydesc != null)
				data.Add(source.qydesc);

			try
			{
				children = new object[1];

				// Without a context, the ggaeym itself becomes the child, and asjpvm can still
				// update its uylyir.
				if (this.context != null)
				{
					children[0] = this.context.avkj().poanhe(data)[0];
					((ggaezy)children[0]).ypbuxm(true);
				}
				else
					children[0] = data;
			}
			catch (ggaexh)
			{
			}
		}

		/// <summary>
		/// No context is set and kind and mode stay 0. A later ypbuxo call can convert ggaexj
		/// children.
		/// </summary>
		public CompositeNode(ggaexs[] items) : base(new ggaeyn(string.Empty), false)
		{
			children = new object[items.Length];

			for (int i = 0; i < items.Length; i++)
				children[i] = items[i];
		}

		private object[] GetChildren() => children;
		/// <summary>
		/// The type checks run in the order ggaeym, ggaeyw, ggaexv, and the continue statements set
		/// only one field per child. Children of any other type are left unchanged.
		/// </summary>
		public void asjpvm(int number)
		{
			qydesc = number;

			for (int i = 0; i < children.Length; i++)
			{
				if (children[i] is ggaeym)
				{
					((ggaeym)children[i]).uylyir = number;

					continue;
				}

				if (children[i] is ggaeyw)
				{
					((ggaeyw)children[i]).vjobcp = number;

					continue;
				}

				if (children[i] is ggaexv)
					((ggaexv)children[i]).ylnwbr = number;
			}
		}
		public void asjpvn(int value) => kind = value;
		/// <summary>
		/// ypbuxm and ypbuxn do nothing on a CompositeNode.
		/// </summary>
		public void ypbuxm(bool value)
		{
		}
		public void ypbuxn(bool value)
		{
		}
		/// <summary>
		/// A null context is stored and the method returns without touching the children. The
		/// try/catch wraps each child separately, so one failed conversion does not stop the rest.
		/// </summary>
		public void ypbuxo(ggafct context)
		{
			this.context = context;

			if (this.context == null)
				return;

			for (int i = 0; i < children.Length; i++)
			{
				try
				{
					if (children[i] is ggaexj)
					{
						children[i] = this.context.avkj().poanhe((ggaexs)children[i])[0];
						((ggaezy)children[i]).ypbuxm(true);
					}
					else
						if (children[i] is ggaezy)
					{
						((ggaezy)children[i]).ypbuxo(this.context);
						((ggaezy)children[i]).ypbuxm(true);
					}
				}
				catch (ggaexh)
				{
				}
			}
		}
		public void asjpvo(int value) => mode = value;
		/// <summary>
		/// With mode 1 and kind 2, the output is qinxdf, primaryKind2Bytes, qinxde, the children,
		/// then qinxdc. A kind outside 0, 1, 2 and 4, such as 3, writes no header between qinxdf
		/// and qinxde.
		/// </summary>
		public virtual void ywacxk(System.IO.Stream stream)
		{
			stream.Write(ggafab.qinxdf, 0, ggafab.qinxdf.Length);

			if (mode == 1)
			{
				if (kind == 1)
					stream.Write(primaryKind1Bytes, 0, primaryKind1Bytes.Length);
				else
					if (kind == 0)
					stream.Write(primaryKind0Bytes, 0, primaryKind0Bytes.Length);
				else
						if (kind == 2)
					stream.Write(primaryKind2Bytes, 0, primaryKind2Bytes.Length);
				else
							if (kind == 4)
					stream.Write(primaryKind4Bytes, 0, primaryKind4Bytes.Length);
			}
			else
			{
				if (kind == 1)
					stream.Write(secondaryKind1Bytes, 0, secondaryKind1Bytes.Length);
				else
					if (kind == 0)
					stream.Write(secondaryKind0Bytes, 0, secondaryKind0Bytes.Length);
				else
						if (kind == 2)
					stream.Write(secondaryKind2Bytes, 0, secondaryKind2Bytes.Length);
				else
							if (kind == 4)
					stream.Write(secondaryKind4Bytes, 0, secondaryKind4Bytes.Length);
			}

			stream.Write(ggafab.qinxde, 0, ggafab.qinxde.Length);

			for (int i = 0; i < children.Length; i++)
			{
				if (children[i] is ggaezy)
					((ggaezy)children[i]).ywacxk(stream);
			}

			stream.Write(ggafab.qinxdc, 0, ggafab.qinxdc.Length);
		}
		/// <summary>
		/// Each array is built once from a hex string through StringToByteArray and ggaexi.avfh.
		/// The primary set is used when mode is 1 and the secondary set for any other mode.
		/// </summary>
		private static readonly byte[] secondaryKind1Bytes = ggaexi.avfh("9FD3EB4931C30AB3BCABC03CD2ED13915F78F1E05BE2AE7F285F440F2DC78288".StringToByteArray());
		private static readonly byte[] secondaryKind0Bytes = ggaexi.avfh("729B6C99852DC360C50194C0D795F045BEE49A5FBAAEC0D670352B1D5CD44F20AFD26719EE9613740A0DB9".StringToByteArray());
		private static readonly byte[] secondaryKind2Bytes = ggaexi.avfh("3E37E6419630F704EB25E92BACBD3112200BCC64872835C2D47622F44814C49C31234D".StringToByteArray());
		private static readonly byte[] secondaryKind4Bytes = ggaexi.avfh("88B371AED35E27AD2BD918236C127754F182ACFA06D6283E970F879D43722AC0".StringToByteArray());
		private static readonly byte[] primaryKind1Bytes = ggaexi.avfh("E9E62B62C3419755C38679".StringToByteArray());
		private static readonly byte[] primaryKind0Bytes = ggaexi.avfh("47F9E599FECD761A9A0B4562E3BB4F8FB4FF".StringToByteArray());
		private static readonly byte[] primaryKind2Bytes = ggaexi.avfh("F707D8C151DBEC9924E140F280F94B51E1EC".StringToByteArray());
		private static readonly byte[] primaryKind4Bytes = ggaexi.avfh("432CB76E737B73416E7F82B9B1E6B9B6BC54DFC427D5445BFE007F078C4E6DC05F954B30DA1964DA1ED348E8".StringToByteArray());
		/// <summary>
		/// The reference is readonly, but ypbuxo and the copy constructor replace elements in
		/// place.
		/// </summary>
		private readonly object[] children;
		private ggafct context;
		private int kind;
		private int mode;
	}
}
