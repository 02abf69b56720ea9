/*
 * Gives an internal sealed partial class one read-only, non-generic Hashtable field.
 */
using System.Collections;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Xml.Linq;
using System.Web.Hosting;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Caching;
using System.Security;
using System.Management;
using System.Media;
using System.Resources;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Win32;
namespace IronPdf.Extensions
{
    internal sealed partial class LookupCache
    {
        /// <summary>
        /// Readonly fixes only the reference, so entries can still be added or removed. Keys and
        /// values are typed as object, so reads need casts, and a null key throws.
        /// </summary>
        private readonly Hashtable entries;
    }
}
