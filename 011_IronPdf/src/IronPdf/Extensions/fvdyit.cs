/*
 * Converts one document element into the writers that will emit it, all bound to the body given at
 * construction. Elements that already write themselves are reused as they are. Others are matched
 * by their wufxgl code to a writer class, and code-10 chunks are further split by the attribute
 * keys they carry. The result can hold zero, one or two writers.
 */
namespace IronPdf.Extensions {

    using System;
    using System.Collections;

    internal sealed class fvdyit {

        private readonly fvdylk body;

        public fvdyit(fvdylk body) {
            this.body = body;
        }

        public fvdyip[] rsbfdz(fvdygj element) {
            System.Collections.ArrayList result = new System.Collections.ArrayList();
            fvdyip writable = element as fvdyip;
            // A self-writing element is bound to this body and returned alone, skipping the
            // switch.
            if (writable != null) {
                writable.yprnwx(body);
                return new fvdyip[1] {
                        writable
                    };
            }
            // Any code not listed here leaves result empty, so the caller gets a zero-length
            // array.
            switch (element.wufxgl) {
                case 11:
                    result.Add(new fvdyja(body, (fvdyhe)element));
                    break;
                case 12:
                    result.Add(new fvdyiz(body, (fvdyhd)element));
                    break;
                case 17:
                    result.Add(new fvdyld(body, (fvdyfp)element));
                    break;
                case 29:
                    result.Add(new fvdyiv(body, (fvdyfq)element));
                    break;
                case 32:
                case 34:
                case 35:
                    result.Add(new fvdykz(body, (fvdygm)element));
                    break;
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                    result.Add(new fvdylo(body, (fvdyhb)element));
                    break;
                case 14:
                    result.Add(new fvdyks(body, (fvdygx)element));
                    break;
                case 15:
                    result.Add(new fvdykt(body, (fvdygy)element));
                    break;
                case 13:
                    result.Add(new fvdyjb(body, (fvdyhj)element));
                    break;
                case 16:
                    result.Add(new fvdyiw(body, (fvdyfu)element));
                    break;
                case 22:
                    // For codes 22 and 23 the element may not be the expected type; the fallback
                    // casts it to fvdyhl and wraps what qwdasd returns instead.
                    try {
                        result.Add(new fvdyji(body, (fvdyhn)element));
                    }
                    catch (System.InvalidCastException) {
                        result.Add(new fvdyji(body, ((fvdyhl)element).qwdasd()));
                    }
                    break;
                case 23:
                    try {
                        result.Add(new fvdyji(body, (fvdyqo)element));
                    }
                    catch (System.InvalidCastException) {
                        result.Add(new fvdyji(body, ((fvdyhl)element).qwdasd()));
                    }
                    break;
                case 10:
                    fvdyfw chunk = (fvdyfw)element;
                    // When axaelk is false the chunk is written as plain text; otherwise the first
                    // key found, in the order checked here, picks the writer, and a chunk with
                    // none of them also falls back to plain text.
                    if (!chunk.axaelk()) {
                        result.Add(new fvdyix(body, chunk));
                    } else if (chunk.spuhey.ContainsKey(fvedlo.igfdbp(465000))) {
                        result.Add(new fvdykz(body, chunk.axaelh()));
                    } else if (chunk.spuhey.ContainsKey(fvedlo.igfdbp(465010))) {
                        result.Add(new fvdyiy(body));
                    } else if (chunk.spuhey.ContainsKey(fvedlo.igfdbp(465018))) {
                        // The stored value is an object array whose second entry, a Single, is
                        // passed to fvdyjc; this writer is bound to the body here because its
                        // constructor does not take one.
                        fvdyjc tab = new fvdyjc((Single)((Object[])chunk.spuhey[fvedlo.igfdbp(465018)])[1], 0);
                        tab.yprnwx(body);
                        result.Add(tab);
                        // This case yields two writers in order: the fvdyjc, then a text writer
                        // for a newly built chunk.
                        result.Add(new fvdyix(body, new fvdyfw(fvedlo.igfdbp(465022))));
                    } else {
                        result.Add(new fvdyix(body, chunk));
                    }
                    break;
            }
            return (fvdyip[])result.ToArray(typeof(fvdyip));
        }
    }
}
