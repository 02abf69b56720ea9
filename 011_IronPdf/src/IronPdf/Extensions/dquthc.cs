/*
 * Builds a list definition made of per-level entries, either from a source definition or from a
 * settings object, and writes it to a stream. Both read paths fill the same fields, create one
 * dquthb per input item with a running index, and then run tamfnu and tamfnr on every level once
 * the full list exists. The getters expose the stored values to the levels and other callers.
 * ysifim emits an optional header, then each level in order, then a closing marker.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions {
	internal sealed class dquthc : dqutgm {
		private int number = dquyjj.rdaihh(1);

		private dqutgz font;

		private float firstIndent;

		private bool firstFlag;

		private float leftIndent;

		private int style;

		/// <summary>
		/// -1 marks spacing as unset; ysifim writes a spacing value only when it differs from -1.
		/// </summary>
		private int spacing = -1;

		private float[] positions;

		private ArrayList levels;

		private bool secondFlag;

		private float factor = dquyjj.rdaihj(114);

		public dquthc(dqutje document, dqutfh source)
			: base(document) {
			// Called on the source before any of its values are read.
			source.gjaicw();
			ReadDefinition(source);
		}

		public dquthc(dqutje document, dqutoi settings)
			: base(document) {
			ReadSettings(settings);
		}

		private void ReadDefinition(dqutfh source) {
			int index = dquyjj.rdaihh(0);
			levels = new ArrayList();
			number = source.uguhpo;
			factor = source.uguhqy;
			positions = source.uguhqo;
			// Both indents are stored scaled by the same rdaihk(93) factor, so the getters return
			// scaled values rather than the source's raw ones.
			firstIndent = (float)(source.uguhpq * dquyjj.rdaihk(93));
			font = new dqutgz(ambcag, dquyjj.rdaihh(1), source.jilbda, source.jilbdg, source.jilbdb);
			leftIndent = (float)(source.uguhps * dquyjj.rdaihk(93));

			IEnumerator enumerator = source.gjaide();
			try {
				while (enumerator.MoveNext()) {
					dqutfc item = (dqutfc)enumerator.Current;
					levels.Add(new dquthb(ambcag, this, item, index));
					index += dquyjj.rdaihh(1);
				}
			} finally {
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null) {
					disposable.Dispose();
				}
			}

			// Second pass that runs only after every level has been added, so each level's tamfnu
			// and tamfnr calls happen with the complete list in place; for each level, tamfnu runs
			// before tamfnr.
			for (index = dquyjj.rdaihh(0); index < levels.Count; index += dquyjj.rdaihh(1)) {
				((dquthb)levels[index]).tamfnu();
				((dquthb)levels[index]).tamfnr();
			}

			style = source.uguhqh;
			firstFlag = source.uguhpr;
			secondFlag = source.uguhqr;
			// A NaN value means no spacing is given, so spacing keeps -1 and nothing is written
			// for it.
			if (!float.IsNaN(source.uguhqm)) {
				spacing = (int)(source.uguhqm * dquyjj.rdaihj(28));
			}
		}

		/// <summary>
		/// Unlike ReadDefinition, this path leaves font, secondFlag and spacing at their defaults
		/// (null, false and -1). It also takes both indents from the same settings value.
		/// </summary>
		private void ReadSettings(dqutoi settings) {
			int index = dquyjj.rdaihh(0);
			levels = new ArrayList();
			factor = settings.gkryfb;
			leftIndent = (float)(settings.gkryeu * dquyjj.rdaihk(93));
			firstIndent = (float)(settings.gkryeu * dquyjj.rdaihk(93));
			positions = settings.gkryec;
			number = settings.gkryek;

			foreach (dqutog item in settings.gkryep) {
				levels.Add(new dquthb(ambcag, this, item, index));
				index += dquyjj.rdaihh(1);
			}

			foreach (dquthb level in levels) {
				level.tamfnu();
				level.tamfnr();
			}

			style = settings.gkryei;
			firstFlag = settings.gkryel;
		}

		protected internal int turjwo() {
			return number;
		}

		protected internal dqutgz turjwp() {
			return font;
		}

		protected internal float turjwq() {
			return firstIndent;
		}

		protected internal bool turjwr() {
			return firstFlag;
		}

		protected internal float turjws() {
			return leftIndent;
		}

		protected internal int turjwt() {
			return style;
		}

		/// <summary>
		/// Returns a copy, so callers that change the array don't alter the stored positions.
		/// </summary>
		protected internal float[] turjwu() {
			return (float[])positions.Clone();
		}

		protected internal ArrayList turjwv() {
			return levels;
		}

		protected internal bool turjww() {
			return secondFlag;
		}

		protected internal float turjwx() {
			return factor;
		}

		/// <summary>
		/// When ambcah is set, the header and any spacing are skipped, but the levels and the
		/// closing bytes are still written.
		/// </summary>
		public override void ysifim(Stream stream) {
			if (!ambcah) {
				stream.Write(dquthf.jjpbpg, dquyjj.rdaihh(0), dquthf.jjpbpg.Length);
				if (spacing != -1) {
					byte[] buffer = xgvapl(spacing);
					stream.Write(buffer, dquyjj.rdaihh(0), buffer.Length);
				}

				stream.Write(dqutgt.ambcax, dquyjj.rdaihh(0), dqutgt.ambcax.Length);
			}

			for (int i = dquyjj.rdaihh(0); i < levels.Count; i += dquyjj.rdaihh(1)) {
				((dqutgm)levels[i]).ysifim(stream);
			}

			stream.Write(dqutgu.ambcba, dquyjj.rdaihh(0), dqutgu.ambcba.Length);
		}
	}
}
