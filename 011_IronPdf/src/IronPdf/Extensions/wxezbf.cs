/*
 * Builds a node from a source node or page, converts that source's items into child elements, and
 * writes itself to a stream in two parts. Both loading constructors store writer and settings
 * first, then copy values, create bounds and reference, and pass items through
 * writer.qunsjz().aciiij, adding every returned element to children after calling yprppb(true) on
 * it. yprppd writes the children, or a fixed sequence when there are none; vedmxv writes kind,
 * daepyr, bounds, reference, indexNumber, extent and trailingNumber, and needs writer set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
#region using


#endregion

namespace IronPdf.Extensions
{
	internal sealed class wxezbf : wxeyxs, wxezap, wxezao, wxeyyr
	{
		private const int ModeNone = 0;

		private const int ModeDouble = 2;

		private const int ModeSingle = 1;

		private wxezbi reference;

		private wxezbe bounds;

		private int extent;

		private float firstInset;

		private float secondInset;

		private float thirdInset;

		private float fourthInset;

		private int trailingNumber;

		private int indexNumber;

		/// <summary>
		/// Converted elements in source order; yprppa and yprppd walk this list.
		/// </summary>
		private ArrayList children = new ArrayList();

		private readonly bool marked;

		private wxezdj writer;

		private bool enabled;

		private readonly wxezbg settings;

		/// <summary>
		/// Becomes 1 when the source node's obxugr exceeds 1, and wxfbbf.ohecwr(6) after okfkuk;
		/// vedmxv picks an optional first write from it.
		/// </summary>
		private int kind;

		/// <summary>
		/// Leaves writer, bounds and the readonly settings unassigned, so writer must come through
		/// yprppc and bounds through okfkup or okfkuk before anything is written.
		/// </summary>
		protected internal wxezbf(bool isMarked)
		{
			marked = isMarked;
			daepyr = wxfbbf.ohecwr(29);
		}

		protected internal wxezbf(wxezdj documentWriter, wxezbg pageSettings, wxeyxs node)
		{
			writer = documentWriter;
			settings = pageSettings;
			LoadFromNode(node);
		}

		protected internal wxezbf(wxezdj documentWriter, wxezbg pageSettings, wxezij page)
		{
			writer = documentWriter;
			settings = pageSettings;
			LoadFromPage(page);
		}

		public wxezbf()
		{
			bounds = new wxezbe();
			daepyr = wxfbbf.ohecwr(29);
		}

		public wxezbf(string text)
			: base(text)
		{
			bounds = new wxezbe();
			daepyr = wxfbbf.ohecwr(29);
		}

		public wxezbf(wxeyyi item)
			: base(item)
		{
			bounds = new wxezbe();
			daepyr = wxfbbf.ohecwr(29);
		}

		private void LoadFromNode(wxeyxs node)
		{
			children = new ArrayList();
			// A null node gives default bounds from settings and no children; reference stays null
			// and extent stays 0, so vedmxv skips both of those parts.
			if (node == null)
			{
				bounds = new wxezbe(writer, wxfbbf.ohecwr(6), settings.lavyxa().jcxxln());
				return;
			}
			daepyg = node.obxugi;
			daepyn = node.obxugr;
			if (node.obxugr > 1)
			{
				kind = 1;
			}
			// A node of this same type hands over its bounds through okfkuf; any other node
			// supplies gtndgz, gtndhf and gtndha instead.
			if (node is wxezbf)
			{
				bounds = new wxezbe(writer, wxfbbf.ohecwr(6), ((wxezbf)node).okfkuf());
			}
			else
			{
				bounds = new wxezbe(writer, wxfbbf.ohecwr(6), node.gtndgz, node.gtndhf, node.gtndha);
			}
			daepyr = node.obxugx;
			// Without gtndgy, reference is built from three ohecwr(28) values.
			if (node.gtndgy == null)
			{
				reference = new wxezbi(writer, wxfbbf.ohecwr(28), wxfbbf.ohecwr(28), wxfbbf.ohecwr(28));
			}
			else
			{
				reference = new wxezbi(writer, node.gtndgy);
			}
			// The settings value is truncated to int; vedmxv writes its extent part only when the
			// result is positive.
			extent = (int)settings.lavyxa().jcxxlo();
			wxeyzc group = null;
			IEnumerator enumerator = node.obxugk.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					wxeyyi item = (wxeyyi)enumerator.Current;
					try
					{
						// Runs of items that are neither wxeyzc nor wxeyyw are batched into one
						// new wxeyzc and converted together. For items A, B (plain), C (wxeyzc), D
						// (plain): group {A, B} is converted when C arrives, then C, and {D} is
						// flushed after the loop.
						if (!(item is wxeyzc) && !(item is wxeyyw))
						{
							if (group == null)
							{
								group = new wxeyzc();
								group.gwmmhi = node.obxugn;
							}
							group.ysrklg(item);
						}
						else
						{
							// The pending group is converted before the current item so children
							// keep source order; group is reset even if conversion throws, so a
							// failed group is dropped.
							if (group != null)
							{
								try
								{
									wxezao[] array = writer.qunsjz().aciiij(group);
									for (int i = 0; i < array.Length; i++)
									{
										array[i].yprppb(true);
										children.Add(array[i]);
									}
								}
								catch (wxeyxx)
								{
								}
								group = null;
							}
							// A wxeyzc still holding -1 in gwmmhi takes the node's obxugn, the
							// same value new batch groups get.
							if (item is wxeyzc && ((wxeyzc)item).gwmmhi == -1)
							{
								((wxeyzc)item).gwmmhi = node.obxugn;
							}
							wxezao[] converted = writer.qunsjz().aciiij(item);
							for (int i = 0; i < converted.Length; i++)
							{
								converted[i].yprppb(true);
								children.Add(converted[i]);
							}
						}
					}
					catch (wxeyxx)
					{
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			// Flushes the batch left open by trailing plain items.
			if (group == null)
			{
				return;
			}
			try
			{
				wxezao[] array = writer.qunsjz().aciiij(group);
				for (int i = 0; i < array.Length; i++)
				{
					array[i].yprppb(true);
					children.Add(array[i]);
				}
			}
			catch (wxeyxx)
			{
			}
		}

		/// <summary>
		/// Same batching as LoadFromNode, followed by three further sources added after the batched
		/// items: naybwu is converted, then naybxf, then naybxl is passed to ysrklg.
		/// </summary>
		private void LoadFromPage(wxezij page)
		{
			children = new ArrayList();
			if (page == null)
			{
				bounds = new wxezbe(writer, wxfbbf.ohecwr(6), settings.lavyxa().jcxxln());
				return;
			}
			extent = (int)settings.lavyxa().jcxxlo();
			daepyg = page.naybwj;
			secondInset = page.naybxc;
			daeqeq = page.gtndhb;
			thirdInset = page.naybxd;
			daeqfd = page.gtndhh;
			daeqfe = page.gtndhi;
			daeqer = page.gtndhc;
			firstInset = page.naybxb;
			daeqfb = page.gtndhf;
			daeqes = page.gtndhd;
			daepyr = page.naybxp;
			daeqff = page.gtndhj;
			daeqet = page.gtndhe;
			fourthInset = page.naybxe;
			daeqep = page.gtndha;
			bounds = new wxezbe(writer, wxfbbf.ohecwr(6), page.gtndgz, page.gtndhf, page.gtndha);
			daeqfa = page.gtndgz;
			// daepyn is fixed at 1 and kind is never set here, so it keeps its default of 0.
			daepyn = 1;
			daeqfc = page.gtndhg;
			if (page.gtndgy == null)
			{
				reference = new wxezbi(writer, wxfbbf.ohecwr(28), wxfbbf.ohecwr(28), wxfbbf.ohecwr(28));
			}
			else
			{
				reference = new wxezbi(writer, page.gtndgy);
			}
			ArrayList arrayList = page.naybwl;
			if (arrayList != null)
			{
				wxeyzc group = null;
				IEnumerator enumerator = arrayList.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						wxeyyi item = (wxeyyi)enumerator.Current;
						try
						{
							if (!(item is wxeyzc) && !(item is wxeyyw))
							{
								if (group == null)
								{
									group = new wxeyzc();
									group.gwmmhi = page.naybwt;
								}
								group.ysrklg(item);
							}
							else
							{
								wxezao[] array = null;
								if (group != null)
								{
									try
									{
										array = writer.qunsjz().aciiij(group);
										for (int i = 0; i < array.Length; i++)
										{
											array[i].yprppb(true);
											children.Add(array[i]);
										}
									}
									catch (wxeyxx)
									{
									}
									group = null;
								}
								if (item is wxeyzc && ((wxeyzc)item).gwmmhi == -1)
								{
									((wxeyzc)item).gwmmhi = page.naybwt;
								}
								array = writer.qunsjz().aciiij(item);
								for (int i = 0; i < array.Length; i++)
								{
									array[i].yprppb(true);
									children.Add(array[i]);
								}
							}
						}
						catch (wxeyxx)
						{
						}
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				// Flushes the batch left open by trailing plain items in naybwl.
				if (group != null)
				{
					try
					{
						wxezao[] array = writer.qunsjz().aciiij(group);
						for (int i = 0; i < array.Length; i++)
						{
							array[i].yprppb(true);
							children.Add(array[i]);
						}
					}
					catch (wxeyxx)
					{
					}
				}
			}
			// Conversion failures for naybwu and naybxf are swallowed separately, so one failing
			// does not stop the other.
			wxeyyl itemList = page.naybwu;
			if (itemList != null)
			{
				try
				{
					wxezao[] array = writer.qunsjz().aciiij(itemList);
					for (int i = 0; i < array.Length; i++)
					{
						array[i].yprppb(true);
						children.Add(array[i]);
					}
				}
				catch (wxeyxx)
				{
				}
			}
			wxeyzc extraGroup = page.naybxf;
			if (extraGroup != null)
			{
				try
				{
					wxezao[] array = writer.qunsjz().aciiij(extraGroup);
					for (int i = 0; i < array.Length; i++)
					{
						array[i].yprppb(true);
						children.Add(array[i]);
					}
				}
				catch (wxeyxx)
				{
				}
			}
			wxezin extra = page.naybxl;
			if (extra != null)
			{
				ysrklg(extra);
			}
		}

		/// <summary>
		/// Writes the decimal text of value through wxeyxy.qutsue; 12 becomes the text "12".
		/// </summary>
		private byte[] ToBytes(int value)
		{
			return wxeyxy.qutsue(value.ToString());
		}

		protected internal wxezbe okfkuf()
		{
			return bounds;
		}

		protected internal int okfkug()
		{
			return extent;
		}

		protected internal int okfkuh()
		{
			return trailingNumber;
		}

		protected internal int okfkui()
		{
			return indexNumber;
		}

		protected internal wxezbi okfkuj()
		{
			return reference;
		}

		/// <summary>
		/// Copies extent, indexNumber, trailingNumber, daepyr, reference and bounds from source and
		/// sets kind to ohecwr(6), which vedmxv checks.
		/// </summary>
		protected internal void okfkuk(wxezbf source)
		{
			kind = wxfbbf.ohecwr(6);
			extent = source.okfkug();
			indexNumber = source.okfkui();
			trailingNumber = source.okfkuh();
			daepyr = source.obxugx;
			reference = source.okfkuj();
			bounds = source.okfkuf();
		}

		protected internal void okfkul(int value)
		{
			trailingNumber = value;
		}

		protected internal void okfkum(int value)
		{
			indexNumber = value;
		}

		public bool okfkun()
		{
			return marked;
		}

		public bool okfkuo()
		{
			return enabled;
		}

		/// <summary>
		/// Wraps source in a new wxezbe that uses the current writer, so yprppc must run first when
		/// writer is unset.
		/// </summary>
		public void okfkup(wxezbe source)
		{
			bounds = new wxezbe(writer, wxfbbf.ohecwr(6), source);
		}

		/// <summary>
		/// Stores the flag and passes it to every child.
		/// </summary>
		public void yprppa(bool value)
		{
			enabled = value;
			for (int i = 0; i < children.Count; i++)
			{
				((wxezao)children[i]).yprppa(value);
			}
		}

		public void yprppb(bool value)
		{
		}

		public void yprppc(wxezdj documentWriter)
		{
			writer = documentWriter;
		}

		public void yprppd(Stream output)
		{
			int count = children.Count;
			// With no children, xkfrsl is written, then xsxvdp only when the settings flag is on,
			// then xkfrrt.
			if (count == 0)
			{
				output.Write(wxezaz.xkfrsl, 0, wxezaz.xkfrsl.Length);
				if (settings.lavyxa().jcxxlu())
				{
					output.Write(wxezbm.xsxvdp, 0, wxezbm.xsxvdp.Length);
				}
				output.Write(wxezaz.xkfrrt, 0, wxezaz.xkfrrt.Length);
			}
			else
			{
				for (int i = 0; i < children.Count; i++)
				{
					wxezao child = (wxezao)children[i];
					// Each wxezay child gets the settings flag before it writes itself.
					if (child is wxezay)
					{
						((wxezay)child).etmayj(settings.lavyxa().jcxxlu());
					}
					child.yprppd(output);
					// The separator follows a wxezay child unless it is the last element. For
					// [wxezay, X, wxezay], only the first gets one.
					if (child is wxezay && i < children.Count - 1)
					{
						output.Write(wxezay.xkfrsi, 0, wxezay.xkfrsi.Length);
					}
				}
			}
			// This closing constant is written in both cases.
			byte[] array = wxeyxy.qutsue(wxfbbi.ohecxb("", 62869));
			output.Write(array, 0, array.Length);
		}

		public void vedmxv(Stream output)
		{
			byte[] array;
			// kind 1 and kind ohecwr(6) each add their own first write; any other kind adds none.
			if (kind == 1)
			{
				array = wxeyxy.qutsue(wxfbbi.ohecxb("", 62801));
				output.Write(array, 0, array.Length);
			}
			else if (kind == wxfbbf.ohecwr(6))
			{
				array = wxeyxy.qutsue(wxfbbi.ohecxb("", 62944));
				output.Write(array, 0, array.Length);
			}
			// daepyr 6 selects one constant, 1 or 5 share another, and 4 a third; any other daepyr
			// writes nothing here.
			switch (daepyr - 1)
			{
			case 5:
				array = wxeyxy.qutsue(wxfbbi.ohecxb("", 59140));
				output.Write(array, 0, array.Length);
				break;
			case 0:
			case 4:
				array = wxeyxy.qutsue(wxfbbi.ohecxb("", 63519));
				output.Write(array, 0, array.Length);
				break;
			case 3:
				array = wxeyxy.qutsue(wxfbbi.ohecxb("", 62371));
				output.Write(array, 0, array.Length);
				break;
			}
			bounds.yprppd(output);
			// The reference part is written as a constant followed by the number from
			// reference.vedmxo().
			if (reference != null)
			{
				array = wxeyxy.qutsue(wxfbbi.ohecxb("", 60268));
				output.Write(array, 0, array.Length);
				byte[] array2 = ToBytes(reference.vedmxo());
				output.Write(array2, 0, array2.Length);
			}
			// writer.qunskc is called between parts here and after indexNumber.
			writer.qunskc(output);
			array = wxeyxy.qutsue(wxfbbi.ohecxb("", 60233));
			output.Write(array, 0, array.Length);
			writer.qunskc(output);
			array = wxeyxy.qutsue(wxfbbi.ohecxb("", 63716));
			output.Write(array, 0, array.Length);
			array = ToBytes(indexNumber);
			output.Write(array, 0, array.Length);
			writer.qunskc(output);
			// The same quotient, extent / ohecwr(6) in integer division, is written four times
			// between constants, followed by four more constants.
			if (extent > 0)
			{
				array = wxeyxy.qutsue(wxfbbi.ohecxb("", 58587));
				output.Write(array, 0, array.Length);
				array = ToBytes(extent / wxfbbf.ohecwr(6));
				output.Write(array, 0, array.Length);
				array = wxeyxy.qutsue(wxfbbi.ohecxb("", 57461));
				output.Write(array, 0, array.Length);
				array = ToBytes(extent / wxfbbf.ohecwr(6));
				output.Write(array, 0, array.Length);
				array = wxeyxy.qutsue(wxfbbi.ohecxb("", 57531));
				output.Write(array, 0, array.Length);
				array = ToBytes(extent / wxfbbf.ohecwr(6));
				output.Write(array, 0, array.Length);
				array = wxeyxy.qutsue(wxfbbi.ohecxb("", 61417));
				output.Write(array, 0, array.Length);
				array = ToBytes(extent / wxfbbf.ohecwr(6));
				output.Write(array, 0, array.Length);
				array = wxeyxy.qutsue(wxfbbi.ohecxb("", 61686));
				output.Write(array, 0, array.Length);
				array = wxeyxy.qutsue(wxfbbi.ohecxb("", 62169));
				output.Write(array, 0, array.Length);
				array = wxeyxy.qutsue(wxfbbi.ohecxb("", 63361));
				output.Write(array, 0, array.Length);
				array = wxeyxy.qutsue(wxfbbi.ohecxb("", 62776));
				output.Write(array, 0, array.Length);
			}
			// Every call ends with this constant and trailingNumber.
			byte[] array3 = wxeyxy.qutsue(wxfbbi.ohecxb("", 61395));
			output.Write(array3, 0, array3.Length);
			byte[] array4 = ToBytes(trailingNumber);
			output.Write(array4, 0, array4.Length);
		}
	}
}
