/*
 * Builds a container element from another element or from a source object and turns their items
 * into child objects through the owner's converter. Items that are neither curagh nor curagb are
 * gathered into one pending curagh until a curagh or curagb item, or the end of the list, flushes
 * them. ysfxyr writes this element's own settings to a stream, and ysfxyq writes each child
 * followed by a fixed trailing string. An owner has to be present before loading or calling
 * ysfxyr, because both call methods on it.
 */
using System.Collections;
using System.IO;
using System.Security;
using System.Runtime.Serialization.Json;


namespace IronPdf.Extensions
{
	internal sealed class curaik : curaex, curahu, curaht, curafw
	{
		protected internal curaik(bool flag)
		{
            initialFlag = flag;
            nhblvv = curcik.emplcv(27);
		}

		/// <summary>
		/// The owner and settings are assigned before LoadFromElement runs, because loading reads
		/// the settings and converts items through the owner.
		/// </summary>
		protected internal curaik(curako documentOwner, curail documentSettings, curaex element)
		{
            owner = documentOwner;
            settings = documentSettings;
            LoadFromElement(element);
		}

		protected internal curaik(curako documentOwner, curail documentSettings, curapo source)
		{
            owner = documentOwner;
            settings = documentSettings;
            LoadFromSource(source);
		}

		public curaik()
		{
            style = new curaij();
            nhblvv = curcik.emplcv(27);
		}

		public curaik(string text) : base(text)
		{
            style = new curaij();
            nhblvv = curcik.emplcv(27);
		}

		public curaik(curafn item) : base(item)
		{
            style = new curaij();
            nhblvv = curcik.emplcv(27);
		}

		private void LoadFromElement(curaex element)
		{
            // The list from the field initializer is replaced, so each load starts with no
            // children.
            children = new ArrayList();
			if (element == null)
			{
                style = new curaij(owner, curcik.emplcv(3), settings.ppemxr().helulr());
				return;
			}
            nhblvk = element.hwncmf;
			// Only a value above the threshold is copied into nhblvr and switches mode, which
			// later selects the prefix ysfxyr writes.
			if (element.hwncmo > curcik.emplcv(1))
			{
				nhblvr = element.hwncmo;
				mode = curcik.emplcv(1);
			}
			// When the element is itself a curaik, its style object is used as the base, and its
			// three style properties are ignored.
			if (element is curaik)
			{
				style = new curaij(owner, curcik.emplcv(3), ((curaik)element).GetStyle());
			}
			else
			{
				style = new curaij(owner, curcik.emplcv(3), element.yiofpr, element.yiofpx, element.yiofps);
			}
            nhblvv = element.hwncmu;
			// With no colour on the element, a default made of three equal components is used.
			if (element.yiofpq == null)
			{
                color = new curain(owner, curcik.emplcv(26), curcik.emplcv(26), curcik.emplcv(26));
			}
			else
			{
                color = new curain(owner, element.yiofpq);
			}
			sizeValue = (int)settings.ppemxr().heluls();
			curagh pending = null;
			// Example: items A and B (plain), C (curagh) and D (plain) give a pending group {A,B}
			// that is converted when C arrives, then C itself, then group {D} after the loop, so
			// the child order is {A,B}, C, {D}.
			foreach (curafn item in element.hwncmh)
			{
				try
				{
					if (!(item is curagh) && !(item is curagb))
					{
						if (pending != null)
						{
							pending.yrajwi(item);
						}
						else
						{
							// A new group takes the element's hwncmk as its pcmasp, the same value
							// given below to curagh items still set to -1.
							pending = new curagh();
							pending.pcmasp = element.hwncmk;
							pending.yrajwi(item);
						}
					}
					else
					{
						if (pending != null)
						{
							try
							{
								curaht[] array = owner.dcxpko().exxrjo(pending);
								for (int i = 0; i < array.Length; i++)
								{
									// Each converted child is passed true through ysfxyo before it
									// is stored.
									array[i].ysfxyo(true);
	                                children.Add(array[i]);
								}
							}
							catch (curafc)
							{
							}
							pending = null;
						}
						if (item is curagh && ((curagh)item).pcmasp == -1)
						{
							((curagh)item).pcmasp = element.hwncmk;
						}
						curaht[] array2 = owner.dcxpko().exxrjo(item);
						for (int j = 0; j < array2.Length; j++)
						{
							array2[j].ysfxyo(true);
                            children.Add(array2[j]);
						}
					}
				}
				catch (curafc)
				{
				}
			}
			// Plain items at the end of the list have no later curagh or curagb to flush them, so
			// the last group is converted here.
			if (pending != null)
			{
				try
				{
					curaht[] array3 = owner.dcxpko().exxrjo(pending);
					for (int k = 0; k < array3.Length; k++)
					{
						array3[k].ysfxyo(true);
                        children.Add(array3[k]);
					}
				}
				catch (curafc)
				{
				}
			}
		}

