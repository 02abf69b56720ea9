/*
 * Builds script and CSS text for injection. A provider reads three embedded KaTeX resources (the
 * script, the stylesheet and the render script) and joins them with a shared separator. A composer
 * concatenates the non-blank scripts of any sources, plus optional extra content, into one string.
 * Two extension classes turn editing values into CSS-ready text: one maps a horizontal alignment
 * to one of three strings, and one turns a length into a number with a unit suffix. Percentage
 * lengths need a reference length to resolve against; without one, conversion throws.
 */
using System;
using System.IO;

namespace Iron.Pdf.Extensions
{
    internal class KatexScriptProvider : ScriptSource
    {
        /// <summary>
        /// The getter builds a Lazy whose factory opens the KaTeX script stream, reads it to the
        /// end, and disposes both reader and stream. Nothing is read until Value is requested.
        /// </summary>
        private static Lazy<string> KatexJs
        {
            get
            {
                return new Lazy<string>(() =>
                {
                    using (var stream = IronPdf.Extensions.Util.GetKatexMinJs())
                    {
                        using (var reader = new StreamReader(stream))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Loads the KaTeX stylesheet with the same pattern as KatexJs.
        /// </summary>
        private static Lazy<string> KatexCss
        {
            get
            {
                return new Lazy<string>(() =>
                {
                    using (var stream = IronPdf.Extensions.Util.GetKatexMinCss())
                    {
                        using (var reader = new StreamReader(stream))
                        {
                            var css = reader.ReadToEnd();
                            // The raw stylesheet is placed between two encoded strings, so callers
                            // of Value receive this wrapped text, not the bare CSS.
                            return EncodedStrings.Get(195890) + css + EncodedStrings.Get(196023);
                        }
                    }
                });
            }
        }

        private static Lazy<string> KatexRenderJs
        {
            get
            {
                return new Lazy<string>(() =>
                {
                    using (var stream = IronPdf.Extensions.Util.GetKatexRenderJs())
                    {
                        using (var reader = new StreamReader(stream))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                });
            }
        }

        public string Script
        {
            get
            {
                // The order is the KaTeX script, then the wrapped stylesheet, then the render
                // script, with the same encoded separator between each pair. Reading Script
                // triggers all three resource reads.
                var script = $"{KatexJs.Value}{EncodedStrings.Get(195871)}{KatexCss.Value}{EncodedStrings.Get(195871)}{KatexRenderJs.Value}";
                return script;
            }
        }

        /// <summary>
        /// Translates a small set of codes to negative values, e.g. 48 gives -32 and 62 gives -2.
        /// Any code not listed, including 0, falls to the default of -1.
        /// </summary>
        internal static int MapCode(int code)
        {
            int result;
            switch (code)
            {
                case 44:
                    {
                        result = -7;
                        break;
                    }
                case 45:
                    {
                        result = -4;
                        break;
                    }
                case 48:
                    {
                        result = -32;
                        break;
                    }
                case 51:
                    {
                        result = -28;
                        break;
                    }
                case 53:
                    {
                        result = -31;
                        break;
                    }
                case 62:
                    {
                        result = -2;
                        break;
                    }
                default:
                    {
                        result = -1;
                        break;
                    }
            }
            return result;
        }
    }

    internal class ScriptComposer
    {
        /// <summary>
        /// The result starts empty, so with no sources and blank additionalContent an empty string
        /// is returned.
        /// </summary>
        public static string Compose(System.Collections.Generic.IEnumerable<ScriptSource> sources, string additionalContent)
        {
            var output = string.Empty;
            foreach (var source in sources)
            {
                // Null, empty or whitespace-only scripts are skipped and add no separator. Each
                // kept script gets its own encoded prefix, so two non-blank sources yield two
                // prefixes.
                if (!string.IsNullOrWhiteSpace(source.Script))
                    output += EncodedStrings.Get(195190)
                        + source.Script;
            }

            // Extra content goes last, after all sources, behind a different encoded prefix, and
            // is dropped when blank.
            if (!string.IsNullOrWhiteSpace(additionalContent))
                output += EncodedStrings.Get(195182)
                           + additionalContent;
            return output;
        }
    }
}

namespace Iron.Pdf.Extensions
{
    internal static class HorizontalAlignmentExtensions
    {
        /// <summary>
        /// Only Left and Right have their own strings. Center and any other value, defined or not,
        /// fall to the default string.
        /// </summary>
        internal static string ToAlignmentString(this IronPdf.Editing.HorizontalAlignment alignment)
        {
            string output;
            switch (alignment)
            {
                case IronPdf.Editing.HorizontalAlignment.Left:
                {
                    output = EncodedStrings.Get(168967);
                    break;
                }
                case IronPdf.Editing.HorizontalAlignment.Right:
                {
                    output = EncodedStrings.Get(168974);
                    break;
                }
                default:
                {
                    output = EncodedStrings.Get(169012);
                    break;
                }
            }

            return output;
        }
    }
    internal static class LengthExtensions
    {
        /// <summary>
        /// Returns fallback when length is null. The reference is consulted only for Percentage.
        /// </summary>
        internal static string ToCssLength(this IronPdf.Editing.Length length, string fallback, IronPdf.Editing.Length reference = null)
        {
            if (length == null)
                return fallback;
            switch (length.Unit)
            {
                case IronPdf.Editing.MeasurementUnit.Inch:
                {
                    // Inches are multiplied by the length's DPI and written with the same suffix
                    // as Pixel, so 2 inches at a DPI of 96 becomes 192 with that suffix.
                    return $"{length.Value * length.DPI}{EncodedStrings.Get(168563)}";
                }
                case IronPdf.Editing.MeasurementUnit.Millimeter:
                {
                    return $"{length.Value}{EncodedStrings.Get(168570)}";
                }
                case IronPdf.Editing.MeasurementUnit.Centimeter:
                {
                    return $"{length.Value}{EncodedStrings.Get(168551)}";
                }
                case IronPdf.Editing.MeasurementUnit.Pixel:
                {
                    return $"{length.Value}{EncodedStrings.Get(168563)}";
                }
                case IronPdf.Editing.MeasurementUnit.Points:
                {
                    return $"{length.Value}{EncodedStrings.Get(168548)}";
                }
                case IronPdf.Editing.MeasurementUnit.Percentage:
                {
                    // A null reference throws ArgumentNullException here, since a percentage
                    // cannot be resolved without a base.
                    var output = reference ?? throw new System.ArgumentNullException(EncodedStrings.Get(168553), EncodedStrings.Get(168464));
                    // The percentage is rounded first with Math.Round's default banker's rounding
                    // (2.5 becomes 2, 3.5 becomes 4). It is then scaled by the reference value and
                    // divided by an encoded constant, keeping the reference's unit until the
                    // conversion to pixels.
                    var converted = new IronPdf.Editing.Length(System.Math.Round(length.Value) * output.Value / EncodedNumbers.GetDouble(19), reference.Unit, EncodedNumbers.GetInt32(14));
                    return $"{converted.ToPixel(null)}{EncodedStrings.Get(168563)}";
                }
                default:
                {
                    // Any unit not handled above throws, with the length's text appended to the
                    // message.
                    throw new System.ArgumentOutOfRangeException(EncodedStrings.Get(168489) + length.ToString());
                }
            }
        }
    }
}
