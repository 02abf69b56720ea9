/*
 * Models a layer as a keyed object that a document registers, with an optional parent/child tree.
 * Each usage property or Set method builds a fresh sub-object and stores it in one shared usage
 * object, so a later call replaces the earlier entry of the same kind. On, Locked and Label live
 * only in fields and are never written as entries. A layer from the public constructor takes its
 * Reference from the document right after registering with it.
 */
namespace IronPdf.Extensions
{
	internal class PdfLayer : nexacb, nexaas
	{
		private bool on;

		private bool locked;

		protected PdfLayer parent;

		protected System.Collections.ArrayList children;

		protected nexacs reference;

		protected string label;

		/// <summary>
		/// Created on first read and stored under huccjl, so every usage setter writes into the
		/// same object.
		/// </summary>
		private nexacb Usage
		{
			get
			{
				nexacb usage = (nexacb)yur(nexacy.huccjl);
				if (usage == null)
				{
					usage = new nexacb();
					ubnuqm(nexacy.huccjl, usage);
				}
				return usage;
			}
		}

		internal string Label
		{
			get
			{
				return label;
			}
		}

		/// <summary>
		/// Stays null until the first AddChild call.
		/// </summary>
		public System.Collections.ArrayList Children
		{
			get
			{
				return children;
			}
		}

		public bool Export
		{
			set
			{
				nexacb usage = Usage;
				nexacb export = new nexacb();
				// Each set replaces the whole export sub-object: true stores huccbr, false stores
				// huccbq.
				export.ubnuqm(nexacy.hucbuk, value ? nexacy.huccbr : nexacy.huccbq);
				usage.ubnuqm(nexacy.hucbuj, export);
			}
		}

		public string Name
		{
			set
			{
				ubnuqm(nexacy.huccap, new nexaej(value, nexayx.ecopfq("", 61252)));
			}
		}

		public bool On
		{
			get
			{
				return on;
			}
			set
			{
				on = value;
			}
		}

		public bool Locked
		{
			get
			{
				return locked;
			}
			set
			{
				locked = value;
			}
		}

		public PdfLayer Parent
		{
			get
			{
				return parent;
			}
		}

		public nexadd PdfObject
		{
			get
			{
				return this;
			}
		}

		nexadd nexaas.qonehg
		{
			get
			{
				return PdfObject;
			}
		}

		public nexacs Reference
		{
			get
			{
				return reference;
			}
			set
			{
				reference = value;
			}
		}

		nexacs nexaas.qonehh
		{
			get
			{
				return Reference;
			}
		}

		public bool View
		{
			set
			{
				nexacb usage = Usage;
				nexacb view = new nexacb();
				view.ubnuqm(nexacy.hucckf, value ? nexacy.huccbr : nexacy.huccbq);
				usage.ubnuqm(nexacy.huccka, view);
			}
		}

		/// <summary>
		/// Label-only layers skip the keyed base constructor and get no Reference here; On and
		/// Locked start from nexayw.uugero results.
		/// </summary>
		internal PdfLayer(string label)
		{
			on = nexayw.uugero(2) != 0;
			locked = nexayw.uugero(2) != 0;
			this.label = label;
		}

		public PdfLayer(string name, nexaer document)
			: base(nexacy.huccbl)
		{
			Name = name;
			// Reference is read from the document only after rmpohy has registered this layer.
			document.rmpohy(this);
			reference = document.brljtn;
		}

		public void AddChild(PdfLayer child)
		{
			// A layer may have only one parent; the message includes the child's huccap entry.
			if (child.parent != null)
			{
				throw new System.ArgumentException(nexayx.ecopfq("", 59475) + ((nexaej)child.yur(nexacy.huccap)).yxx() + nexayx.ecopfq("", 62244));
			}
			child.parent = this;
			if (children == null)
			{
				children = new System.Collections.ArrayList();
			}
			children.Add(child);
		}

		public static PdfLayer CreateLabel(string label, nexaer document)
		{
			if (label == null)
			{
				throw new System.ArgumentNullException(nexayx.ecopfq("", 58516));
			}
			PdfLayer layer = new PdfLayer(label);
			// Registered with the document, but Reference stays unset.
			document.rmpohy(layer);
			return layer;
		}

		public void SetCreatorInfo(string creator, string subtype)
		{
			nexacb usage = Usage;
			nexacb creatorInfo = new nexacb();
			creatorInfo.ubnuqm(nexacy.hucbrw, new nexaej(creator, nexayx.ecopfq("", 59867)));
			creatorInfo.ubnuqm(nexacy.hucchd, new nexacy(subtype));
			usage.ubnuqm(nexacy.hucbrx, creatorInfo);
		}

		public void SetLanguage(string language, bool preferred)
		{
			nexacb usage = Usage;
			nexacb languageInfo = new nexacb();
			languageInfo.ubnuqm(nexacy.hucbyw, new nexaej(language, nexayx.ecopfq("", 61525)));
			if (preferred)
			{
				// When preferred is false, the entry is left out instead of being stored as
				// huccbq.
				languageInfo.ubnuqm(nexacy.huccdh, nexacy.huccbr);
			}
			usage.ubnuqm(nexacy.hucbyx, languageInfo);
		}

		public void SetPrint(string subtype, bool printState)
		{
			nexacb usage = Usage;
			nexacb print = new nexacb();
			print.ubnuqm(nexacy.hucchd, new nexacy(subtype));
			// Uses the same mapping as Export and View: true stores huccbr, false stores huccbq.
			print.ubnuqm(nexacy.huccdr, (!printState) ? nexacy.huccbq : nexacy.huccbr);
			usage.ubnuqm(nexacy.huccdm, print);
		}

		public void SetZoom(float min, float max)
		{
			// With T = nexayw.zmn(12), nothing is written when min <= T and max < T; if min is
			// above T and max below T, only the min entry is stored.
			if (min <= nexayw.zmn(12) && max < nexayw.zmn(12))
			{
				return;
			}
			nexacb usage = Usage;
			nexacb zoom = new nexacb();
			if (min > nexayw.zmn(12))
			{
				zoom.ubnuqm(nexacy.huccaf, new nexadb(min));
			}
			if (max >= nexayw.zmn(12))
			{
				zoom.ubnuqm(nexacy.hucbzz, new nexadb(max));
			}
			usage.ubnuqm(nexacy.hucclk, zoom);
		}
	}
}
