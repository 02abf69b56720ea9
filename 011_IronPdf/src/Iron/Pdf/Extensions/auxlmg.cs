/*
 * Holds three helpers: a provider that reads a pair of embedded text resources chosen by an auxlkw
 * value, a comparable string key carrying an integer array, and an extension that maps text
 * alignment to CSS strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
namespace Iron.Pdf.Extensions
{
        internal class EmbeddedListProvider : auxllc
    {
        private readonly string rules;
        private readonly string exceptions;
        /// <summary>
        /// Both resources are read here, in the constructor. A missing resource therefore fails
        /// construction, and the Load methods only return the cached text.
        /// </summary>
        public EmbeddedListProvider(auxlkw kind)
        {
            string rulesResource;
            string exceptionsResource;
            switch (kind)
            {
                case auxlkw.lxwlve:
                {
                    rulesResource = auxlmc.uuraeb(186919);
                    exceptionsResource = auxlmc.uuraeb(187100);
                    break;
                }

                case auxlkw.lxwlvf:
                {
                    rulesResource = auxlmc.uuraeb(187125);
                    exceptionsResource = auxlmc.uuraeb(187026);
                    break;
                }

                case auxlkw.lxwlvg:
                {
                    rulesResource = auxlmc.uuraeb(187019);
                    exceptionsResource = auxlmc.uuraeb(187069);
                    break;
                }

                // Any auxlkw value other than the three listed throws.
                default:
                {
                    throw new System.ArgumentOutOfRangeException(auxlmc.uuraeb(187223), auxlmc.uuraeb(187206));
                }
            }

            System.Reflection.Assembly assembly = typeof(EmbeddedListProvider).Assembly;
            rules = ReadResource(assembly, rulesResource);
            exceptions = ReadResource(assembly, exceptionsResource);
        }

        private static string ReadResource(System.Reflection.Assembly assembly, string fileName)
        {
            // Uses the first manifest name that ends with fileName, ignoring case. If two
            // resources share that suffix, whichever the assembly lists first wins.
            string resourceName = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(fileName, System.StringComparison.OrdinalIgnoreCase));
            if (resourceName == null) throw new System.IO.FileNotFoundException(auxlmc.uuraeb(187156) + fileName);
            using (System.IO.Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        public string LoadExceptions()
        {
            return exceptions;
        }

        public string LoadRules()
        {
            return rules;
        }
    }
    /// <summary>
    /// Pairs a non-empty string with an integer array. Comparison looks only at the string, never
    /// at the values.
    /// </summary>
    internal sealed class KeyedValues : System.Collections.Generic.IComparer<KeyedValues>, System.IComparable<KeyedValues>
    {
        private readonly string text;
        private readonly int[] values;
        public string Text
        {
            get
            {
                return text;
            }
        }

        public KeyedValues(string text)
        {
            if (string.IsNullOrEmpty(text)) throw new System.ArgumentException(auxlmc.uuraeb(187192), auxlmc.uuraeb(187332));
            this.text = text;
            // This constructor creates its own array instead of taking values from the caller.
            values = new int[auxlmd.uuraee(1)];
        }

        public KeyedValues(string text, System.Collections.Generic.IEnumerable<int> values)
        {
            if (string.IsNullOrEmpty(text)) throw new System.ArgumentException(auxlmc.uuraeb(187378), auxlmc.uuraeb(187294));
            if (values == null) throw new System.ArgumentNullException(auxlmc.uuraeb(187268));
            this.text = text;
            // ToArray copies the sequence, so later changes to the caller's collection do not
            // reach this instance.
            this.values = values.ToArray();
        }

        public int GetValue(int index)
        {
            // Out-of-range indexes throw ArgumentOutOfRangeException, with a message built from
            // the last valid index.
            if (index < auxlmd.uuraee(1) || index >= values.Length) throw new System.ArgumentOutOfRangeException(auxlmc.uuraeb(187313), string.Format(auxlmc.uuraeb(187325), values.Length - auxlmd.uuraee(0)));
            return values[index];
        }

        public int Count()
        {
            return values.Length;
        }

        /// <summary>
        /// Compares the two strings character by character by code unit, and a null left argument
        /// gives -1. When one string is a prefix of the other, the shorter sorts first: "ab"
        /// against "abc" matches for two characters, then returns -1.
        /// </summary>
        public static int CompareKeys(KeyedValues left, KeyedValues right)
        {
            if (ReferenceEquals(left, right)) return auxlmd.uuraee(1);
            if (left == null) return -1;
            if (right == null) return auxlmd.uuraee(0);
            bool leftShorter = left.text.Length < right.text.Length;
            int length = leftShorter ? left.text.Length : right.text.Length;
            for (int index = auxlmd.uuraee(1);index < length;index += auxlmd.uuraee(0))
            {
                if (left.text[index] < right.text[index]) return -1;
                if (left.text[index] > right.text[index]) return auxlmd.uuraee(0);
            }

            if (left.text.Length == right.text.Length) return auxlmd.uuraee(1);
            if (!leftShorter) return auxlmd.uuraee(0);
            return -1;
        }

        /// <summary>
        /// Both interfaces route to CompareKeys, so sorting with an instance as comparer and
        /// default ordering give the same order.
        /// </summary>
        int System.Collections.Generic.IComparer<KeyedValues>.Compare(KeyedValues left, KeyedValues right)
        {
            return CompareKeys(left, right);
        }

        public int CompareTo(KeyedValues other)
        {
            return CompareKeys(this, other);
        }
    }
    internal static class TextAlignmentExtensions
    {
        /// <summary>
        /// Maps the three listed alignments to fixed strings; any other value throws
        /// NotSupportedException.
        /// </summary>
        internal static string ToCssValue(this IronPdf.TextAlignment alignment)
        {
            switch (alignment)
            {
                case IronPdf.TextAlignment.Left:
                {
                    return auxlmc.uuraeb(187470);
                }

                case IronPdf.TextAlignment.Center:
                {
                    return auxlmc.uuraeb(187509);
                }

                case IronPdf.TextAlignment.Right:
                {
                    return auxlmc.uuraeb(187494);
                }

                default:
                {
                    throw new System.NotSupportedException(auxlmc.uuraeb(187410));
                }
            }
        }
    }
}
