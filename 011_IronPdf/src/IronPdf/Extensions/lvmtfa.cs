/*
 * Builds function objects for a writer (lvmthf) through four qjvrpz factory overloads. Each
 * overload fills a fresh dictionary with a type number from lvmxrj.dykfqh and with its parameters,
 * wrapped as lvmtdw arrays or lvmtfp numbers. The two overloads that carry bytes use a stream
 * dictionary (lvmtgw) and hand it the writer's llcopg through jyoqry; the other two use a plain
 * lvmtep. The overload that takes child functions reads txsryq on each child, so each child is
 * registered while its parent is built.
 */
namespace IronPdf.Extensions
{
	internal class lvmtfa
	{
		protected lvmtep dictionary;

		protected lvmtfg reference;

		protected lvmthf writer;

		protected lvmtfa(lvmthf writer)
		{
			this.writer = writer;
		}

		/// <summary>
		/// Registers the dictionary through writer.iiclpc only on the first read and caches its
		/// bdblef, so later reads return that cached object without calling iiclpc again; a factory
		/// must have set dictionary before this is read.
		/// </summary>
		internal lvmtfg txsryq
		{
			get
			{
				if (this.reference == null)
				{
					this.reference = this.writer.iiclpc(this.dictionary).bdblef;
				}
				return this.reference;
			}
		}

		public static lvmtfa qjvrpz(lvmthf writer, float[] domain, float[] range, int[] size, int bitsPerSample, int order, float[] encode, float[] decode, byte[] stream)
		{
			lvmtfa function = new lvmtfa(writer);
			function.dictionary = new lvmtgw(stream);
			((lvmtgw)function.dictionary).jyoqry(writer.llcopg);
			function.dictionary.dfisuc(lvmtfm.docuqu, new lvmtfp(lvmxrj.dykfqh(0)));
			function.dictionary.dfisuc(lvmtfm.docujw, new lvmtfp(bitsPerSample));
			function.dictionary.dfisuc(lvmtfm.docunv, new lvmtdw(domain));
			function.dictionary.dfisuc(lvmtfm.docuyq, new lvmtdw(range));
			function.dictionary.dfisuc(lvmtfm.docvap, new lvmtdw(size));
			// Order is written only when it differs from dykfqh(1), and encode and decode only
			// when they are non-null, so callers pass null to leave those out.
			if (order != lvmxrj.dykfqh(1))
			{
				function.dictionary.dfisuc(lvmtfm.docuwl, new lvmtfp(order));
			}
			if (encode != null)
			{
				function.dictionary.dfisuc(lvmtfm.docuon, new lvmtdw(encode));
			}
			if (decode != null)
			{
				function.dictionary.dfisuc(lvmtfm.documv, new lvmtdw(decode));
			}
			return function;
		}

		public static lvmtfa qjvrpz(lvmthf writer, float[] domain, float[] range, float[] c0, float[] c1, float exponent)
		{
			lvmtfa function = new lvmtfa(writer);
			function.dictionary = new lvmtep();
			function.dictionary.dfisuc(lvmtfm.docuqu, new lvmtfp(lvmxrj.dykfqh(7)));
			function.dictionary.dfisuc(lvmtfm.docunv, new lvmtdw(domain));
			if (range != null)
			{
				function.dictionary.dfisuc(lvmtfm.docuyq, new lvmtdw(range));
			}
			if (c0 != null)
			{
				function.dictionary.dfisuc(lvmtfm.docukl, new lvmtdw(c0));
			}
			if (c1 != null)
			{
				function.dictionary.dfisuc(lvmtfm.docukm, new lvmtdw(c1));
			}
			function.dictionary.dfisuc(lvmtfm.docuuv, new lvmtfp(exponent));
			return function;
		}

		public static lvmtfa qjvrpz(lvmthf writer, float[] domain, float[] range, lvmtfa[] functions, float[] bounds, float[] encode)
		{
			lvmtfa function = new lvmtfa(writer);
			function.dictionary = new lvmtep();
			function.dictionary.dfisuc(lvmtfm.docuqu, new lvmtfp(lvmxrj.dykfqh(18)));
			function.dictionary.dfisuc(lvmtfm.docunv, new lvmtdw(domain));
			if (range != null)
			{
				function.dictionary.dfisuc(lvmtfm.docuyq, new lvmtdw(range));
			}
			// Reading each child's txsryq here registers that child with its own writer if it has
			// not been read before.
			lvmtdw array = new lvmtdw();
			for (int i = lvmxrj.dykfqh(0); i < functions.Length; i += lvmxrj.dykfqh(1))
			{
				array.Add(functions[i].txsryq);
			}
			function.dictionary.dfisuc(lvmtfm.docuqt, array);
			function.dictionary.dfisuc(lvmtfm.docukf, new lvmtdw(bounds));
			function.dictionary.dfisuc(lvmtfm.docuon, new lvmtdw(encode));
			return function;
		}

		public static lvmtfa qjvrpz(lvmthf writer, float[] domain, float[] range, string postscript)
		{
			// Each UTF-16 char is cast to one byte, keeping only its low 8 bits: 'A' (65) stays
			// 65, while U+0100 (256) becomes 0, and an empty string gives an empty stream.
			byte[] data = new byte[postscript.Length];
			for (int i = lvmxrj.dykfqh(0); i < data.Length; i += lvmxrj.dykfqh(1))
			{
				data[i] = (byte)postscript[i];
			}
			lvmtfa function = new lvmtfa(writer);
			function.dictionary = new lvmtgw(data);
			((lvmtgw)function.dictionary).jyoqry(writer.llcopg);
			function.dictionary.dfisuc(lvmtfm.docuqu, new lvmtfp(lvmxrj.dykfqh(8)));
			function.dictionary.dfisuc(lvmtfm.docunv, new lvmtdw(domain));
			function.dictionary.dfisuc(lvmtfm.docuyq, new lvmtdw(range));
			return function;
		}
	}
}
