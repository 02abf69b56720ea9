/*
 * Builds function objects for a pwweel document through four Create overloads, each filling a
 * key-value dictionary with the given arrays and numbers; two overloads back that dictionary with
 * a pwweec made from bytes. An instance becomes referenceable only through Reference, which
 * registers the dictionary with the document on first read and caches the result. The overload
 * taking other functions reads each one's Reference to list them.
 */
namespace IronPdf.Extensions
{
	internal class PdfFunction
	{
		protected pwwebv dictionary;

		protected pwwecm reference;

		protected pwweel document;

		/// <summary>
		/// Registration waits until the first read and is then cached, so repeated reads return the
		/// same reference; a Create must have set dictionary first.
		/// </summary>
		internal pwwecm Reference
		{
			get
			{
				if (reference == null)
				{
					reference = document.qupkib(dictionary).rqbtic;
				}
				return reference;
			}
		}

		/// <summary>
		/// Protected, so outside subclasses instances come only from Create, which always sets
		/// dictionary.
		/// </summary>
		protected PdfFunction(pwweel document)
		{
			this.document = document;
		}

		/// <summary>
		/// Domain, range, size and bitsPerSample are always written; order is written only when it
		/// differs from pwweyq.fcnweh(1), and encode or decode only when not null.
		/// </summary>
		public static PdfFunction Create(pwweel document, float[] domain, float[] range, int[] size, int bitsPerSample, int order, float[] encode, float[] decode, byte[] samples)
		{
			PdfFunction function = new PdfFunction(document);
			pwweec stream = new pwweec(samples);
			function.dictionary = stream;
			stream.howelj(document.dldngc);
			function.dictionary.snpanp(pwwecs.wqnqle, new pwwecv(pwweyq.fcnweh(0)));
			function.dictionary.snpanp(pwwecs.wqnqif, new pwwebc(domain));
			function.dictionary.snpanp(pwwecs.wqnqta, new pwwebc(range));
			function.dictionary.snpanp(pwwecs.wqnquz, new pwwebc(size));
			function.dictionary.snpanp(pwwecs.wqnqeg, new pwwecv(bitsPerSample));
			if (order != pwweyq.fcnweh(1))
			{
				function.dictionary.snpanp(pwwecs.wqnqqv, new pwwecv(order));
			}
			if (encode != null)
			{
				function.dictionary.snpanp(pwwecs.wqnqix, new pwwebc(encode));
			}
			if (decode != null)
			{
				function.dictionary.snpanp(pwwecs.wqnqhf, new pwwebc(decode));
			}
			return function;
		}

		/// <summary>
		/// Domain and exponent are always written; range, c0 and c1 are skipped when null.
		/// </summary>
		public static PdfFunction Create(pwweel document, float[] domain, float[] range, float[] c0, float[] c1, float exponent)
		{
			PdfFunction function = new PdfFunction(document);
			function.dictionary = new pwwebv();
			function.dictionary.snpanp(pwwecs.wqnqle, new pwwecv(pwweyq.fcnweh(5)));
			function.dictionary.snpanp(pwwecs.wqnqif, new pwwebc(domain));
			if (range != null)
			{
				function.dictionary.snpanp(pwwecs.wqnqta, new pwwebc(range));
			}
			if (c0 != null)
			{
				function.dictionary.snpanp(pwwecs.wqnqev, new pwwebc(c0));
			}
			if (c1 != null)
			{
				function.dictionary.snpanp(pwwecs.wqnqew, new pwwebc(c1));
			}
			function.dictionary.snpanp(pwwecs.wqnqpf, new pwwecv(exponent));
			return function;
		}

		/// <summary>
		/// Reading Reference on each sub-function registers it with the document if it was not
		/// registered yet, in array order; a null functions array throws NullReferenceException at
		/// functions.Length.
		/// </summary>
		public static PdfFunction Create(pwweel document, float[] domain, float[] range, PdfFunction[] functions, float[] bounds, float[] encode)
		{
			PdfFunction function = new PdfFunction(document);
			function.dictionary = new pwwebv();
			function.dictionary.snpanp(pwwecs.wqnqle, new pwwecv(pwweyq.fcnweh(6)));
			function.dictionary.snpanp(pwwecs.wqnqif, new pwwebc(domain));
			if (range != null)
			{
				function.dictionary.snpanp(pwwecs.wqnqta, new pwwebc(range));
			}
			pwwebc references = new pwwebc();
			for (int index = pwweyq.fcnweh(0); index < functions.Length; index += pwweyq.fcnweh(1))
			{
				references.uwbxmh(functions[index].Reference);
			}
			function.dictionary.snpanp(pwwecs.wqnqld, references);
			function.dictionary.snpanp(pwwecs.wqnqep, new pwwebc(bounds));
			function.dictionary.snpanp(pwwecs.wqnqix, new pwwebc(encode));
			return function;
		}

		/// <summary>
		/// Each char is cast to byte, which in the default unchecked context keeps only its low 8
		/// bits, so 'A' (65) stays 65 but U+0100 becomes 0; a null code throws
		/// NullReferenceException.
		/// </summary>
		public static PdfFunction Create(pwweel document, float[] domain, float[] range, string code)
		{
			byte[] bytes = new byte[code.Length];
			for (int index = pwweyq.fcnweh(0); index < bytes.Length; index += pwweyq.fcnweh(1))
			{
				bytes[index] = (byte)code[index];
			}
			PdfFunction function = new PdfFunction(document);
			pwweec stream = new pwweec(bytes);
			function.dictionary = stream;
			stream.howelj(document.dldngc);
			function.dictionary.snpanp(pwwecs.wqnqle, new pwwecv(pwweyq.fcnweh(2)));
			function.dictionary.snpanp(pwwecs.wqnqif, new pwwebc(domain));
			function.dictionary.snpanp(pwwecs.wqnqta, new pwwebc(range));
			return function;
		}
	}
}
