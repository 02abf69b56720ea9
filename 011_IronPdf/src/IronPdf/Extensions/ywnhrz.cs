/*
 * Groups up to four ywnhry parts that belong to one owner document at one nesting level, with a
 * mode value that sets how they are written. The constructors start empty, copy another instance's
 * parts, or wrap one part or one content as the default part. pvekvs and pvekvt build extra parts
 * as copies of the default part and switch the mode. pvekvu and pvekvv set one slot by a literal
 * kind code. The owner document and the level are kept here and pushed down to every non-null
 * part, and ykvxjw writes the parts to a stream in a fixed order.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ywnhrz : ywnhni, ywnhpq, ywnhnt
	{
		private ywnhsl document;

		private ywnhry defaultPart;

		private ywnhry firstPart;

		private ywnhry secondPart;

		private ywnhry thirdPart;

		private int level;

		/// <summary>
		/// ykvxjw compares this against llstbb(1), which writes only the default part, and
		/// llstbb(6), which writes every part present; any other value writes nothing.
		/// </summary>
		private int mode;

		/// <summary>
		/// Leaves document null and level at zero until ykbweb and pvekvw set them.
		/// </summary>
		public ywnhrz() : base(new ywnhof(string.Empty), ywnjqh.llstbb(0) != 0)
		{
			this.mode = ywnjqh.llstbb(0);
		}

		public ywnhrz(ywnhsl ownerDocument, int initialLevel) : base(new ywnhof(string.Empty), ywnjqh.llstbb(0) != 0)
		{
			this.document = ownerDocument;
			this.level = initialLevel;
		}

		/// <summary>
		/// Each non-null part of source is copied into a new ywnhry bound to ownerDocument; these
		/// copies get no level, so pvekvw at the end gives all of them the level.
		/// </summary>
		public ywnhrz(ywnhsl ownerDocument, ywnhrz source, int initialLevel) : base(new ywnhof(string.Empty), ywnjqh.llstbb(0) != 0)
		{
			this.document = ownerDocument;
			this.level = initialLevel;
			this.mode = source.pvekvp();
			if (source.pvekvl() != null)
			{
				this.defaultPart = new ywnhry(this.document, source.pvekvl(), ywnjqh.llstbb(1));
			}
			if (source.pvekvm() != null)
			{
				this.firstPart = new ywnhry(this.document, source.pvekvm(), ywnjqh.llstbb(0));
			}
			if (source.pvekvn() != null)
			{
				this.secondPart = new ywnhry(this.document, source.pvekvn(), ywnjqh.llstbb(6));
			}
			if (source.pvekvo() != null)
			{
				this.thirdPart = new ywnhry(this.document, source.pvekvo(), ywnjqh.llstbb(2));
			}
			this.pvekvw(this.level);
		}

		/// <summary>
		/// Sets the mode to llstbb(1), so ykvxjw writes only this wrapped part.
		/// </summary>
		public ywnhrz(ywnhsl ownerDocument, ywnhry part, int initialLevel) : base(new ywnhof(string.Empty), ywnjqh.llstbb(0) != 0)
		{
			this.document = ownerDocument;
			this.level = initialLevel;
			this.mode = ywnjqh.llstbb(1);
			this.defaultPart = new ywnhry(ownerDocument, part, ywnjqh.llstbb(1));
			this.defaultPart.ykbwdy(this.level);
		}

		public ywnhrz(ywnhsl ownerDocument, ywnhni content, int initialLevel) : base(new ywnhof(string.Empty), ywnjqh.llstbb(0) != 0)
		{
			this.document = ownerDocument;
			this.level = initialLevel;
			this.mode = ywnjqh.llstbb(1);
			this.defaultPart = new ywnhry(ownerDocument, content, initialLevel, ywnjqh.llstbb(1));
			this.defaultPart.ykbwdy(this.level);
		}

		/// <summary>
		/// These protected getters let the copy constructor read another instance's slots and mode.
		/// </summary>
		protected ywnhry pvekvl()
		{
			return this.defaultPart;
		}

		protected ywnhry pvekvm()
		{
			return this.firstPart;
		}

		protected ywnhry pvekvn()
		{
			return this.secondPart;
		}

		protected ywnhry pvekvo()
		{
			return this.thirdPart;
		}

		protected int pvekvp()
		{
			return this.mode;
		}

		public bool pvekvq()
		{
			// When the second part exists the result is llstbb(1) != 0; otherwise it reports
			// whether the third part exists.
			return (this.secondPart != null) ? ywnjqh.llstbb(1) != 0 : this.thirdPart != null;
		}

		public bool pvekvr()
		{
			return this.firstPart != null;
		}

		/// <summary>
		/// In mode llstbb(1), copies the default part into new second and third parts and moves to
		/// mode llstbb(6); in mode llstbb(6), fills only the missing slots; other modes are left as
		/// they are.
		/// </summary>
		public void pvekvs()
		{
			if (this.mode == ywnjqh.llstbb(1))
			{
				this.mode = ywnjqh.llstbb(6);
				this.secondPart = new ywnhry(this.document, this.defaultPart, ywnjqh.llstbb(6));
				this.thirdPart = new ywnhry(this.document, this.defaultPart, ywnjqh.llstbb(2));
				this.secondPart.ykbwdy(this.level);
				this.thirdPart.ykbwdy(this.level);
				this.defaultPart = null;
				return;
			}
			if (this.mode != ywnjqh.llstbb(6))
			{
				return;
			}
			if (this.secondPart == null && this.defaultPart != null)
			{
				this.secondPart = new ywnhry(this.document, this.defaultPart, ywnjqh.llstbb(6));
				this.secondPart.ykbwdy(this.level);
			}
			if (this.thirdPart == null && this.defaultPart != null)
			{
				this.thirdPart = new ywnhry(this.document, this.defaultPart, ywnjqh.llstbb(2));
				this.thirdPart.ykbwdy(this.level);
			}
			// The default part is dropped so ykvxjw in the multi-part mode does not also write it.
			this.defaultPart = null;
		}

		/// <summary>
		/// The default part is kept here, so in the new mode ykvxjw writes the first part and later
		/// the default part.
		/// </summary>
		public void pvekvt()
		{
			if (this.mode == ywnjqh.llstbb(1))
			{
				this.firstPart = new ywnhry(this.document, this.defaultPart, ywnjqh.llstbb(0));
				this.mode = ywnjqh.llstbb(6);
				this.firstPart.ykbwdy(this.level);
			}
		}

		/// <summary>
		/// The part is bound to this document, kind and level before it is stored; kinds 0, 1, 2
		/// and 4 pick a slot, and any other kind still changes the mode and the part but stores
		/// nothing.
		/// </summary>
		public void pvekvu(ywnhry part, int kind)
		{
			this.mode = ywnjqh.llstbb(6);
			part.ykbweb(this.document);
			part.ykbwdx(kind);
			part.ykbwdy(this.level);
			switch (kind)
			{
			case 0:
				this.firstPart = part;
				return;
			case 1:
				this.defaultPart = part;
				return;
			case 2:
				this.secondPart = part;
				return;
			case 4:
				this.thirdPart = part;
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Works like pvekvu but builds a new part from content, with the current level passed in
		/// at construction.
		/// </summary>
		public void pvekvv(ywnhni content, int kind)
		{
			this.mode = ywnjqh.llstbb(6);
			switch (kind)
			{
			case 0:
				this.firstPart = new ywnhry(this.document, content, this.level, kind);
				return;
			case 1:
				this.defaultPart = new ywnhry(this.document, content, this.level, kind);
				return;
			case 2:
				this.secondPart = new ywnhry(this.document, content, this.level, kind);
				return;
			case 4:
				this.thirdPart = new ywnhry(this.document, content, this.level, kind);
				return;
			default:
				return;
			}
		}

		public void ykbwdz(bool bfga)
		{
		}

		public void ykbwea(bool bfgl)
		{
		}

		public void ykbweb(ywnhsl ownerDocument)
		{
			this.document = ownerDocument;
			if (this.defaultPart != null)
			{
				this.defaultPart.ykbweb(this.document);
			}
			if (this.firstPart != null)
			{
				this.firstPart.ykbweb(this.document);
			}
			if (this.secondPart != null)
			{
				this.secondPart.ykbweb(this.document);
			}
			if (this.thirdPart != null)
			{
				this.thirdPart.ykbweb(this.document);
			}
		}

		/// <summary>
		/// A later change of level reaches all existing parts, but parts added afterwards only get
		/// it through their own setup.
		/// </summary>
		public void pvekvw(int newLevel)
		{
			this.level = newLevel;
			if (this.defaultPart != null)
			{
				this.defaultPart.ykbwdy(this.level);
			}
			if (this.firstPart != null)
			{
				this.firstPart.ykbwdy(this.level);
			}
			if (this.secondPart != null)
			{
				this.secondPart.ykbwdy(this.level);
			}
			if (this.thirdPart != null)
			{
				this.thirdPart.ykbwdy(this.level);
			}
		}

		/// <summary>
		/// In the multi-part mode the order is first, second, third, then default, with missing
		/// parts skipped.
		/// </summary>
		public void ykvxjw(Stream output)
		{
			if (this.mode == ywnjqh.llstbb(1))
			{
				this.defaultPart.ykvxjw(output);
				return;
			}
			if (this.mode != ywnjqh.llstbb(6))
			{
				return;
			}
			if (this.firstPart != null)
			{
				this.firstPart.ykvxjw(output);
			}
			if (this.secondPart != null)
			{
				this.secondPart.ykvxjw(output);
			}
			if (this.thirdPart != null)
			{
				this.thirdPart.ykvxjw(output);
			}
			if (this.defaultPart != null)
			{
				this.defaultPart.ykvxjw(output);
			}
		}
	}
}
