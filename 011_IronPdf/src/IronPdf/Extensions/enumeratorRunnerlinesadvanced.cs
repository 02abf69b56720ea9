/*
 * Pulls images and text out of a PDF document model through extension methods on pwwely, pwweop
 * and PdfPage. The image methods enumerate what pwwaye.amaivn produces. That is either raw bytes
 * turned into Image objects, or Image objects passed straight through. Text extraction walks a
 * content tree recursively: sequence nodes are descended into, and pwweow nodes give their majikr
 * string. pwweoz nodes give the joined text of their operands when the operator name matches one
 * of two OpCodeName values. GetAllText joins every piece and strips all whitespace.
 */
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal static class enumeratorRunnerlinesadvanced
    {
        /// <summary>
        /// Each byte array from pwwaye.amaivn is decoded into a new Image. The typed null argument
        /// selects the byte[] element type, and the enumeration is lazy, so nothing is decoded
        /// until the caller iterates.
        /// </summary>
        internal static IEnumerable<Image> GetImagesOnPage(this pwwely document)
        {
            foreach (byte[] img in pwwaye.amaivn(document, (Func<pwwely, int, byte[], byte[]>)null))
            {
                yield return Image.FromStream(new MemoryStream(img));
            }
        }

        public static void GetImagesOnPage()
        {
        }

        /// <summary>
        /// Uses the same source as the byte-based overload, but the typed null asks for Image
        /// elements, which are yielded unchanged.
        /// </summary>
        public static IEnumerable<Image> GetAllImages(this pwwely document)
        {
            foreach (Image img in pwwaye.amaivn(document, (Func<pwwely, int, Image, Image>)null))
            {
                yield return img;
            }
        }

        /// <summary>
        /// Casts the page to pwwely and reuses GetAllImages, so it returns whatever that
        /// enumeration yields for the page.
        /// </summary>
        public static IEnumerable<Image> GetImagesOnPage(this PdfPage page)
        {
            return GetAllImages((pwwely)page);
        }

        public static string GetAllText(this pwwely document)
        {
            List<string> pages = GetAllPagesText((pwweop)pwweok.hmhawb(document)).ToList();
            // Pieces are concatenated with no separator, then every whitespace run is removed, so
            // the pieces "Hello " and "World" give "HelloWorld".
            return Regex.Replace(string.Join(string.Empty, pages).Trim(), @"\s+", "").Trim();

        }

        /// <summary>
        /// Recursive walk over the tree; node types other than the three tested yield nothing.
        /// </summary>
        public static IEnumerable<string> GetAllPagesText(this pwweop p)
        {
            if (p is pwweoz)
            {
                var pL = (pwweoz)(p);
                string Content = string.Empty;
                // Operands are gathered only when the operator name equals the text of one of two
                // OpCodeName values. Any other operator leaves Content empty, and nothing is
                // yielded.
                if ((pL.usbnwv.tvwkrk == ((OpCodeName)pwweyq.fcnweh(69)).ToString()) || (pL.usbnwv.tvwkrk == ((OpCodeName)pwweyq.fcnweh(50)).ToString()))
                {
                    using (IEnumerator<pwweop> o = pL.usbnwv.zif())
                    {
                        while (o.MoveNext())
                        {
                            foreach (var s in o.Current.GetAllPagesText())
                            {
                                Content += s;
                            }
                        }
                    }
                }

                // Text is yielded only when it is non-empty and free of the control characters
                // with codes 2 and 3. A node whose operand text contains either character is
                // dropped whole.
                if ((Content.Length > 0) && !Content.Contains(Convert.ToChar(2)) && !Content.Contains(Convert.ToChar(3)))
                {
                    yield return Content;
                }

            }
            else if (p is pwweor)
            {
                var PNL = (pwweor)(p);
                // The using block disposes the child enumerator even when the caller stops
                // iterating early.
                using (IEnumerator<pwweop> p3 = PNL.zif())
                {
                    while (p3.MoveNext())
                    {
                        foreach (var s in p3.Current.GetAllPagesText())
                        {
                            yield return s;
                        }
                    }
                }
            }
            else if (p is pwweow)
            {
                var pTA = (pwweow)(p);
                yield return pTA.majikr;
            }
        }


        /// <summary>
        /// Runs the same walk as GetAllPagesText for the top node, but its children are processed
        /// through GetAllPagesText rather than through this method.
        /// </summary>
        public static IEnumerable<string> GetNodeText(pwweop p)
        {
            if (p is pwweoz)
            {
                var pL = (pwweoz)(p);
                string Content = string.Empty;
                if ((pL.usbnwv.tvwkrk == ((OpCodeName)pwweyq.fcnweh(69)).ToString()) || (pL.usbnwv.tvwkrk == ((OpCodeName)pwweyq.fcnweh(50)).ToString()))
                {
                    using (IEnumerator<pwweop> o = pL.usbnwv.zif())
                    {
                        while (o.MoveNext())
                        {
                            foreach (var s in o.Current.GetAllPagesText())
                            {
                                Content += s;
                            }
                        }
                    }
                }

                if ((Content.Length > 0) && !Content.Contains(Convert.ToChar(2)) && !Content.Contains(Convert.ToChar(3)))
                {
                    yield return Content;
                }

            }
            else if (p is pwweor)
            {
                var PNL = (pwweor)(p);
                using (IEnumerator<pwweop> p3 = PNL.zif())
                {
                    while (p3.MoveNext())
                    {
                        foreach (var s in p3.Current.GetAllPagesText())
                        {
                            yield return s;
                        }
                    }
                }
            }
            else if (p is pwweow)
            {
                var pTA = (pwweow)(p);
                yield return pTA.majikr;
            }
        }

        /// <summary>
        /// Each lookup step stops when its entry is missing or of another type, so a document with
        /// no html or Span entry ends the method without further work.
        /// </summary>
        public static void RemoveVarIdSpan(pwwely Doc)
        {
            pwwelc MyHtml = ((pwwelc)Doc).ytejvy.zfq("html");
            if (MyHtml != null)
            {
                pwwelc MySpans = MyHtml.ytejvy.zfq("Span");
                if (MySpans != null)
                {
                    foreach (pwwelj I in MySpans.ytejvy.Values)
                    {
                        pwweqr Reference = I as pwweqr;
                        if (Reference != null)
                        {
                            pwwelc Element = Reference.jmfldy as pwwelc;
                            if (Element != null)
                            {
                                _ = Element.ytejvy.lgcrnd("class") == "varid";
                            }
                        }
                    }
                }
            }
        }
    }
}
