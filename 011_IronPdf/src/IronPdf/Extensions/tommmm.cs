/*
 * Holds the document header's sections and two default styles, and writes them in a fixed order.
 * The owning document calls dtdyrl first; before that every section is null. The add and lookup
 * methods forward to the matching section, and the two style setters replace the defaults that
 * dtdyrx writes.
 */
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class tommmm : tommjt
	{
		protected internal tommmm(tommml document) : base(document)
		{
		}

		/// <summary>
		/// Wraps any style in a new tommlz of the given kind, choosing the constructor by runtime
		/// type; a null style gives a default tommlz of that kind.
		/// </summary>
		private tommlz ToStyle(tommhi style, int kind)
		{
			if (style != null)
			{
				if (style is tommlz)
				{
					return new tommlz(this.biebkj, (tommlz)style, kind);
				}
				if (style is tommly)
				{
					return new tommlz(this.biebkj, (tommly)style, kind);
				}
				return new tommlz(this.biebkj, style, kind);
			}
			return new tommlz(this.biebkj, kind);
		}

		/// <summary>
		/// Kinds 6 and 1 match the kinds that dtdyrx passes to ToStyle for the section and
		/// paragraph styles.
		/// </summary>
		protected internal void dtdyrl()
		{
			this.codeSection = new tommmk(this.biebkj);
			this.firstList = new tommkl(this.biebkj);
			this.secondList = new tommkn(this.biebkj);
			this.sectionStyle = new tommlz(this.biebkj, 6);
			this.infoSection = new tommmo(this.biebkj);
			this.paragraphStyle = new tommlz(this.biebkj, 1);
			this.infoEntries = new tommmq(this.biebkj);
			this.listTable = new tommlw(this.biebkj);
			this.pageSetting = new tommmr(this.biebkj);
			this.trailerSection = new tommmt(this.biebkj);
			this.styleSheet = new tommkp(this.biebkj);
		}

		public void dtdyrm(tommmp entry)
		{
			this.infoEntries.dcddeq(entry);
		}

		public void dtdyrn(tommlt list)
		{
			this.listTable.enuckz(list);
		}

		public int dtdyro(tommkk item)
		{
			return this.firstList.mcbnnx(item);
		}

		public int dtdyrp(tommkm item)
		{
			return this.secondList.vjogqd(item);
		}

		public int dtdyrq(tommlt list)
		{
			return this.listTable.enucla(list);
		}

		public tommlw dtdyrr()
		{
			return this.listTable;
		}

		public tommmr dtdyrs()
		{
			return this.pageSetting;
		}

		public tommko dtdyrt(string name)
		{
			return this.styleSheet.wuawez(name);
		}

		public void dtdyru(tommko style)
		{
			this.styleSheet.wuawfa(style);
		}

		/// <summary>
		/// Any tommhi, including null, is accepted; ToStyle converts it when the header is written.
		/// </summary>
		public void dtdyrv(tommhi style)
		{
			this.sectionStyle = style;
		}

		public void dtdyrw(tommhi style)
		{
			this.paragraphStyle = style;
		}

		/// <summary>
		/// dtdyrx first runs against a new tommna, then, after all sections, against the real
		/// output.
		/// </summary>
		public override void ypohiu(Stream output)
		{
			this.dtdyrx(new tommna());
			this.infoSection.ypohiu(output);
			this.secondList.ypohiv(output);
			this.infoEntries.ypohiu(output);
			this.firstList.ypohiv(output);
			this.pageSetting.ypohiv(output);
			this.codeSection.ypohiv(output);
			this.styleSheet.ypohiv(output);
			this.listTable.ypohiv(output);
			this.trailerSection.ypohiv(output);
			this.dtdyrx(output);
		}

		/// <summary>
		/// resetMarker is written when either style's gbmtsd is true, and openMarker when either
		/// gbmtsc is true; both may appear, reset first. Then come the section style, the page
		/// setting and the paragraph style.
		/// </summary>
		public void dtdyrx(Stream output)
		{
			tommlz first = this.ToStyle(this.paragraphStyle, 1);
			tommlz second = this.ToStyle(this.sectionStyle, 6);
			if (first.gbmtsd() || second.gbmtsd())
			{
				output.Write(tommmm.resetMarker, 0, tommmm.resetMarker.Length);
				first.gbmtsf();
				second.gbmtsf();
			}
			if (first.gbmtsc() || second.gbmtsc())
			{
				output.Write(tommmm.openMarker, 0, tommmm.openMarker.Length);
				first.gbmtse();
				second.gbmtse();
			}
			second.ypohiu(output);
			this.pageSetting.uixopn(output);
			first.ypohiu(output);
		}

		private static readonly byte[] openMarker = tommha.vgrlxm(tomokk.bfpxhq("", 62386));

		private static readonly byte[] resetMarker = tommha.vgrlxm(tomokk.bfpxhq("", 58858));

		private tommmk codeSection;

		private tommkl firstList;

		private tommkn secondList;

		private tommhi sectionStyle;

		private tommmo infoSection;

		private tommhi paragraphStyle;

		private tommmq infoEntries;

		private tommlw listTable;

		private tommmr pageSetting;

		private tommmt trailerSection;

		private tommkp styleSheet;
	}
}