		/// <summary>
		/// Works like LoadFromElement but also copies the source's four extents and style
		/// properties, and then adds children from three more places.
		/// </summary>
		private void LoadFromSource(curapo source)
		{
            children = new ArrayList();
			if (source == null)
			{
                style = new curaij(owner, curcik.emplcv(3), settings.ppemxr().helulr());
				return;
			}
			sizeValue = (int)settings.ppemxr().heluls();
			firstExtent = source.rjahht;
			fourthExtent = source.rjahhw;
			thirdExtent = source.rjahhv;
			secondExtent = source.rjahhu;
			style = new curaij(owner, curcik.emplcv(3), source.yiofpr, source.yiofpx, source.yiofps);
			nhbmce = source.yiofpr;
			nhbmbt = source.yiofps;
			nhbmbu = source.yiofpt;
			nhbmbx = source.yiofpw;
			nhbmbv = source.yiofpu;
			nhbmbw = source.yiofpv;
			nhbmcf = source.yiofpx;
			nhbmcg = source.yiofpy;
			nhbmcj = source.yiofqb;
			nhbmch = source.yiofpz;
			nhbmci = source.yiofqa;
			nhblvk = source.rjahhb;
			// Unlike LoadFromElement, nhblvr is always set here and mode is left unchanged.
			nhblvr = curcik.emplcv(1);
			nhblvv = source.rjahih;
			if (source.yiofpq != null)
			{
				color = new curain(owner, source.yiofpq);
			}
			else
			{
                color = new curain(owner, curcik.emplcv(26), curcik.emplcv(26), curcik.emplcv(26));
			}
			// A null item list adds no children but does not stop the steps that follow.
			ArrayList arrayList = source.rjahhd;
			if (arrayList != null)
			{
				curagh pending = null;
				foreach (curafn item in arrayList)
				{
					try
					{
						if (!(item is curagh) && !(item is curagb))
						{
							if (pending != null)
							{
								pending.yrajwi(item);
							}
							else
							{
								pending = new curagh();
								pending.pcmasp = source.rjahhl;
								pending.yrajwi(item);
							}
						}
						else
						{
							if (pending != null)
							{
								try
								{
									curaht[] array = owner.dcxpko().exxrjo(pending);
									for (int i = 0; i < array.Length; i++)
									{
										array[i].ysfxyo(true);
	                                    children.Add(array[i]);
									}
								}
								catch (curafc)
								{
								}
								pending = null;
							}
							if (item is curagh && ((curagh)item).pcmasp == -1)
							{
								((curagh)item).pcmasp = source.rjahhl;
							}
							curaht[] array2 = owner.dcxpko().exxrjo(item);
							for (int j = 0; j < array2.Length; j++)
							{
								array2[j].ysfxyo(true);
                                children.Add(array2[j]);
							}
						}
					}
					catch (curafc)
					{
					}
				}
				if (pending != null)
				{
					try
					{
						curaht[] array3 = owner.dcxpko().exxrjo(pending);
						for (int k = 0; k < array3.Length; k++)
						{
							array3[k].ysfxyo(true);
                            children.Add(array3[k]);
						}
					}
					catch (curafc)
					{
					}
				}
			}
			// Children made from rjahhm and rjahhx come after all list items, in that order, and a
			// failed conversion of either one is ignored.
			curafq secondSource = source.rjahhm;
			if (secondSource != null)
			{
				try
				{
					curaht[] array4 = owner.dcxpko().exxrjo(secondSource);
					for (int l = 0; l < array4.Length; l++)
					{
						array4[l].ysfxyo(true);
                        children.Add(array4[l]);
					}
				}
				catch (curafc)
				{
				}
			}
			curagi thirdSource = source.rjahhx;
			if (thirdSource != null)
			{
				try
				{
					curaht[] array5 = owner.dcxpko().exxrjo(thirdSource);
					for (int m = 0; m < array5.Length; m++)
					{
						array5[m].ysfxyo(true);
                        children.Add(array5[m]);
					}
				}
				catch (curafc)
				{
				}
			}
			curaps extra = source.rjahid;
			if (extra != null)
			{
				// The extra object is added with the inherited yrajwi, not converted into
				// children.
				yrajwi(extra);
			}
		}

