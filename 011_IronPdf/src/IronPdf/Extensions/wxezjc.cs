/*
 * Builds PDF objects: a string object that turns its text into bytes once and keeps them, and a
 * page tree whose nodes attach themselves to their parent's kids array and report references to
 * the root. The root gathers those references by index. Complete writes each index's array, then
 * writes the tree depth first, so every node must be built and registered before it is called.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
	internal class PdfStringObject : wxezia
    {
		protected bool hexWriting;
		protected int generation;
		protected int objectNumber;
		protected string originalValue;
		protected string encoding = wxfbbi.ohecxb(",lddeg", 61190);
		protected string value = "";
		public PdfStringObject() : base(wxfbbf.ohecwr(7))
		{
		}

		internal void SetObjectReference(int number, int generationNumber)
		{
			objectNumber = number;
			generation = generationNumber;
		}

		/// <summary>
		/// The bytes are computed on the first call and cached in hkrusx, so later changes to value
		/// are not reflected. When encoding matches the first string and wxezhb.kswchf accepts the
		/// value, a different encoding is used.
		/// </summary>
		public override byte[] neugiv()
		{
			if (hkrusx == null)
			{
				if (encoding != null && encoding.Equals(wxfbbi.ohecxb("dred\"g\"dlee", 63267)) && wxezhb.kswchf(value))
				{
					hkrusx = wxezhb.kswchc(value, wxfbbi.ohecxb("dedldlldld", 58396));
				}
				else
				{
					hkrusx = wxezhb.kswchc(value, encoding);
				}
			}
			return hkrusx;
		}

		/// <summary>
		/// Falls back to the cached bytes from neugiv when no original value was kept; otherwise it
		/// converts originalValue with a null encoding.
		/// </summary>
		public byte[] GetOriginalBytes()
		{
			if ((originalValue == null ? 0 : 1) == 0)
            {
				return neugiv();
			}
			return wxezhb.kswchc(originalValue, null);
		}

		public bool IsHexWriting()
		{
			return hexWriting;
		}

		public PdfStringObject SetHexWriting(bool hex)
		{
			hexWriting = hex;
			return this;
		}

		public override string ToString()
		{
			return value;
		}

		public string Encoding
		{
			get
			{
				return encoding;
			}
		}
	}

	internal sealed class PageTreeNode : wxezgy
    {
		private readonly PageTreeNode parent;
		private wxezhp reference;
		private readonly PageTreeRoot root;
		/// <summary>
		/// root must be assigned before AttachTo runs, because AttachTo reads root.Writer to get
		/// this node's reference. The parent's reference was already set during the parent's own
		/// construction.
		/// </summary>
		public PageTreeNode(PageTreeNode parentNode, wxezhv type)
		{
			root = parentNode.root;
			AttachTo(parentNode, type);
			parent = parentNode;
			vurwou(wxezhv.hkrujf, parentNode.reference);
		}

		public PageTreeNode(PageTreeRoot treeRoot, wxezhv type)
		{
			root = treeRoot;
			AttachTo(treeRoot, type);
			vurwou(wxezhv.hkrujf, treeRoot.Reference);
		}

		/// <summary>
		/// Throws if the parent already has a kids entry that fails the neugil check. Otherwise it
		/// creates the array when missing and appends this node in call order.
		/// </summary>
		private void AttachTo(wxezgy parentNode, wxezhv type)
		{
			wxezia kids = parentNode.vurwod(wxezhv.hkrufq);
			if (kids != null && !kids.neugil())
			{
				throw new ArgumentException(wxfbbi.ohecxb("dlddldlldldedlledldlledd", 63349));
			}
			wxezgf array;
			if (kids == null)
			{
				array = new wxezgf();
				parentNode.vurwou(wxezhv.hkrufq, array);
			}
			else
			{
				array = (wxezgf) kids;
			}
			array.ygtypz(this);
			vurwou(wxezhv.hkruml, type);
			reference = root.Writer.blrxxr;
		}

		internal void Register(int index, int count)
		{
			if (count >= wxfbbf.ohecwr(0))
			{
				vurwou(wxezhv.hkrufq, new wxezhy(count));
			}
			// Repeated calls with the same index append more references to that index's array.
			root.AddEntry(index, reference);
		}

		public wxezgy Parent
		{
			get
			{
				return parent;
			}
		}

		public wxezhp Reference
		{
			get
			{
				return reference;
			}
		}
	}

	internal sealed class PageTreeRoot : wxezgy
    {
		private readonly wxezjo writer;
		private readonly wxezhp reference;
		private readonly Hashtable entries = new Hashtable();

		internal PageTreeRoot(wxezjo documentWriter) : base(wxezhv.hkrunx)
		{
			writer = documentWriter;
			reference = documentWriter.blrxxr;
		}

		/// <summary>
		/// Children are written before their parent, and each child is replaced by its reference in
		/// the kids array. A null reference skips writing the node itself.
		/// </summary>
		private void WriteNode(wxezgy node, wxezhp nodeReference)
		{
			wxezia kids = node.vurwod(wxezhv.hkrufq);
			if (kids != null && kids.neugil() && !((wxezia) ((wxezgf) kids).vqexyz[wxfbbf.ohecwr(0)]).neugir())
			{
				ArrayList items = ((wxezgf) kids).vqexyz;
				for (int i = wxfbbf.ohecwr(0); i < items.Count; i += wxfbbf.ohecwr(1))
				{
					PageTreeNode child = (PageTreeNode) items[i];
					WriteNode(child, child.Reference);
					items[i] = child.Reference;
				}
			}
			if (nodeReference != null)
			{
				writer.jvcdfm(node, nodeReference);
			}
		}

		internal void Complete()
		{
			Hashtable written = new Hashtable();
			foreach (object key in entries.Keys)
			{
				int index = (int) key;
				wxezgf array = (wxezgf) entries[index];
				// Hashtable order is not fixed, but the results are keyed by index.
				written[index] = writer.jvcdfk(array).ehhqjr;
			}
			wxezgy tree = wxezhz.spaibn(written, writer);
			if (tree != null)
			{
				vurwou(wxezhv.hkrujn, writer.jvcdfk(tree).ehhqjr);
			}
			WriteNode(this, Reference);
		}

		internal void AddEntry(int index, wxezhp entryReference)
		{
			wxezgf array = (wxezgf) entries[index];
			if (array == null)
			{
				array = new wxezgf();
				entries[index] = array;
			}
			array.ygtypz(entryReference);
		}

		public void SetSubEntry(wxezhv key, wxezhv entryValue)
		{
			// The sub-dictionary is created on first use and then shared by later calls.
			wxezgy dictionary = (wxezgy) vurwod(wxezhv.hkrume);
			if (dictionary == null)
			{
				dictionary = new wxezgy();
				vurwou(wxezhv.hkrume, dictionary);
			}
			dictionary.vurwou(key, entryValue);
		}

		public wxezhp Reference
		{
			get
			{
				return reference;
			}
		}

		public wxezjo Writer
		{
			get
			{
				return writer;
			}
		}
	}
}
