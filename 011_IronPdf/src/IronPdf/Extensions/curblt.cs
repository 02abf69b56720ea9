/*
 * Builds a font dictionary object whose known keys are the constants declared in the nested urgwjc
 * class (/Subtype, /Type, /CIDSystemInfo, /W, /CIDToGIDMap and others). Both full constructors
 * fill fixed entries, attach a newly built system-info sub-dictionary, keep the given descriptor
 * in qdqbpc, register it with the owner and store a reference to it. Later, vdrthk takes the font
 * program from that descriptor and writes it into a new stream object owned by gewjib. It links
 * that stream from the descriptor and compresses it unless the owner's settings turn compression
 * off.
 */
using System;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
		internal sealed class curblt : curbmd
		{

			/// <summary>
			/// Creates the object with only what the base constructor sets, so a caller must fill
			/// the dictionary and qdqbpc before vdrthk runs, because vdrthk reads qdqbpc.
			/// </summary>
			public curblt(curbhj owner)
				: base(owner)
			{
			}

			public curblt(curbhj owner, curbmf descriptor, curbrw source)
				: base(owner)
			{
				rwctds.heehvf(curcin.empldf("", 60821), curcin.empldf("", 60963));
				rwctds.heehvf(curcin.empldf("", 62003), curcin.empldf("", 58094));
				// The system-info sub-dictionary is built as a separate curbhi with three entries
				// and then placed under one key of this dictionary by heehvm.
				curbhi systemInfo = new curbhi();
				systemInfo.rwctds.heehvl(curcin.empldf("", 62687), curcin.empldf("", 59916));
				systemInfo.rwctds.heehvl(curcin.empldf("", 61546), curcin.empldf("", 57862));
				systemInfo.rwctds.heehvd(curcin.empldf("", 60016), curcik.emplcv(0));
				rwctds.heehvm(curcin.empldf("", 59507), systemInfo);
				rwctds.heehvf(curcin.empldf("", 59220), curcin.empldf("", 59916));
				qdqbpc = descriptor;
				// The descriptor is registered in the owner's gewjib.qfoaov collection and stored
				// through its gewjia value, so this dictionary points at the descriptor object
				// instead of holding its entries.
				gewjib.qfoaov.oydfkn(descriptor);
				rwctds[curcin.empldf("", 59394)] = (curbhp)descriptor.gewjia;
				// qfoasa comes from the source's wcxvcc.rdriil here, while the byte-array
				// constructor sets it from curcik.emplcv instead.
				qfoasa = source.wcxvcc.rdriil;
			}

			public curblt(curbhj owner, curbmf descriptor, byte[] data)
				: base(owner)
			{
				rwctds.heehvf(curcin.empldf("", 58037), curcin.empldf("", 63178));
				rwctds.heehvf(curcin.empldf("", 58083), curcin.empldf("", 61749));
				curbhi systemInfo = new curbhi();
				systemInfo.rwctds.heehvl(curcin.empldf("", 62650), curcin.empldf("", 60844));
				systemInfo.rwctds.heehvl(curcin.empldf("", 58048), curcin.empldf("", 58660));
				systemInfo.rwctds.heehvd(curcin.empldf("", 60699), curcik.emplcv(0));
				rwctds.heehvm(curcin.empldf("", 58343), systemInfo);
				rwctds.heehvf(curcin.empldf("", 61572), curcin.empldf("", 60844));
				qdqbpc = descriptor;
				gewjib.qfoaov.oydfkn(descriptor);
				rwctds[curcin.empldf("", 57734)] = (curbhp)descriptor.gewjia;
				qfoasa = (curbgr)curcik.emplcv(1);
			}

			/// <summary>
			/// Reads and writes one string entry of this dictionary directly, with no cached copy,
			/// so the value always matches the dictionary.
			/// </summary>
			public string wocqee
			{
				get
				{
					return rwctds.heehuq(curcin.empldf("", 62923));
				}
				set
				{
					rwctds.heehvf(curcin.empldf("", 59598), value);
				}
			}

			/// <summary>
			/// Runs the base step first and then embeds the font program. It uses the descriptor's
			/// program as is when its oftnhw is null, and otherwise a program derived by bltute
			/// from qfoary.cjjmtw. It takes the bytes from djscth.nkccdl, registers a new stream
			/// with gewjib.mmvczi and stores that stream's reference in the descriptor.
			/// </summary>
			internal override void vdrthk()
			{
				base.vdrthk();
				curbov fontProgram;
				if (qdqbpc.qfoasc.lnsryu.oftnhw == null)
				{
					fontProgram = qdqbpc.qfoasc.lnsryu;
				}
				else
				{
					fontProgram = qdqbpc.qfoasc.lnsryu.bltute(qfoary.cjjmtw, curcik.emplcv(1) != 0);
				}
				byte[] data = fontProgram.djscth.nkccdl;
				curbhi fontFile = new curbhi(gewjib);
				gewjib.mmvczi.nwhxix(fontFile);
				qdqbpc.rwctds[curcin.empldf("", 58882)] = (curbhp)fontFile.gewjia;
				// This entry gets the byte count before any compression, and the entry set after
				// the compression step gets the final count, so the two differ only when the data
				// was compressed.
				fontFile.rwctds[curcin.empldf("", 63499)] = (curbhp)new curbhn(data.Length);
				// Compression runs only when gewjib.mmvczm.byfyou is false, and the filter-naming
				// entry is added in the same branch so the stored bytes and the dictionary agree.
				if (!gewjib.mmvczm.byfyou)
				{
					data = curbkl.vjxnlp.bvielx(data, qfoapl.mmvczm.byfyot);
					fontFile.rwctds[curcin.empldf("", 62503)] = (curbhp)new curbhs(curcin.empldf("", 62578));
				}
				fontFile.rwctds[curcin.empldf("", 57918)] = (curbhp)new curbhn(data.Length);
				// The bytes go to the stream only after both count entries are set.
				fontFile.golfdp(data);
			}

			internal override curbha xoqswi
			{
				get
				{
					return urgwjc.ekilae;
				}
			}

			/// <summary>
			/// Lists the dictionary keys this type knows. Each constant's curbgl attribute carries
			/// flags, /Type also carries a fixed value, and /FontDescriptor, /W and /W2 also carry
			/// an expected object type.
			/// </summary>
			public sealed class urgwjc : curbmd.pftbcv
			{
				internal static curbha ekilae
				{
					get
					{
						// Builds the metadata from the urgwjc type on first use and caches it in
						// aptmwo, and later calls return the cached instance.
						curbha curbha = aptmwo;
						if (curbha == null)
						{
							curbha = curbgy.bwmebh(typeof(urgwjc));
							aptmwo = curbha;
						}
						return curbha;
					}
				}

				[curbgl(curbgk.hjahcn | curbgk.hjahdn)]
				public const string aptmwp = "/Subtype";

				[curbgl(curbgk.hjahcn | curbgk.hjahdn, fqoxhm = "Font")]
				public const string aptmwq = "/Type";

				[curbgl(curbgk.hjahcn | curbgk.hjahcu | curbgk.hjahdn)]
				public const string aptnbp = "/CIDSystemInfo";

				[curbgl(curbgk.hjahcq)]
				public const string aptnbr = "/DW";

				[curbgl(curbgk.hjahcu)]
				public const string aptnbs = "/DW2";

				[curbgl(curbgk.hjahcn | curbgk.hjahcu | curbgk.hjahdp, typeof(curbmf))]
				public const string aptnbt = "/FontDescriptor";

				[curbgl(curbgk.hjahcn | curbgk.hjahdn)]
				public const string aptnbo = "/BaseFont";

				[curbgl(curbgk.hjahcu, typeof(curbhb))]
				public const string aptnbv = "/W2";

				[curbgl(curbgk.hjahcu, typeof(curbhb))]
				public const string aptnbu = "/W";

				[curbgl(curbgk.hjahcn | curbgk.hjahcu | curbgk.hjahdd | curbgk.hjahdg)]
				public const string aptnbq = "/CIDToGIDMap";

				private static curbha aptmwo;
			}
		}
}