		/// <summary>
		/// Converts the integer to its decimal string (for example 42 becomes "42") and then passes
		/// that string through curafd.luifaj to get bytes.
		/// </summary>
		private byte[] ToBytes(int value)
		{
			return curafd.luifaj(value.ToString());
		}

		private static void WriteBytes(Stream stream, byte[] bytes)
		{
			stream.Write(bytes, curcik.emplcv(0), bytes.Length);
		}

		protected internal curaij GetStyle()
		{
			return this.style;
		}

		protected internal int GetSizeValue()
		{
			return this.sizeValue;
		}

		protected internal int GetPrimaryNumber()
		{
			return this.primaryNumber;
		}

		protected internal int GetSecondaryNumber()
		{
			return this.secondaryNumber;
		}

		protected internal curain GetColor()
		{
			return this.color;
		}

		/// <summary>
		/// Style and colour are reference assignments, so both objects share the same curaij and
		/// curain instances afterwards. Setting mode here makes ysfxyr write the second prefix.
		/// </summary>
		protected internal void CopyFrom(curaik other)
		{
            mode = curcik.emplcv(3);
			secondaryNumber = other.GetSecondaryNumber();
			primaryNumber = other.GetPrimaryNumber();
			sizeValue = other.GetSizeValue();
			style = other.GetStyle();
			nhblvv = other.hwncmu;
			color = other.GetColor();
		}

		protected internal void SetPrimaryNumber(int value)
		{
            primaryNumber = value;
		}

		protected internal void SetSecondaryNumber(int value)
		{
            secondaryNumber = value;
		}

		public bool GetInitialFlag()
		{
			return this.initialFlag;
		}

		public bool GetIsEnabled()
		{
			return this.isEnabled;
		}

		/// <summary>
		/// A new curaij is built from the value with the current owner, so it uses whatever owner
		/// has been set at that point.
		/// </summary>
		public void SetStyle(curaij value)
		{
            style = new curaij(owner, curcik.emplcv(3), value);
		}

		/// <summary>
		/// Sets the flag on this element and then on each child.
		/// </summary>
		public void ysfxyn(bool enabled)
		{
            isEnabled = enabled;
			for (int i = 0; i < children.Count; i++)
			{
				((curaht)children[i]).ysfxyn(enabled);
			}
        }

        public void ysfxyo(bool value)
		{
		}

		public void ysfxyp(curako documentOwner)
		{
            owner = documentOwner;
		}

		/// <summary>
		/// With no children, a fixed opening and closing sequence is written, with an optional
		/// middle part that depends on a settings flag.
		/// </summary>
		public void ysfxyq(Stream stream)
		{
			if (children.Count == 0)
			{
				stream.Write(curaie.depynx, curcik.emplcv(0), curaie.depynx.Length);
				if (settings.ppemxr().heluly())
				{
					stream.Write(curair.hoedus, curcik.emplcv(0), curair.hoedus.Length);
				}
				stream.Write(curaie.depynf, curcik.emplcv(0), curaie.depynf.Length);
			}
			else
			{
				// Each curaid child first receives that same settings flag. A separator follows a
				// curaid child only if another child comes after it, so for children curaid, X,
				// curaid only the first one is followed by a separator.
				for (int i = 0; i < children.Count; i++)
				{
					curaht child = (curaht)children[i];
					if (child is curaid)
					{
						((curaid)child).xclgxm(settings.ppemxr().heluly());
					}
					child.ysfxyq(stream);
					if (child is curaid && i < children.Count - 1)
					{
						stream.Write(curaid.depynu, curcik.emplcv(0), curaid.depynu.Length);
					}
				}
			}
			// The trailing string is written in both branches.
			WriteBytes(stream, curafd.luifaj(curcin.empldf("", 58139)));
		}

