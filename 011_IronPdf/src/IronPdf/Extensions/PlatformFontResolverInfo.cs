/*
 * Extends FontResolverInfo by also keeping the System.Drawing font behind a resolved face, so a
 * cached result can give access to that GDI font.
 */
using System.Drawing;

namespace IronPdf.Extensions
{
    internal sealed class PlatformFontResolverInfo : FontResolverInfo
    {
        private readonly Font _gdiFont;
        public PlatformFontResolverInfo(string faceName, bool mustSimulateBold, bool mustSimulateItalic, Font gdiFont) : base(faceName, mustSimulateBold, mustSimulateItalic)
        {
            _gdiFont = gdiFont;
        }

        public Font GdiFont => _gdiFont;
    }
}
