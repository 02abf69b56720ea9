/*
 * Represents a font style identified by its name, and hands out one shared instance per name
 * through FontStyleRegistry. Name and EnglishName both hold the font name given at creation.
 * GetOrCreate looks the name up and builds and registers a new object only when none is found.
 */
using System.Diagnostics;
using System.Drawing.Text;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 表示用户自定义的字体样式
    /// </summary>
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class UserFontStyle
    {
        private readonly string _name;
        private readonly string _englishName;

        /// <summary>
        /// 通过字体名称、以及字体类型来实例化一个字体
        /// </summary>
        /// <param name="fontName">字体的名称</param>
        /// <param name="style">字体类型</param>
        private UserFontStyle(string fontName, bool style)
        {
            // Both names receive fontName, so Name and EnglishName are equal for every instance.
            _englishName = _name = fontName;
        }

        /// <summary>
        /// The body runs between esyuul.bhhhlj and esyuul.bhhhll, the latter in finally, so it is
        /// still called when the body throws.
        /// </summary>
        internal static UserFontStyle GetOrCreate(string fontName, bool style)
        {
            try
            {
                esyuul.bhhhlj();

                UserFontStyle result;
                // A null result from Find means no style with this name, in any letter case, is
                // registered yet.
                if ((result = FontStyleRegistry.Find(fontName)) == null)
                {
                    result = new UserFontStyle(fontName, style);
                    // Register's result is kept rather than the new object: if a style with the
                    // same name got registered first, that one is returned and the new object is
                    // discarded.
                    result = FontStyleRegistry.Register(result);
                }
                return result;
            }
            finally
            {
                esyuul.bhhhll();
            }
        }

        /// <summary>
        /// 绘图样式的描述
        /// </summary>
        internal string Description => string.Format(CultureInfo.InvariantCulture, esyylf.vnctqi(615205), Name);

        /// <summary>
        /// 获取当前实例的名称
        /// </summary>
        public string Name => _name;

        /// <summary>
        /// 获取当前字体样式的英文名称
        /// </summary>
        public string EnglishName => _englishName;
    }
}