		public void ysfxyr(Stream stream)
		{
			// Any mode other than these two values writes no prefix.
			if (mode == curcik.emplcv(1))
			{
				WriteBytes(stream, curafd.luifaj(curcin.empldf("", 58623)));
			}
			else if (mode == curcik.emplcv(3))
			{
				WriteBytes(stream, curafd.luifaj(curcin.empldf("", 60318)));
			}
			// Values of nhblvv that have no case here write nothing for this part.
			switch (nhblvv - curcik.emplcv(1))
			{
				case 5:
					WriteBytes(stream, curafd.luifaj(curcin.empldf("", 57970)));
					break;
				case 0:
				case 4:
					WriteBytes(stream, curafd.luifaj(curcin.empldf("", 62321)));
					break;
				case 3:
					WriteBytes(stream, curafd.luifaj(curcin.empldf("", 61150)));
					break;
			}
			style.ysfxyq(stream);
			// Color stays null in the public constructors, so they skip this part.
			if (color != null)
			{
				WriteBytes(stream, curafd.luifaj(curcin.empldf("", 59005)));
				WriteBytes(stream, ToBytes(color.nqpyva()));
			}
			// The owner's dcxpkr writes to the stream between the parts.
			owner.dcxpkr(stream);
			WriteBytes(stream, curafd.luifaj(curcin.empldf("", 61605)));
			owner.dcxpkr(stream);
			WriteBytes(stream, curafd.luifaj(curcin.empldf("", 62335)));
			WriteBytes(stream, ToBytes(secondaryNumber));
			owner.dcxpkr(stream);
			// The same quotient of sizeValue is written after each of four different labels.
			if (sizeValue > curcik.emplcv(0))
			{
				WriteBytes(stream, curafd.luifaj(curcin.empldf("", 60198)));
				WriteBytes(stream, ToBytes(sizeValue / curcik.emplcv(3)));
				WriteBytes(stream, curafd.luifaj(curcin.empldf("", 62209)));
				WriteBytes(stream, ToBytes(sizeValue / curcik.emplcv(3)));
				WriteBytes(stream, curafd.luifaj(curcin.empldf("", 59794)));
				WriteBytes(stream, ToBytes(sizeValue / curcik.emplcv(3)));
				WriteBytes(stream, curafd.luifaj(curcin.empldf("", 62490)));
				WriteBytes(stream, ToBytes(sizeValue / curcik.emplcv(3)));
				WriteBytes(stream, curafd.luifaj(curcin.empldf("", 61107)));
				WriteBytes(stream, curafd.luifaj(curcin.empldf("", 60314)));
				WriteBytes(stream, curafd.luifaj(curcin.empldf("", 58538)));
				WriteBytes(stream, curafd.luifaj(curcin.empldf("", 59186)));
			}
			// The primary number is always written last.
			WriteBytes(stream, curafd.luifaj(curcin.empldf("", 62291)));
			WriteBytes(stream, ToBytes(primaryNumber));
		}

		private int primaryNumber;
		private int secondaryNumber;
		private readonly bool initialFlag;
		private bool isEnabled;
		/// <summary>
		/// Set by the initializer so that ysfxyn and ysfxyq find an empty list even when no load
		/// method has run.
		/// </summary>
		private ArrayList children = new ArrayList();
		private curako owner;
		private readonly curail settings;
		private int mode;
		private int sizeValue;
		private float firstExtent;
		private float secondExtent;
		private float thirdExtent;
		private float fourthExtent;
		private curain color;
		private curaij style;
	}
}
