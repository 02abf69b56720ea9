/*
 * Imports pages from a reader into a writer. iysbfk creates and caches one imported-page object
 * per page number, and iysbfj turns such a page into a stream carrying its content, rectangle,
 * matrix and resources. iysbfl lazily maps reader object numbers to writer numbers, and iysbfn
 * writes every cached page and then closes the reader-side objects.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions {
	internal sealed partial class dqutom {
		internal dqutps fynlhk;
		internal dqutpj fynlhq;
		internal Hashtable fynlhl = new Hashtable();
		/// <summary>
		/// Indexed by reader object number and sized from reader.umgwxr; zero means no writer
		/// number has been assigned yet.
		/// </summary>
		internal int[] fynlhm;
		internal dqutol fynlho;
		internal ArrayList fynlhn = new ArrayList();
		internal Hashtable fynlhp = new Hashtable();
		internal static dqutno fynlhi = new dqutno(dquyji.rdaihe(541734));
		internal static dqutnt fynlhj = new dqutnt(dquyjj.rdaihh(1));
		internal dqutom(dqutol reader, dqutpj writer) {
			fynlho = reader;
			fynlhq = writer;
			fynlhk = reader.umgwxo;
			fynlhm = new int[reader.umgwxr];
		}
		/// <summary>
		/// iysbfk must already have been called for pageNumber, because the imported page is read
		/// from fynlhl without a null check. Contents that pass kdwwwz are reused along with their
		/// dictionary; other contents are read as bytes from the reader, and a page with no
		/// contents gets an empty array.
		/// </summary>
		internal dqutpa iysbfj(int pageNumber, int level) {
			dqutmt page = fynlho.ncqmcv(pageNumber);
			dqutnv contents = dqutol.ncqmdf(page.tdnsus(dqutnq.uaubku));
			dqutmt dictionary = new dqutmt();
			byte[] content = null;
			if (contents != null) {
				if (contents.kdwwwz()) {
					dictionary.tdnsvh((dqutpo)contents);
				} else {
					content = fynlho.ncqmct(pageNumber, fynlhk);
				}
			} else {
				content = new byte[dquyjj.rdaihh(0)];
			}
			dictionary.tdnsvj(dqutnq.uaubxv, dqutol.ncqmdf(page.tdnsus(dqutnq.uaubxv)));
			dictionary.tdnsvj(dqutnq.uauccf, dqutnq.uaucei);
			dictionary.tdnsvj(dqutnq.uaucaj, dqutnq.uaubcj);
			dqutni importedPage = (dqutni)fynlhl[pageNumber];
			dictionary.tdnsvj(dqutnq.uaubii, new dquton(importedPage.nhwatm));
			dqutma matrix = importedPage.nhwatl;
			if (matrix == null) {
				// When the imported page has no matrix, the shared fynlhi value is used.
				dictionary.tdnsvj(dqutnq.uaubfm, fynlhi);
			} else {
				dictionary.tdnsvj(dqutnq.uaubfm, matrix);
			}
			dictionary.tdnsvj(dqutnq.uaubpf, fynlhj);
			dqutpo stream;
			if (content == null) {
				stream = new dqutpo((dqutpo)contents, dictionary);
			} else {
				stream = new dqutpo(fynlho, content);
				stream.tdnsvh(dictionary);
			}
			return stream;
		}
		internal dqutni iysbfk(int pageNumber) {
			if (!fynlho.umgwxh) {
				throw new ArgumentException(dquyji.rdaihe(506848));
			}
			if (pageNumber < dquyjj.rdaihh(1) || pageNumber > fynlho.umgwxl) {
				throw new ArgumentException(string.Format(dquyji.rdaihe(541753), pageNumber));
			}
			dqutni importedPage = (dqutni)fynlhl[pageNumber];
			if (importedPage == null) {
				importedPage = new dqutni(this, fynlhq, pageNumber);
				fynlhl[pageNumber] = importedPage;
			}
			return importedPage;
		}
		/// <summary>
		/// Example: the first call for object 7 stores the writer's current sgnlec and appends 7 to
		/// fynlhn, and later calls return that stored number.
		/// </summary>
		internal int iysbfl(int number, int generation) {
			if (fynlhm[number] == 0) {
				fynlhm[number] = fynlhq.sgnlec;
				fynlhn.Add(number);
			}
			return fynlhm[number];
		}
		internal dqutnv iysbfm(int pageNumber) {
			return dqutol.ncqmdf(fynlho.ncqmcv(pageNumber).tdnsus(dqutnq.uaubxv));
		}
		internal void iysbfn() {
			try {
				fynlhk.royqjy();
				IEnumerator enumerator = fynlhl.Values.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						dqutni importedPage = (dqutni)enumerator.Current;
						fynlhq.wwfgws(importedPage.ybgaid(fynlhq.sgnleg), importedPage.nhwato);
					}
				} finally {
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null) {
						disposable.Dispose();
					}
				}
				iysbfo();
			} finally {
				// Errors during cleanup are ignored, so they cannot replace an exception thrown by
				// the writing above.
				try {
					fynlho.ncqmbx();
					fynlhk.royqiv();
				} catch {
				}
			}
		}
		internal dqutol drdliy {
			get {
				return fynlho;
			}
		}
		internal dqutps drdliz {
			get {
				return fynlhk;
			}
		}
	}
}
