/*
 * Keeps a static table of BlockStreamCipherFactory instances, each bound to one engine. cwgfil and
 * cwgfim pass the algorithm name through wxewfq.jqiqhn, look up the matching factory and call its
 * ifbkfb to get a cipher.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxexfp
	{
		private static readonly System.Collections.IDictionary factories = wxewfp.gfyasr();

		static wxexfp()
		{
			factories.Add(wxfbbi.ohecxb("", 59864), new BlockStreamCipherFactory(wxeyev.tgopgi));
			factories.Add(wxfbbi.ohecxb("", 63459), new BlockStreamCipherFactory(wxeyev.tgopgk));
			factories.Add(wxfbbi.ohecxb("", 61684), new BlockStreamCipherFactory(wxeyev.tgopgj));
			factories.Add(wxfbbi.ohecxb("", 61214), new BlockStreamCipherFactory(wxeyev.tgopgl));
			factories.Add(wxfbbi.ohecxb("", 63023), new BlockStreamCipherFactory(wxeyeb.rrmyfr));
		}

		public static wxewtk cwgfil(string algorithm, wxewta parameters)
		{
			wxexfq factory = (wxexfq)factories[wxewfq.jqiqhn(algorithm)];
			// A name with no registered factory makes the lookup yield null, and the caller then
			// gets an ArgumentException that includes the name.
			if (factory == null)
			{
				throw new System.ArgumentException(wxfbbi.ohecxb("", 59434) + algorithm + wxfbbi.ohecxb("", 58807));
			}

			// This differs from cwgfim only in the forEncryption flag it passes and the type it
			// casts the result to.
			return (wxewtk)factory.ifbkfb(wxfbbf.ohecwr(1) != 0, parameters);
		}

		public static wxewtj cwgfim(string algorithm, wxewta parameters)
		{
			wxexfq factory = (wxexfq)factories[wxewfq.jqiqhn(algorithm)];
			if (factory == null)
			{
				throw new System.ArgumentException(wxfbbi.ohecxb("", 60513) + algorithm + wxfbbi.ohecxb("", 61131));
			}

			return (wxewtj)factory.ifbkfb(wxfbbf.ohecwr(0) != 0, parameters);
		}
	}
}
