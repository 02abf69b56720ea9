/*
 * Builds a font dictionary tied to a descriptor and, when written, embeds the descriptor's font
 * program as a separate stream object. Both populating constructors set fixed entries, attach a
 * freshly built sub-dictionary, register the descriptor with the owning document and store the
 * descriptor's reference. Later, ymbigq reads the descriptor kept in tbwgvy, optionally derives a
 * font program from it, and links the resulting stream back into the descriptor. The nested xgeafx
 * class names the CIDFont dictionary keys whose attributes feed the cached metadata returned by
 * xlhfuv.
 */
namespace IronPdf.Extensions 
{
	internal sealed class tmlaze : tmlazm
	{
		public tmlaze(tmlave document) 
			: base(document) {}

		public tmlaze(tmlave document, tmlazo descriptor, tmlbfm fontProgram) 
			: base(document)
		{
			// Fixed string entries are set first, then the sub-dictionary built below is attached
			// under its own key.
			rbladp.coprtp(tmlesr.cilcds(591274), tmlesr.cilcds(591184));
			
            rbladp.coprtp(tmlesr.cilcds(591213), tmlesr.cilcds(591126));
			
            // Sub-dictionary filled with two string-valued entries and one numeric entry, then
            // stored in this dictionary through coprtw.
            tmlavd systemInfo = new tmlavd();
			
            systemInfo.rbladp.coprtv(tmlesr.cilcds(591182), tmlesr.cilcds(591216));
			
            systemInfo.rbladp.coprtv(tmlesr.cilcds(591108), tmlesr.cilcds(591118));
			
            systemInfo.rbladp.coprtn(tmlesr.cilcds(591225), tmless.cilcdv(0));
			
            rbladp.coprtw(tmlesr.cilcds(591156), systemInfo);
			
            // tbwgvy must hold the descriptor because ymbigq reads its font data from it;
            // registering it with the document comes before its reference jelqrb is stored in the
            // next entry.
            tbwgvy = descriptor;
			
            jelqrd.ftxxtq.prywcz(descriptor);
			
            rbladp[tmlesr.cilcds(591198)] = descriptor.jelqrb;
			
            ftxxwp = fontProgram.llmqmj.rreqtx;
		}

		public tmlaze(tmlave document, tmlazo descriptor, byte[] fontData) 
			: base(document) 
		{
			rbladp.coprtp(tmlesr.cilcds(591163), tmlesr.cilcds(591137));
			
            rbladp.coprtp(tmlesr.cilcds(591151), tmlesr.cilcds(621264));
			
            tmlavd systemInfo = new tmlavd();
			
            systemInfo.rbladp.coprtv(tmlesr.cilcds(621285), tmlesr.cilcds(621295));
			
            systemInfo.rbladp.coprtv(tmlesr.cilcds(621254), tmlesr.cilcds(621256));
			
            systemInfo.rbladp.coprtn(tmlesr.cilcds(621184), tmless.cilcdv(0));
			
            rbladp.coprtw(tmlesr.cilcds(621302), systemInfo);
			
            tbwgvy = descriptor;
			
            jelqrd.ftxxtq.prywcz(descriptor);
			
            rbladp[tmlesr.cilcds(621200)] = descriptor.jelqrb;
			
            // No font program is passed to this constructor, so ftxxwp is set from a fixed enum
            // value instead of being read from a program.
            ftxxwp = (tmlaum)tmless.cilcdv(2);
		}

