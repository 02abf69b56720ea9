/*
 * Declares three delegate types nested in the partial class cuqxke. Each one takes a cuqxke
 * instance as its first argument, so a target method gets that state along with an int destination
 * array and its offset.
 */
using System.CodeDom.Compiler;
using System.Drawing.Imaging;
using System.Net.Cache;
using System.Net.Mail;
using System.Net.Security;
using System.Resources;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Xml.Linq;
using Microsoft.Win32.SafeHandles;
using System.Management;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Internal function pointer state class for individual mapping details
    /// </summary>
    internal sealed partial class cuqxke
    {
        /// <summary>
        /// Fills the int destination for an area given by x, y, width and height, reading from one
        /// byte array with its own offset and skip.
        /// </summary>
        public delegate void jksrab(cuqxke state, int[] dst, int dstOff, int dstSkip, int x, int y, int width, int height, byte[] src, int srcOff, int srcSkip);
        /// <summary>
        /// Same as jksrab, but the bytes come from four offsets into one shared source array, all
        /// using one skip value.
        /// </summary>
        public delegate void jksrac(cuqxke state, int[] dst, int dstOff, int dstSkip, int x, int y, int width, int height, byte[] src, int src0Off, int src1Off, int src2Off, int src3Off, int srcSkip);
        /// <summary>
        /// Works on the destination alone, with no source, and returns a bool result.
        /// </summary>
        public delegate bool jksrad(cuqxke state, int[] dst, int dstOff, int width, int height);
    }
}
