/*
 * Holds a named color space and hands out one shared instance per name. GetOrCreate looks the name
 * up in ColorSpaceRegistry and, on a miss, builds a new object and registers it. ImportScript
 * turns the name into the script call that the registry's BuildScript writes out.
 */
using System.Diagnostics;
namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class ColorSpace
    {
        private readonly string _name;
        private readonly string _key;
        private ColorSpace(string name, bool flag)
        {
            _key = _name = name;
        }
        /// <summary>
        /// The result of Register is assigned back because Register returns any object already
        /// stored under the same name. The caller therefore gets the registered instance even if
        /// another one was added between Find and Register.
        /// </summary>
        internal static ColorSpace GetOrCreate(string name, bool flag)
        {
            try
            {
                dquuso.gdsiqg();
                ColorSpace cs = ColorSpaceRegistry.Find(name);
                if (cs == null)
                {
                    cs = new ColorSpace(name, flag);
                    cs = ColorSpaceRegistry.Register(cs);
                }
                return cs;
            }
            finally
            {
                dquuso.gdsiqi();
            }
        }
        internal string ImportScript
        {
            get
            {
                return string.Format(System.Globalization.CultureInfo.InvariantCulture, "window.ironpdf.import('{0}')", Name);
            }
        }
        public string Name
        {
            get
            {
                return _name;
            }
        }
        public string Key
        {
            get
            {
                return _key;
            }
        }
    }
}