		internal override void ymbigq()
		{
            base.ymbigq();
			
            tmlbcr fontProgram;
			
            // When kwxkhe is null the descriptor's font program is embedded as is; otherwise
            // ofaqpp builds a new program from it, given ftxxwn.fvdpvx and a flag.
            if (tbwgvy.ftxxwr.gdgrul.kwxkhe == null)
			{
				fontProgram = tbwgvy.ftxxwr.gdgrul;
			}
			else
			{
				fontProgram = tbwgvy.ftxxwr.gdgrul.ofaqpp(ftxxwn.fvdpvx, tmless.cilcdv(2) != 0);
			}
			
            byte[] array = fontProgram.ijwaur.sevnur;
			
            // The stream is added to the document before its reference is written into the
            // descriptor, so the stored reference points at a registered object.
            tmlavd fontStream = new tmlavd(jelqrd);
			
            jelqrd.equymd.mwmxrj(fontStream);
			
            tbwgvy.rbladp[tmlesr.cilcds(621245)] = fontStream.jelqrb;
			
            // This entry holds the byte count before the optional transform below; for example, a
            // 40,000-byte program keeps 40000 here even if the transform changes its size, while
            // the entry set after the transform records the final count.
            fontStream.rbladp[tmlesr.cilcds(621236)] = new tmlavi(array.Length);
			
            // When the document's hsicou setting is off, the bytes pass through jnlgpu and a name
            // entry describing that encoding is added to the stream.
            if (!jelqrd.equymh.hsicou)
			{
				array = tmlaxw.xwqssa.jnlgpu(array, ftxxud.equymh.hsicot);
				
                fontStream.rbladp[tmlesr.cilcds(621216)] = new tmlavn(tmlesr.cilcds(621224));
			}
			
            fontStream.rbladp[tmlesr.cilcds(621149)] = new tmlavi(array.Length);
			
            // uryldl receives the final bytes only after both count entries are set.
            fontStream.uryldl(array);
		}

		internal override tmlauv xlhfuv
		{
			get
			{
				return tmlaze.xgeafx.evfnpt;
			}
		}

		public string aadhrm
		{
			get
			{
				return rbladp.coprta(tmlesr.cilcds(621125));
			}
			set
			{
				rbladp.coprtp(tmlesr.cilcds(621135), value);
			}
		}

		public sealed class xgeafx : tmlazm.ehvbkq
		{
			[tmlauh(tmlaug.jtrofs | tmlaug.jtrogq)]
			public const string elsqvq = "/BaseFont";

			[tmlauh(tmlaug.jtrofs | tmlaug.jtrofz | tmlaug.jtrogq)]
			public const string elsqvr = "/CIDSystemInfo";

			[tmlauh(tmlaug.jtrofs | tmlaug.jtrofz | tmlaug.jtrogg | tmlaug.jtrogj)]
			public const string elsqvs = "/CIDToGIDMap";

			[tmlauh(tmlaug.jtrofv)]
			public const string elsqvt = "/DW";

			[tmlauh(tmlaug.jtrofz)]
			public const string elsqvu = "/DW2";

			[tmlauh(tmlaug.jtrofs | tmlaug.jtrofz | tmlaug.jtrogs, typeof(tmlazo))]
			public const string elsqvv = "/FontDescriptor";

			[tmlauh(tmlaug.jtrofs | tmlaug.jtrogq)]
			public const string elsqro = "/Subtype";

			[tmlauh(tmlaug.jtrofs | tmlaug.jtrogq, lagril = "Font")]
			public const string elsqrp = "/Type";

			[tmlauh(tmlaug.jtrofz, typeof(tmlauw))]
			public const string elsqvw = "/W";

			[tmlauh(tmlaug.jtrofz, typeof(tmlauw))]
			public const string elsqvx = "/W2";

			private static tmlauv cachedMetadata;

			/// <summary>
			/// Built once from the nested class's type on first access and reused afterwards.
			/// </summary>
			internal static tmlauv evfnpt
			{
				get
				{
					tmlauv metadata;
					
                    if ((metadata = tmlaze.xgeafx.cachedMetadata) == null)
					{
						metadata = (tmlaze.xgeafx.cachedMetadata = tmlaut.ididgq(typeof(tmlaze.xgeafx)));
					}
					
					return metadata;
				}
			}
		}
	}
}
