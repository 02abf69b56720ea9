/*
 * Defines a sealed extension that only passes a new ExtensionProvider to its base.
 */
using System.Net.Http;
using System.Web;
using System.Security.Cryptography.X509Certificates;
using System.Net.NetworkInformation;

namespace IronPdf.Extensions
{
	internal sealed class DefaultExtension : ExtensionBase
	{
        /// <summary>
        /// Each construction creates a separate provider instance.
        /// </summary>
        public DefaultExtension()
            : base(new ExtensionProvider())
		{
		}
	}
}
