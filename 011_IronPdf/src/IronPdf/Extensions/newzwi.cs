/*
 * Turns a source object into a tree of child output objects and writes it as bytes. Each
 * constructor that takes a document and a writer calls one of the two Load overloads. Load copies
 * the source's fields, builds the main dictionary and the resource list, and passes each source
 * item through document.yoi().botgtb, keeping the results in children. Consecutive items that are
 * neither newzuf nor newztz are gathered into one newzuf before conversion. ytkdje writes the
 * children (or fixed bytes when there are none), and xdaqnu writes the main dictionary, resource
 * number, reference number, scaled position and generation; both, and Load, read writer, which
 * only the document-and-writer constructors assign.
 */
using System.Collections;
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal class newzwi : newzsv, newzvs, newzvr, newztu
	{
		/// <summary>
		/// Values of kind; only 2 (via SecondKind) and 5 (set in the copying overload of klhums)
		/// change what xdaqnu writes.
		/// </summary>
		private const int DefaultKind = 0;
		private const int SecondKind = 2;
		private const int FirstKind = 1;

		private newzwl resources;
		private newzwh mainDictionary;
		/// <summary>
		/// Taken from writer.ylj().yll() during Load; xdaqnu writes position / 5 only when it is
		/// above zero.
		/// </summary>
		private int position;
		private float firstBound;
		private float secondBound;
		private float thirdBound;
		private float fourthBound;
		private int generation;
		private int referenceNumber;
		/// <summary>
		/// Filled by Load; vwolhk and ytkdje only visit even indices 0, 2, 4 and so on.
		/// </summary>
		private System.Collections.ArrayList children = new System.Collections.ArrayList();
		private readonly bool wanted;
		private newzym document;
		private bool included;
		private readonly newzwj writer;
		/// <summary>
		/// Starts at 0; Load sets it to 2 when the source's yigkwc exceeds 2, and klhums(newzwi)
		/// sets it to 5.
		/// </summary>
		private int kind;

		/// <summary> An empty dictionary object </summary>
		protected internal newzwi(bool wanted) : base()
		{
			this.wanted = wanted;
			ppiurv = 34;
		}

		protected internal newzwi(newzym document, newzwj writer, newzsv source) : base()
		{
			this.document = document;
			this.writer = writer;
			Load(source);
		}

		protected internal newzwi(newzym document, newzwj writer, nexadm source) : base()
		{
			this.document = document;
			this.writer = writer;
			Load(source);
		}

		public newzwi() : base()
		{
			mainDictionary = new newzwh();
			ppiurv = 34;
		}

		/// <summary> A dictionary with a given type. </summary>
		/// <param name="type">the type of this dictionary
		/// </param>
		public newzwi(string type) : base(type)
		{
			mainDictionary = new newzwh();
			ppiurv = 34;
		}

		public newzwi(newztl source) : base(source)
		{
			mainDictionary = new newzwh();
			ppiurv = 34;
		}

		/// <summary>
		/// With a null source only an empty main dictionary is built and children stays empty, so
		/// ytkdje later takes its no-children branch.
		/// </summary>
		private void Load(newzsv source)
		{
			children = new System.Collections.ArrayList();
			if (source == null)
			{
				mainDictionary = new newzwh(document, 5, writer.ylj().ylk());
				return;
			}
			ppiurk = source.yigkvz;
			if (source.yigkwc > 2)
			{
				ppiurr = source.yigkwc;
				kind = SecondKind;
			}
			// A newzwi source contributes its own main dictionary; any other source supplies three
			// separate values instead.
			if (source is newzwi)
				mainDictionary = new newzwh(document, 5, ((newzwi)source).klhums());
			else
				mainDictionary = new newzwh(document, 5, source.xwbnjx, source.xwbnkd, source.xwbnjy);
			ppiurv = source.yigkwe;
			// A source with no xwbnjw gets a new resource list built from three 27s; otherwise the
			// list wraps the source's xwbnjw.
			if ((((IronPdf.Extensions.newzuh)source).xwbnjw == null ? 1 : 0) != 0)
			{
				resources = new newzwl(document, 27, 27, 27);
			}
			else
			{
				resources = new newzwl(document, ((newzuh)source).xwbnjw);
			}
			position = (int)writer.ylj().yll();
			// Collects a run of loose items so they are converted as one newzuf, e.g. items A, B
			// (neither newzuf nor newztz) then C (a newzuf): A and B go into one fresh group
			// tagged with source.yigkwa, the group is converted when C arrives, then C is
			// converted.
			newzuf pending = null;

			foreach (newztl item in source.yigkvz)
			{
				try
				{
					if (((item is newzuf) == false) && ((item is newztz) == false))
					{
						if (pending != null)
						{
							pending.xaoidz(item);
						}
						else
						{
							pending = new newzuf();
							pending.xaoidz(item);
							pending.edyapj = source.yigkwa;
						}
						continue;
					}
					// The pending group is cleared even when its conversion throws newzta, so a
					// failed group is dropped rather than retried.
					if (pending != null)
					{
						try
						{
							newzvr[] flushed = document.yoi().botgtb(pending);
							// Only results at even indices are marked with vwolhl(true) and kept;
							// a result of length 3 keeps entries 0 and 2.
							for (int index = 0; index < flushed.Length; index += 2)
							{
								flushed[index].vwolhl(true);
								children.Add(flushed[index]);
							}
						}
						catch (newzta)
						{
						}
						pending = null;
					}
					// An item whose edyapj is still -1 inherits the source's yigkwa, the same
					// value given to new groups.
					if ((item is newzuf) && (((newzuf)item).edyapj == -1))
					{
						((newzuf)item).edyapj = source.yigkwa;
					}
					newzvr[] added = document.yoi().botgtb(item);
					for (int index = 0; index < added.Length; index += 2)
					{
						added[index].vwolhl(true);
						children.Add(added[index]);
					}
				}
				catch (newzta)
				{
				}
			}
			// A run of loose items at the end of the list is still converted here after the loop.
			if (pending != null)
			{
				try
				{
					newzvr[] remaining = document.yoi().botgtb(pending);
					for (int index = 0; index < remaining.Length; index += 2)
					{
						remaining[index].vwolhl(true);
						children.Add(remaining[index]);
					}
				}
				catch (newzta)
				{
				}
			}
		}

		/// <summary>
		/// Same grouping and conversion as the other overload, but it also copies many layout
		/// fields and the four bounds straight from the source, and fixes ppiurr at 2 while kind
		/// stays 0.
		/// </summary>
		private void Load(nexadm source)
		{
			children = new System.Collections.ArrayList();
			if (source == null)
			{
				mainDictionary = new newzwh(document, 5, writer.ylj().ylk());
				return;
			}
			position = (int)writer.ylj().yll();
			ppiurv = source.boddpy;
			ppiurk = source.boddpt;
			ppiurr = 2;
			mainDictionary = new newzwh(document, 5, source.xwbnjx, source.xwbnkd, source.xwbnjy);
			ppiuye = source.xwbnjx;
			ppiuyf = source.xwbnkd;
			ppiuyg = source.xwbnke;
			ppiuyh = source.xwbnkf;
			ppiuyi = source.xwbnkg;
			ppiuyj = source.xwbnkh;
			ppiuxt = source.xwbnjy;
			ppiuxu = source.xwbnjz;
			ppiuxv = source.xwbnka;
			ppiuxw = source.xwbnkb;
			ppiuxx = source.xwbnkc;
			fourthBound = source.boddqh;
			secondBound = source.boddqf;
			thirdBound = source.boddqg;
			firstBound = source.boddqe;
			if (((newzuh)source).xwbnjw == null)
			{
				resources = new newzwl(document, 27, 27, 27);
			}
			else
			{
				resources = new newzwl(document, ((newzuh)source).xwbnjw);
			}
			System.Collections.ArrayList items = source.boddps;
			if (items != null)
			{
				newzuf pending = null;
				foreach (newztl item in items)
				{
					try
					{
						if (((item is newzuf) == false) && ((item is newztz) == false))
						{
							if (pending != null)
							{
								pending.xaoidz(item);
							}
							else
							{
								pending = new newzuf();
								pending.xaoidz(item);
								pending.edyapj = source.boddpu;
							}
							continue;
						}
						if (pending != null)
						{
							try
							{
								newzvr[] flushed = document.yoi().botgtb(pending);
								for (int index = 0; index < flushed.Length; index += 2)
								{
									flushed[index].vwolhl(true);
									children.Add(flushed[index]);
								}
							}
							catch (newzta)
							{
							}
							pending = null;
						}
						if ((item is newzuf) && (((newzuf)item).edyapj == -1))
						{
							((newzuf)item).edyapj = source.boddpu;
						}
						newzvr[] added = document.yoi().botgtb(item);
						for (int index = 0; index < added.Length; index += 2)
						{
							added[index].vwolhl(true);
							children.Add(added[index]);
						}
					}
					catch (newzta)
					{
					}
				}
				if (pending != null)
				{
					try
					{
						newzvr[] remaining = document.yoi().botgtb(pending);
						for (int index = 0; index < remaining.Length; index += 2)
						{
							remaining[index].vwolhl(true);
							children.Add(remaining[index]);
						}
					}
					catch (newzta)
					{
					}
				}
			}
			// The same source member is then read under three other types; each non-null result is
			// converted or appended after the item list.
			newzto table = source.boddps;
			if (table != null)
			{
				try
				{
					newzvr[] tableObjects = document.yoi().botgtb(table);
					for (int index = 0; index < tableObjects.Length; index += 2)
					{
						tableObjects[index].vwolhl(true);
						children.Add(tableObjects[index]);
					}
				}
				catch (newzta)
				{
				}
			}
			newzug group = source.boddps;
			if (group != null)
			{
				try
				{
					newzvr[] groupObjects = document.yoi().botgtb(group);
					for (int index = 0; index < groupObjects.Length; index += 2)
					{
						groupObjects[index].vwolhl(true);
						children.Add(groupObjects[index]);
					}
				}
				catch (newzta)
				{
				}
			}
			nexadq appended = source.boddps;
			if (appended != null)
			{
				xaoidz(appended);
			}
		}

		/// <summary>
		/// Writes the decimal text of value, e.g. 42 becomes the bytes of "42".
		/// </summary>
		private byte[] ToBytes(int value)
		{
			return newztb.yjq(value.ToString());
		}

		/// <summary> Returns the primary dictionary for this object.</summary>
		protected internal newzwh klhums()
		{
			return mainDictionary;
		}

		/// <summary> Gets the position of this PdfObject in the output file.</summary>
		protected internal int yle()
		{
			return position;
		}

		protected internal int klhumt()
		{
			return generation;
		}

		protected internal int klhumu()
		{
			return referenceNumber;
		}

		/// <summary> Returns the resource list attached to this dictionary.</summary>
		protected internal newzwl ylf()
		{
			return resources;
		}

		/// <summary> Copies the state of another dictionary into this dictionary.</summary>
		/// <param name="other">the dictionary to copy from
		/// </param>
		protected internal void klhums(newzwi other)
		{
			kind = 5;
			mainDictionary = other.klhums();
			referenceNumber = other.klhumu();
			generation = other.klhumt();
			ppiurv = ((newzsv)other).yigkwe;
			position = other.yle();
			resources = other.ylf();
		}

		protected internal void yld(int value)
		{
			generation = value;
		}

		protected internal void klhumt(int value)
		{
			referenceNumber = value;
		}

		/// <summary> Returns true if this dictionary is wanted in the output
		/// </summary>
		public bool ylg()
		{
			return wanted;
		}

		public bool ylh()
		{
			return included;
		}

		/// <summary> Changes the primary dictionary of this dictionary.</summary>
		/// <param name="newDictionary">the new main dictionary
		/// </param>
		public void klhums(newzwh newDictionary)
		{
			// The wrapper is built with whatever document is set at the time of the call, which
			// the constructors without a document leave unset until vwolhm runs.
			mainDictionary = new newzwh(document, 5, newDictionary);
		}

		/// <summary>
		/// Sets the flag on this object and passes it on to each child at an even index.
		/// </summary>
		public void vwolhk(bool value)
		{
			included = value;
			for (int index = 0; index < children.Count; index += 2)
			{
				((newzvr)children[index]).vwolhk(value);
			}
		}

		/// <summary> Does nothing.</summary>
		public void vwolhl(bool value)
		{
		}

		/// <summary> Sets the <CODE>PdfDocument</CODE> that created this dictionary</summary>
		/// <param name="document">the <CODE>PdfDocument</CODE></param>
		public void vwolhm(newzym document)
		{
			this.document = document;
		}

		public virtual void ytkdje(System.IO.Stream output)
		{
			int count = children.Count;
			// With no children a fixed byte sequence is written, with an extra block in the middle
			// when writer.ylj().ylq() is true.
			if (count == 0)
			{
				for (int index = 0; index < newzwc.syuqoj.Length; index++)
				{
					output.WriteByte(newzwc.syuqoj[index]);
				}
				if (writer.ylj().ylq())
				{
					output.Write(newzwp.pbtpja, 0, newzwp.pbtpja.Length);
				}
				output.Write(newzwc.syuqnr, 0, newzwc.syuqnr.Length);
			}
			else
			{
				for (int index = 0; index < children.Count; index += 2)
				{
					newzvr child = ((newzvr)children[index]);
					// newzwb children are told the same ylq() flag before they write themselves.
					if (child is newzwb)
					{
						((newzwb)child).ffwawu(writer.ylj().ylq());
					}
					child.ytkdje(output);
					// The separator follows a newzwb child unless it is the last one visited; with
					// four children only index 0 can be followed by one.
					if (!(child is newzwb) || index >= children.Count - 2)
						continue;
					output.Write(newzwb.syuqog, 0, newzwb.syuqog.Length);
				}
			}
			// A newline ends the output in both branches.
			output.Write(newztb.yjq("" + '\n'), 0, newztb.yjq("" + '\n').Length);
		}

		public virtual void xdaqnu(System.IO.Stream output)
		{
			byte[] bytes;
			// A prefix is written only for kind 2 or 5; kind 0 writes none.
			if (kind == 2)
			{
				bytes = newztb.yjq(nexayx.ecopfq("", 61225));
				output.Write(bytes, 0, bytes.Length);
			}
			else if (kind == 5)
			{
				bytes = newztb.yjq(nexayx.ecopfq("", 60960));
				output.Write(bytes, 0, bytes.Length);
			}
			// ppiurv picks an opening mark: 2 or 6 gives '[', 5 gives "/(", 7 gives an empty
			// string; the value 34 set by most constructors matches no case and writes nothing.
			switch (ppiurv - 2)
			{
				case 5:
					output.Write(newztb.yjq("" + ""), 0, newztb.yjq("" + "").Length);
					break;
				case 0:
				case 4:
					output.Write(newztb.yjq("" + '['), 0, newztb.yjq("" + '[').Length);
					break;
				case 3:
					output.Write(newztb.yjq("" + '/' + '('), 0, newztb.yjq("" + '/' + '(').Length);
					break;
			}
			mainDictionary.ytkdje(output);
			// Only the resource list's number is written, not its contents.
			if (resources != null)
			{
				output.Write(newztb.yjq(" /Resources "), 0, newztb.yjq(" /Resources ").Length);
				output.Write(ToBytes(resources.inrhbo()), 0, ToBytes(resources.inrhbo()).Length);
			}
			document.bjrxbn(output);
			bytes = newztb.yjq(nexayx.ecopfq("", 61784));
			output.Write(bytes, 0, bytes.Length);
			document.bjrxbn(output);
			bytes = newztb.yjq(nexayx.ecopfq("", 59627));
			output.Write(bytes, 0, bytes.Length);
			bytes = ToBytes(referenceNumber);
			output.Write(bytes, 0, bytes.Length);
			document.bjrxbn(output);
			// A position of 1000 writes 200 four times between the fixed pieces; a position of 0
			// skips the whole block.
			if (position > 0)
			{
				bytes = newztb.yjq(nexayx.ecopfq("", 60957));
				output.Write(bytes, 0, bytes.Length);
				bytes = ToBytes(position / 5);
				output.Write(bytes, 0, bytes.Length);
				bytes = newztb.yjq(nexayx.ecopfq("", 58130));
				output.Write(bytes, 0, bytes.Length);
				bytes = ToBytes(position / 5);
				output.Write(bytes, 0, bytes.Length);
				bytes = newztb.yjq(nexayx.ecopfq("", 59869));
				output.Write(bytes, 0, bytes.Length);
				bytes = ToBytes(position / 5);
				output.Write(bytes, 0, bytes.Length);
				bytes = newztb.yjq(nexayx.ecopfq("", 62184));
				output.Write(bytes, 0, bytes.Length);
				bytes = ToBytes(position / 5);
				output.Write(bytes, 0, bytes.Length);
				bytes = newztb.yjq(nexayx.ecopfq("", 63287));
				output.Write(bytes, 0, bytes.Length);
				bytes = newztb.yjq(nexayx.ecopfq("", 59018));
				output.Write(bytes, 0, bytes.Length);
				bytes = newztb.yjq(nexayx.ecopfq("", 62996));
				output.Write(bytes, 0, bytes.Length);
				bytes = newztb.yjq(nexayx.ecopfq("", 60823));
				output.Write(bytes, 0, bytes.Length);
			}
			// The generation is always written last, whatever the position was.
			bytes = newztb.yjq(nexayx.ecopfq("", 61957));
			output.Write(bytes, 0, bytes.Length);
			bytes = ToBytes(generation);
			output.Write(bytes, 0, bytes.Length);
		}
	}
}
