/*
 * Builds dictionary objects of three fixed shapes for a document and hands out a lazily created
 * reference to each. Each static factory creates the wrapper and fills its dictionary with a
 * uywyiu entry plus the given arrays and numbers. Two of the factories back the dictionary with
 * byte data and pass the document's tevuov value to rrdfrv. Reading hlqono registers the
 * dictionary through obcnst on first use and caches the result, so later reads return that same
 * reference.
 */
#pragma warning disable 1718
namespace IronPdf.Extensions
{
	internal sealed class seyuca
	{
		protected seyubp dictionary;

		protected seyucg reference;

		protected seyuef document;

		/// <summary>
		/// Protected in a sealed class, so instances come only from the static factories below,
		/// which also set dictionary.
		/// </summary>
		protected seyuca(seyuef document)
		{
			this.document = document;
		}

		internal seyucg hlqono
		{
			get
			{
				// Only the first read calls obcnst; every later read returns the cached reference.
				if (this.reference == null)
				{
					this.reference = this.document.obcnst(this.dictionary).xpjhwx;
				}
				return this.reference;
			}
		}

		public static seyuca mskien(seyuef document, float[] firstValues, float[] secondValues, int[] indexValues, int count, int optionalCount, float[] extraValues, float[] additionalValues, byte[] data)
		{
			seyuca result = new seyuca(document);
			result.dictionary = new seyudw(data);
			((seyudw)result.dictionary).rrdfrv(document.tevuov);
			result.dictionary.gghscn(seyucm.uywyiu, new seyucp(seyvvw.vgnykc(0)));
			result.dictionary.gghscn(seyucm.uywyfv, new seyuaw(firstValues));
			result.dictionary.gghscn(seyucm.uywyqq, new seyuaw(secondValues));
			result.dictionary.gghscn(seyucm.uywysp, new seyuaw(indexValues));
			result.dictionary.gghscn(seyucm.uywybw, new seyucp(count));
			// The entry is written only when optionalCount differs from vgnykc(1), so passing that
			// value leaves it out.
			if (optionalCount != seyvvw.vgnykc(1))
			{
				result.dictionary.gghscn(seyucm.uywyol, new seyucp(optionalCount));
			}
			// Null arrays are skipped here and below rather than written as empty entries.
			if (extraValues != null)
			{
				result.dictionary.gghscn(seyucm.uywygn, new seyuaw(extraValues));
			}
			if (additionalValues != null)
			{
				result.dictionary.gghscn(seyucm.uywyev, new seyuaw(additionalValues));
			}
			return result;
		}

		public static seyuca mskieo(seyuef document, float[] firstValues, float[] secondValues, float[] thirdValues, float[] fourthValues, float number)
		{
			seyuca result = new seyuca(document);
			// This factory has no byte data, so it uses a plain seyubp and never calls rrdfrv.
			result.dictionary = new seyubp();
			result.dictionary.gghscn(seyucm.uywyiu, new seyucp(seyvvw.vgnykc(6)));
			result.dictionary.gghscn(seyucm.uywyfv, new seyuaw(firstValues));
			if (secondValues != null)
			{
				result.dictionary.gghscn(seyucm.uywyqq, new seyuaw(secondValues));
			}
			if (thirdValues != null)
			{
				result.dictionary.gghscn(seyucm.uywycl, new seyuaw(thirdValues));
			}
			if (fourthValues != null)
			{
				result.dictionary.gghscn(seyucm.uywycm, new seyuaw(fourthValues));
			}
			result.dictionary.gghscn(seyucm.uywymv, new seyucp(number));
			return result;
		}

		public static seyuca mskieq(seyuef document, float[] firstValues, float[] secondValues, string text)
		{
			// Each char is cast to byte, keeping only its low 8 bits: 'A' (65) stays 65, while
			// U+0100 (256) becomes 0. A null text throws here before any object is made.
			byte[] data = new byte[text.Length];
			for (int i = seyvvw.vgnykc(0); i < data.Length; i += seyvvw.vgnykc(1))
			{
				data[i] = (byte)text[i];
			}
			seyuca result = new seyuca(document);
			result.dictionary = new seyudw(data);
			((seyudw)result.dictionary).rrdfrv(document.tevuov);
			result.dictionary.gghscn(seyucm.uywyiu, new seyucp(seyvvw.vgnykc(2)));
			result.dictionary.gghscn(seyucm.uywyfv, new seyuaw(firstValues));
			result.dictionary.gghscn(seyucm.uywyqq, new seyuaw(secondValues));
			return result;
		}
	}
}
