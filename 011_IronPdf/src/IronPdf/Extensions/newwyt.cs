/*
 * Extension methods that read a page's text and images. Text comes from walking a content tree
 * recursively: Tj and TJ operator nodes contribute the concatenated strings of their operands,
 * sequence nodes are flattened in order, and literal nodes give their string. xbp joins those
 * fragments and normalises them with a regex. Images come from newwyl.fhmbjw, where a null
 * callback cast to a delegate type selects whether raw bytes or Image objects are returned. All
 * iterator methods are lazy and do no work until enumerated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;

namespace IronPdf.Extensions
{
    // ReSharper disable once InconsistentNaming
    // ReSharper disable once IdentifierTypo
    internal static class newwyt
    {
        public static void jagros() { }



        public static void jagros(nexame page)
        {
            // Each lookup is null-checked, so a page lacking the outer entry, or an outer entry
            // lacking the nested one, returns without iterating.
            var parent = ((nexali)page).nsjfao.zgl(nexayx.ecopfq("", 58430));
            
            if (parent != null)
            {
                var child = parent.nsjfao.zgl(nexayx.ecopfq("", 58190));

                if (child != null)
                {
                    foreach (var value in child.nsjfao.Values)
                    {
                        switch (value)
                        {
                            // Only values that are references resolving to a nexali are inspected;
                            // any other value type is skipped.
                            case nexaqx reference when reference.tpwfxh is nexali:
                                _ = ((nexali)reference.tpwfxh).nsjfao.pllpbq(nexayx.ecopfq("", 63091)) == nexayx.ecopfq("", 62429);
                                break;
                        }
                    }
                }
            }
        }


        // Joins all the text on the page into one string
        public static string xbp(this nexame page)
        {
            // ToList forces the lazy walk to finish before joining.
            var parts = jagrot((nexaov) nexaoq.behaej(page)).ToList();

            // Fragments are joined with no separator, so "Hel" and "lo" become "Hello"; any
            // spacing must already be inside the fragments.
            var text = string.Join("", parts).Trim();

            // The result is trimmed again after the regex replacement, independently of the
            // earlier trim.
            return Regex.Replace(text,
                nexayx.ecopfq("", 58962),
                nexayx.ecopfq("", 61693)).Trim();

        }


        internal static IEnumerable<Image> xbq(this nexame page)
        {
            // The cast on null only selects the fhmbjw overload that yields byte arrays.
            var sources = newwyl.fhmbjw(page, (Func<nexame, int, byte[], byte[]>) null);

            using (var enumerator = sources.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var data = enumerator.Current;
                    // The MemoryStream stays open because GDI+ Image.FromStream needs its stream
                    // for the image's lifetime.
                    yield return Image.FromStream(new MemoryStream(data));
                }
            }
        }
        
        
        public static IEnumerable<Image> jagros(this PdfPage page)
        {
            // Casts the PdfSharp page to nexame and forwards, so both page types share one
            // implementation.
            return jagrot((nexame)page);
        }


        public static IEnumerable<Image> jagrot(this nexame page)
        {
            // The cast on null selects the overload that yields Image objects directly.
            var images = newwyl.fhmbjw(page, (Func<nexame, int, Image, Image>) null);

            // Disposing the enumerator also disposes the inner iterator when a caller stops early.
            using (var enumerator = images.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var image = enumerator.Current;
                    yield return image;
                }
            }
        }


        /// <summary>
        /// Produces the same output as jagrot(nexaov) but is not an extension method; it recurses
        /// through jagrot.
        /// </summary>
        public static IEnumerable<string> jagros(nexaov node)
        {
            switch (node)
            {
                case nexapf textOperator:
                    var text = "";

                    // Tj shows one string and TJ shows an array of strings and spacing, so only
                    // these two operators produce text.
                    if (textOperator.pkqmwj.fidgkm == OpCodeName.TJ.ToString() || textOperator.pkqmwj.fidgkm == OpCodeName.Tj.ToString())
                    {
                        using (var operands = textOperator.pkqmwj.zja())
                        {
                            while (operands.MoveNext())
                            {
                                foreach (var part in jagrot(operands.Current))
                                {
                                    text = string.Concat(text, part);
                                }
                            }
                        }
                    }
                    
                    // Text that is too short or contains either excluded character is dropped
                    // entirely, not partially.
                    if (text.Length <= nexayw.uugero(0) || text.Contains((char) nexayw.uugero(5)) || text.Contains((char) nexayw.uugero(20)))
                        yield break;
                    
                    yield return text;
                    break;
                    
                // Children are visited depth-first, so fragments keep content-stream order.
                case nexaox sequence:
                    using (var items = sequence.zja())
                    {
                        while (items.MoveNext())
                        {
                            foreach (var part in jagrot(items.Current))
                            {
                                yield return part;
                            }
                        }
                    }
                    
                    break;
                    
                // Literal strings are yielded unfiltered; the length and character checks apply
                // only to operator output.
                case nexapc literal:
                    yield return literal.ukrrku;
                    break;
            }
        }

        public static IEnumerable<string> jagrot(this nexaov node)
        {
            switch (node)
            {
                case nexapf textOperator:
                    var text = "";

                    if (textOperator.pkqmwj.fidgkm == OpCodeName.TJ.ToString() || textOperator.pkqmwj.fidgkm == OpCodeName.Tj.ToString())
                    {
                        using (var operands = textOperator.pkqmwj.zja())
                        {
                            while (operands.MoveNext())
                            {
                                var operand = operands.Current;
                                // Each operand may be a literal or a nested sequence, which the
                                // recursion handles alike.
                                using (var parts = jagrot(operand).GetEnumerator())
                                {
                                    while (parts.MoveNext())
                                    {
                                        text += parts.Current;
                                    }
                                }
                            }
                        }
                    }

                    if (text.Length <= nexayw.uugero(0) || text.Contains((char) nexayw.uugero(5)) || text.Contains((char) nexayw.uugero(20)))
                    {
                        // Breaking out of the switch ends the iterator without yielding, the same
                        // as yield break.
                        break;
                    }

                    yield return text;
                    break;
                    
                case nexaox sequence:
                    using (var items = sequence.zja())
                    {
                        while (items.MoveNext())
                        {
                            var item = items.Current;
                            using (var parts = jagrot(item).GetEnumerator())
                            {
                                while (parts.MoveNext())
                                {
                                    yield return parts.Current;
                                }
                            }
                        }
                    }
                    break;
                    
                case nexapc literal:
                    yield return literal.ukrrku;
                    break;
            }
        }
    }
}
