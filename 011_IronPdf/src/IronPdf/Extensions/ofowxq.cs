/*
 * A document type node. It stores a name, public id, system id and internal subset, and both Name
 * and yuaimu return the name. Cloning and writing both use those four stored strings.
 */
using System.Xml;

namespace IronPdf.Extensions
{
	internal partial class ofowxq : ofowya
	{
		protected internal ofowxq(string name, string publicId, string systemId, string internalSubset, ofowxo document)
			: base(document)
		{
			this.cbarav = name;
			this.cbarcl = publicId;
			this.cbarcn = internalSubset;
			this.cbarcm = systemId;
			if (!document.bnfnwk)
			{
				document.bnfnwk = true;
				ofowyb loader = new ofowyb();
				document.bnfnwk = false;
			}
		}

		public override string Name
		{
			get
			{
				return this.cbarav;
			}
		}

		public override string yuaimu
		{
			get
			{
				return this.cbarav;
			}
		}

		/// <summary>
		/// Reports DocumentType as its node type.
		/// </summary>
		public override XmlNodeType yuaimr
		{
			get
			{
				return XmlNodeType.DocumentType;
			}
		}

		/// <summary>
		/// deep is ignored. The copy is built only from the four stored strings through
		/// xytptk.rcoaie.
		/// </summary>
		public override ofowye wvaxgh(bool deep)
		{
			return xytptk.rcoaie(this.cbarav, this.cbarcl, this.cbarcm, this.cbarcn);
		}

		public override bool yuaims
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Created on first access and cached. Entities and Notations are separate ofowyd
		/// instances, each bound to this node.
		/// </summary>
		public ofowyd Entities
		{
			get
			{
				if (this.cbarbf == null)
				{
					this.cbarbf = new ofowyd(this);
				}
				return this.cbarbf;
			}
		}

		public ofowyd Notations
		{
			get
			{
				if (this.cbarco == null)
				{
					this.cbarco = new ofowyd(this);
				}
				return this.cbarco;
			}
		}

		public string PublicId
		{
			get
			{
				return this.cbarcl;
			}
		}

		public string SystemId
		{
			get
			{
				return this.cbarcm;
			}
		}

		public string yuaimt
		{
			get
			{
				return this.cbarcn;
			}
		}

		/// <summary>
		/// All output for this node comes from this single uvdbwx call; wvaxgj below writes
		/// nothing.
		/// </summary>
		public override void wvaxgi(ofowwa writer)
		{
			writer.uvdbwx(this.cbarav, this.cbarcl, this.cbarcm, this.cbarcn);
		}

		public override void wvaxgj(ofowwa writer)
		{
		}
	}
}
