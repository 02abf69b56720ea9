/*
 * Implements lqogpm with values for this library. olyvvu is the assembly that holds PdfDocument,
 * olyvvv comes from IronPdfLicenseHelper, and each remaining member returns a fixed string from
 * lqohdl. Every property is computed again on each read.
 */
using System;
using IronPdf;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Bmp;
using SixLabors.ImageSharp.Formats.Gif;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Formats.Png;
using SixLabors.ImageSharp.Formats.Tiff;
using SixLabors.ImageSharp.Formats.Webp;
using SixLabors.ImageSharp.Metadata;

namespace Iron.Pdf.Extensions
{
    internal class LicensingInfo : lqogpm
    {
        public System.Reflection.Assembly olyvvu => typeof(PdfDocument).Assembly;

        /// <summary>
        /// A new IronPdfLicenseHelper is created on every read.
        /// </summary>
        public DateTime olyvvv => new IronPdfLicenseHelper().GetBuildTime();

        public string olyvvw => lqohdl.esxmcp(2602);

        public string olyvvx => lqohdl.esxmcp(2638);

        public string olyvvy => lqohdl.esxmcp(2790);

        public string olyvvz => lqohdl.esxmcp(13603);

        public string olyvwa => lqohdl.esxmcp(13694);

        public string olyvwb => lqohdl.esxmcp(13755);

        public string olyvwc => lqohdl.esxmcp(13798);

        public string olyvwd => lqohdl.esxmcp(13356);

        public string olyvwe => lqohdl.esxmcp(13475);

        public string olyvwf => lqohdl.esxmcp(13523);
    }
}
