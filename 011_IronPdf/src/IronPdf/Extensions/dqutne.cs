/*
 * Builds a function object for a dqutpj document in one of four shapes, storing each parameter as
 * an entry on `functionObject` through `tdnsvj` under a key from `dqutnq`. The sampled and
 * code-based shapes keep their bytes in a dqutpa stream and pass it the document's `sgnleg`
 * through `leeesr`. The other shapes use a plain dqutmt. Each instance can later hand out a
 * reference to its object through `qfilov`.
 */
namespace IronPdf.Extensions
{
	internal sealed class dqutne
	{
		protected dqutmt functionObject;

		protected dqutnk functionReference;

		protected dqutpj owner;

		/// <summary>
		/// The reference is fetched from the owner with `wwfgwq` on first read and cached in
		/// `functionReference`, so later reads return the same object without asking the owner
		/// again.
		/// </summary>
		internal dqutnk qfilov
		{
			get
			{
				if (functionReference == null)
				{
					functionReference = owner.wwfgwq(functionObject).ijahqd;
				}
				return functionReference;
			}
		}

		protected dqutne(dqutpj document)
		{
			owner = document;
		}

		/// <summary>
		/// `samples` becomes the stream body, and `domain`, `range`, `size` and `bitsPerSample` are
		/// always stored; `order`, `encode` and `decode` are written only when they differ from
		/// their defaults.
		/// </summary>
		public static dqutne dhisfj(dqutpj document, float[] domain, float[] range, int[] size, int bitsPerSample, int order, float[] encode, float[] decode, byte[] samples)
		{
			dqutne function = new dqutne(document);
			function.functionObject = new dqutpa(samples);
			((dqutpa)function.functionObject).leeesr(document.sgnleg);
			function.functionObject.tdnsvj(dqutnq.uaubpo, new dqutnt(dquyjj.rdaihh(0)));
			function.functionObject.tdnsvj(dqutnq.uaubmp, new dqutma(domain));
			function.functionObject.tdnsvj(dqutnq.uaubxk, new dqutma(range));
			function.functionObject.tdnsvj(dqutnq.uaubzj, new dqutma(size));
			function.functionObject.tdnsvj(dqutnq.uaubiq, new dqutnt(bitsPerSample));
			// When `order` equals `rdaihh(1)` the entry is left out entirely rather than stored.
			if (order != dquyjj.rdaihh(1))
			{
				function.functionObject.tdnsvj(dqutnq.uaubvf, new dqutnt(order));
			}
			if (encode != null)
			{
				function.functionObject.tdnsvj(dqutnq.uaubnh, new dqutma(encode));
			}
			if (decode != null)
			{
				function.functionObject.tdnsvj(dqutnq.uaublp, new dqutma(decode));
			}
			return function;
		}

		/// <summary>
		/// Only `domain` and `exponent` are required here; a null `range`, `c0` or `c1` simply
		/// leaves that entry absent.
		/// </summary>
		public static dqutne dhisfk(dqutpj document, float[] domain, float[] range, float[] c0, float[] c1, float exponent)
		{
			dqutne function = new dqutne(document);
			function.functionObject = new dqutmt();
			function.functionObject.tdnsvj(dqutnq.uaubpo, new dqutnt(dquyjj.rdaihh(2)));
			function.functionObject.tdnsvj(dqutnq.uaubmp, new dqutma(domain));
			if (range != null)
			{
				function.functionObject.tdnsvj(dqutnq.uaubxk, new dqutma(range));
			}
			if (c0 != null)
			{
				function.functionObject.tdnsvj(dqutnq.uaubjf, new dqutma(c0));
			}
			if (c1 != null)
			{
				function.functionObject.tdnsvj(dqutnq.uaubjg, new dqutma(c1));
			}
			function.functionObject.tdnsvj(dqutnq.uaubtp, new dqutnt(exponent));
			return function;
		}

		public static dqutne dhisfl(dqutpj document, float[] domain, float[] range, dqutne[] functions, float[] bounds, float[] encode)
		{
			dqutne function = new dqutne(document);
			function.functionObject = new dqutmt();
			function.functionObject.tdnsvj(dqutnq.uaubpo, new dqutnt(dquyjj.rdaihh(3)));
			function.functionObject.tdnsvj(dqutnq.uaubmp, new dqutma(domain));
			if (range != null)
			{
				function.functionObject.tdnsvj(dqutnq.uaubxk, new dqutma(range));
			}
			dqutma functionArray = new dqutma();
			// Reading `qfilov` on each child makes the owner produce that child's reference if it
			// has not yet done so, and the array holds references rather than the child objects. A
			// null `functions` throws at `Length`, and `bounds` and `encode` are passed on
			// unchecked.
			for (int i = dquyjj.rdaihh(0); i < functions.Length; i += dquyjj.rdaihh(1))
			{
				functionArray.xuegba((dqutnv)functions[i].qfilov);
			}
			function.functionObject.tdnsvj(dqutnq.uaubpn, functionArray);
			function.functionObject.tdnsvj(dqutnq.uaubiz, new dqutma(bounds));
			function.functionObject.tdnsvj(dqutnq.uaubnh, new dqutma(encode));
			return function;
		}

		public static dqutne dhisfm(dqutpj document, float[] domain, float[] range, string code)
		{
			// Each char is cast straight to a byte, keeping only its low 8 bits: 'A' (65) stays
			// 65, but 'Ā' (256) becomes 0.
			byte[] array = new byte[code.Length];
			int index = dquyjj.rdaihh(0);
			while (index < array.Length)
			{
				array[index] = (byte)code[index];
				index += dquyjj.rdaihh(1);
			}
			dqutne function = new dqutne(document)
			{
				functionObject = new dqutpa(array)
			};
			((dqutpa)function.functionObject).leeesr(document.sgnleg);
			function.functionObject.tdnsvj(dqutnq.uaubpo, new dqutnt(dquyjj.rdaihh(13)));
			function.functionObject.tdnsvj(dqutnq.uaubmp, new dqutma(domain));
			function.functionObject.tdnsvj(dqutnq.uaubxk, new dqutma(range));
			return function;
		}
	}
}
