/*
 * Turns one parsed token into the operator objects that write it back out, and ties each of them
 * to the document given at construction. A token that already is an operator is re-parented and
 * returned alone. Otherwise the token's xcqwej code picks the operator class, and the token is
 * cast to the type that class takes. Most codes yield one operator, code 10 can yield two, and
 * unlisted codes yield an empty array. wxezat.vgfpzn calls aciiij for every token and appends each
 * non-null result to its document in array order.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A class for converting tokens into their respective operator objects. 
    /// </summary>
    internal sealed class wxezas
    {
        // Fields----------------------------------------
        private readonly wxezdj document;
        // ----------------------------------------------

        // Constructor-----------------------------------
        /// <summary>
        /// Constructs a new converter, requires access to the parent document. 
        /// </summary>
        public wxezas(wxezdj parentDocument)
        {
            document = parentDocument;
        }
        // ----------------------------------------------

        // Methods---------------------------------------
        public wxezao[] aciiij(wxeyyi token)
        {
            // A list is used because code 10 with the third key adds two operators in a fixed
            // order.
            ArrayList operators = new ArrayList();
            var existingOperator = token as wxezao;
            if (existingOperator != null)
            {
                wxezao operation = (wxezao)token;

                // The token object itself is returned, not a new operator, so its parent is
                // switched to this converter's document before it is handed back.
                operation.yprppc(document);

                return new wxezao[] { operation };
            }

            // Each case casts the token to the class its operator expects. A token whose code and
            // type disagree throws InvalidCastException, and only codes 22 and 23 catch it.
            switch (token.xcqwej)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                {
                    operators.Add(new wxezdn(document, (wxeyza)token));
                    break;
                }

                case 10:
                {
                    wxeyxv content = (wxeyxv)token;
                    // When nqdgsv is false the content is wrapped as is. Otherwise the sqthuc keys
                    // are tested in this order, the first one present decides, and the plain
                    // wrapper is the fallback.
                    if (!content.nqdgsv())
                    {
                        operators.Add(new wxezaw(document, content));
                    }
                    else if (content.sqthuc.ContainsKey("GS135_KEY_1"))
                    {
                        operators.Add(new wxezcy(document, content.nqdgss()));
                    }
                    else if (content.sqthuc.ContainsKey("GS135_KEY_2"))
                    {
                        operators.Add(new wxezax(document));
                    }
                    else if (content.sqthuc.ContainsKey("GS135_KEY_3"))
                    {
                        // Element 1 of the stored object array is unboxed straight to float, so
                        // the array needs at least two items and that item must be a boxed float.
                        // wxezbb takes no document, so its parent is set by a separate call before
                        // it is added.
                        wxezbb beginImage = new wxezbb((float)((object[])content.sqthuc["GS135_KEY_3"])[1], 0);
                        beginImage.yprppc(document);
                        operators.Add(beginImage);
                        // A second operator, built from a new wxeyxv, follows the wxezbb.
                        operators.Add(new wxezaw(document, new wxeyxv("GS135_KEY_4")));
                    }
                    else
                    {
                        operators.Add(new wxezaw(document, content));
                    }
                    break;
                }

                case 11:
                {
                    operators.Add(new wxezaz(document, (wxeyzd)token));
                    break;
                }

                case 12:
                {
                    operators.Add(new wxezay(document, (wxeyzc)token));
                    break;
                }

                case 13:
                {
                    operators.Add(new wxezba(document, (wxeyzi)token));
                    break;
                }

                case 14:
                {
                    operators.Add(new wxezcr(document, (wxeyyw)token));
                    break;
                }

                case 15:
                {
                    operators.Add(new wxezcs(document, (wxeyyx)token));
                    break;
                }

                case 16:
                {
                    operators.Add(new wxezav(document, (wxeyxt)token));
                    break;
                }

                case 17:
                {
                    operators.Add(new wxezdc(document, (wxeyxo)token));
                    break;
                }

                case 22:
                {
                    try
                    {
                        operators.Add(new wxezbh(document, (wxeyzm)token));
                    }
                    catch (InvalidCastException)
                    {
                        // If the token is not a wxeyzm, it is read as a wxeyzk and the value
                        // returned by kjqrym is passed to wxezbh instead.
                        operators.Add(new wxezbh(document, ((wxeyzk)token).kjqrym()));
                    }
                    break;
                }

                case 23:
                {
                    try
                    {
                        operators.Add(new wxezbh(document, (wxezin)token));
                    }
                    catch (InvalidCastException)
                    {
                        operators.Add(new wxezbh(document, ((wxeyzk)token).kjqrym()));
                    }
                    break;
                }

                case 29:
                {
                    operators.Add(new wxezau(document, (wxeyxp)token));
                    break;
                }

                case 32:
                case 34:
                case 35:
                {
                    operators.Add(new wxezcy(document, (wxeyyl)token));
                    break;
                }

                default:
                {
                    break;
                }
            }

            // ToArray with typeof(wxezao) builds a typed array, so the cast holds, and an empty
            // list gives a zero-length array, not null.
            return (wxezao[])operators.ToArray(typeof (wxezao));
        }
        // ----------------------------------------------
    }
}
