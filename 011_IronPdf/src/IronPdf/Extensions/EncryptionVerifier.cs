/*
 * Verify decodes a string with xmuude.qdkccu, parses the bytes with xmutxp.qflrrv, and builds an
 * xmuuig from the parsed result to set up an xmuuhs instance. The input bytes pass through an
 * xmuuiu into a buffer. The call returns whatever oqvvdc reports for that buffer, a second string
 * from the parsed data, and the expected bytes.
 */
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq.Expressions;
using System.Management;
using System.Net.Cache;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
	internal sealed class EncryptionVerifier
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public EncryptionVerifier()
		{
		}

		public bool Verify(string encodedData, byte[] input, byte[] expected)
		{
			byte[] data = default;
			xmutxo info = default;
			xmuuig parameters = default;
			xmuude converter = new xmuude();

			data = converter.qdkccu(encodedData);
			info = xmutxp.qflrrv(data);
			// The decoded bytes are read twice: once by qflrrv above, and again here through
			// info.naenuk.
			parameters = new xmuuig(info.naenuk.lwlsfs(data), info.naenul);

			xmuuhs verifier = new xmuuhs();
			// The verifier receives its parameters here, before the final oqvvdc call uses it.
			verifier.oqvvda(xmuzqi.dmgoao(0) != 0, parameters);
			xmuuiu digest = new xmuuiu();
			digest.xjbbpc(input, xmuzqi.dmgoao(0), input.Length);
			// The buffer length comes from xmuzqi.dmgoao(55), and xqokkq fills it on the next
			// line.
			byte[] hash = new byte[xmuzqi.dmgoao(55)];
			digest.xqokkq(hash, xmuzqi.dmgoao(0));
			return verifier.oqvvdc(hash, new xmuuep(converter.qdkccu(info.naenum)), new xmuuep(expected));
		}
	}
}
