/*
 * Keeps one process-wide table of ColorSpace objects keyed by name, ignoring case, and turns that
 * table into script text. Register and Find use the table between a call to dquuso.gdsiqg() and a
 * call to dquuso.gdsiqi(). The second call sits in a finally block, so it runs even when the body
 * throws. Instance creates the table object on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace IronPdf.Extensions
{
    internal sealed class ColorSpaceRegistry
    {
        private static volatile ColorSpaceRegistry _instance;
        private readonly Dictionary<string, ColorSpace> _colorSpaces;
        private ColorSpaceRegistry()
        {
            // Names compare with OrdinalIgnoreCase, so "RGB" and "rgb" share one entry, and the
            // first one registered is the one kept.
            _colorSpaces = new Dictionary<string, ColorSpace>(StringComparer.OrdinalIgnoreCase);
        }
        private static ColorSpaceRegistry Instance
        {
            get
            {
                if (_instance == null)
                {
                    try
                    {
                        dquuso.gdsiqg();
                        // The field is checked again after dquuso.gdsiqg(), so an instance created
                        // by another caller in the meantime is kept rather than replaced.
                        if (_instance == null)
                        {
                            _instance = new ColorSpaceRegistry();
                        }
                    }
                    finally
                    {
                        dquuso.gdsiqi();
                    }
                }
                return _instance;
            }
        }
        internal static string BuildScript()
        {
            var sb = new StringBuilder();
            sb.Append("");
            sb.Append("var IRONPDF_COLOR_SPACE = {");
            var names = Instance._colorSpaces.Keys;
            string[] list = new string[names.Count];
            names.CopyTo(list, 0);
            // Entries are written sorted by name, ignoring case. For example, "b" and "A" come out
            // as A then b, so the text does not depend on the order of registration.
            System.Array.Sort(list, StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < list.Length; i++)
            {
                var name = list[i];
                sb.Append("'" + name + "': " + Instance._colorSpaces[name].ImportScript + "");
            }
            sb.Append("");
            return sb.ToString();
        }
        public static ColorSpace Register(ColorSpace colorSpace)
        {
            try
            {
                dquuso.gdsiqg();
                // A name that is already present returns the stored object and drops the argument.
                // Duplicates therefore never reach Add, which throws on an existing key.
                if (Instance._colorSpaces.TryGetValue(colorSpace.Name, out var cs))
                {
                    return cs;
                }
                Instance._colorSpaces.Add(colorSpace.Name, colorSpace);
                return colorSpace;
            }
            finally
            {
                dquuso.gdsiqi();
            }
        }
        public static ColorSpace Find(string name)
        {
            try
            {
                dquuso.gdsiqg();
                // A missing name leaves cs null, and GetOrCreate takes that as the cue to create a
                // new instance.
                Instance._colorSpaces.TryGetValue(name, out var cs);
                return cs;
            }
            finally
            {
                dquuso.gdsiqi();
            }
        }
    }
}
