/*
 * Creates three kinds of dictionary-backed objects owned by a ywnhyq document: one streams raw
 * sample bytes, one combines other such objects, and one streams a code string. The factories only
 * fill the dictionary. The indirect reference is made the first time kldjrj is read, and the
 * combining factory triggers that read on each child.
 */
namespace IronPdf.Extensions;

internal sealed class ywnhwl
	{
		private ywnhwa dictionary;

		private ywnhwr reference;

		private ywnhyq document;

		/// <summary>
		/// Registers the dictionary with the owning document on first access and caches the result,
		/// so later reads return the same reference without registering again.
		/// </summary>
		internal ywnhwr kldjrj
		{
			get
			{
				if (reference == null)
				{
					reference = document.dwwtcy(dictionary).ecaivd;
				}
				return reference;
			}
		}

		private ywnhwl(ywnhyq owner)
		{
			document = owner;
		}

		public static ywnhwl pnmkyg(ywnhyq owner, float[] domain, float[] range, int[] size, int bitsPerSample, int order, float[] encode, float[] decode, byte[] samples)
		{
			ywnhwl function = new ywnhwl(owner);
			function.dictionary = new ywnhyh(samples);
			((ywnhyh)function.dictionary).ilsxmd(owner.hjmlya);
			function.dictionary.mtnnwk(ywnhwx.dxkfsc, new ywnhxa(ywnjqh.llstbb(0)));
			function.dictionary.mtnnwk(ywnhwx.dxkfpd, new ywnhvh(domain));
			function.dictionary.mtnnwk(ywnhwx.dxkfzy, new ywnhvh(range));
			function.dictionary.mtnnwk(ywnhwx.dxkgbx, new ywnhvh(size));
			function.dictionary.mtnnwk(ywnhwx.dxkfle, new ywnhxa(bitsPerSample));
			// The order entry is written only when it differs from llstbb(1), so passing that
			// value leaves the key out.
			if (order != ywnjqh.llstbb(1))
			{
				function.dictionary.mtnnwk(ywnhwx.dxkfxt, new ywnhxa(order));
			}
			if (encode != null)
			{
				function.dictionary.mtnnwk(ywnhwx.dxkfpv, new ywnhvh(encode));
			}
			if (decode != null)
			{
				function.dictionary.mtnnwk(ywnhwx.dxkfod, new ywnhvh(decode));
			}
			return function;
		}

		public static ywnhwl pnmkyi(ywnhyq owner, float[] domain, float[] range, ywnhwl[] functions, float[] bounds, float[] encode)
		{
			ywnhwl result = new ywnhwl(owner);
			result.dictionary = new ywnhwa();
			result.dictionary.mtnnwk(ywnhwx.dxkfsc, new ywnhxa(ywnjqh.llstbb(7)));
			result.dictionary.mtnnwk(ywnhwx.dxkfpd, new ywnhvh(domain));
			if (range != null)
			{
				result.dictionary.mtnnwk(ywnhwx.dxkfzy, new ywnhvh(range));
			}
			ywnhvh references = new ywnhvh();
			// Reading kldjrj registers each child that is not yet registered. A null functions
			// array throws at Length after the earlier entries are already set.
			for (int i = ywnjqh.llstbb(0); i < functions.Length; i += ywnjqh.llstbb(1))
			{
				references.svbhcp((ywnhxc)functions[i].kldjrj);
			}
			result.dictionary.mtnnwk(ywnhwx.dxkfsb, references);
			result.dictionary.mtnnwk(ywnhwx.dxkfln, new ywnhvh(bounds));
			result.dictionary.mtnnwk(ywnhwx.dxkfpv, new ywnhvh(encode));
			return result;
		}

		public static ywnhwl pnmkyj(ywnhyq owner, float[] domain, float[] range, string code)
		{
			byte[] array = new byte[code.Length];
			for (int i = ywnjqh.llstbb(0); i < array.Length; i += ywnjqh.llstbb(1))
			{
				// Each char is cast to its low byte in unchecked arithmetic, so 'A' (U+0041) gives
				// 0x41 while '€' (U+20AC) becomes 0xAC.
				array[i] = (byte)code[i];
			}
			ywnhwl function = new ywnhwl(owner);
			function.dictionary = new ywnhyh(array);
			((ywnhyh)function.dictionary).ilsxmd(owner.hjmlya);
			function.dictionary.mtnnwk(ywnhwx.dxkfsc, new ywnhxa(ywnjqh.llstbb(2)));
			function.dictionary.mtnnwk(ywnhwx.dxkfpd, new ywnhvh(domain));
			function.dictionary.mtnnwk(ywnhwx.dxkfzy, new ywnhvh(range));
			return function;
		}
	}
