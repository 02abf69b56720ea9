namespace IronPdf.Extensions
{
    using System;
    internal class PostScriptTable : nexasx
    {
        public const string Tag = "post";
        public int Version;        // 0x00010000 for version 1.0, 0x00020000 for version 2.0 or 0x00025000 for version 2.5 (deprecated), 0x00030000 for version 3.0.
        public float ItalicAngle;        // Italic angle in degrees
        public short UnderlinePosition;        // Underline position
        public short UnderlineThickness;        // Underline thickness
        public ulong IsFixedPitch;        // Non-zero if the font is monospaced
        public ulong MinMemType42;        // Min memory usage when downloaded as a Type 42 font
        public ulong MaxMemType42;        // Max memory usage when downloaded as a Type 42 font
        public ulong MinMemType1;        // Min memory usage when downloaded as a Type 1 font
        public ulong MaxMemType1;        // Max memory usage when downloaded as a Type 1 font

        // https://www.microsoft.com/typography/otspec/post.htm
        // "post" — PostScript Table
        public PostScriptTable(nexasv font)
            : base(font, nexayx.ecopfq(nexawu.nexajb, 57837))
        {
            ReadPostScript();
        }

        public void ReadPostScript()
        {
            try
            {
                Version = ynjtvk.zkh();

                ItalicAngle = (ynjtvk.zkh() / 65536f); //65536=2^16
                UnderlinePosition = ynjtvk.zki();
                UnderlineThickness = ynjtvk.zki();
                IsFixedPitch = ynjtvk.zke();
                MinMemType42 = ynjtvk.zke();
                MaxMemType42 = ynjtvk.zke();
                MinMemType1 = ynjtvk.zke();
                MaxMemType1 = ynjtvk.zke();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(nexajh.qdynlp, ex);
            }
        }
    }
}
