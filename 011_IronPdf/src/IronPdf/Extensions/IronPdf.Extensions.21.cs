/*
 * Supplies ExtensionsEntryBase with a constructor argument fetched from StringResources by the
 * fixed index 219.
 */
using System.Security;
using System.Web;
using System.Web.UI;

namespace IronPdf.Extensions
{
    internal class ExtensionsEntry : ExtensionsEntryBase
    {
        public ExtensionsEntry() : base(StringResources.Get(219))
        {
        }
    }
}
