/*
 * Loads content through one of three async paths and finishes it through a state check, with a
 * nested struct holding per-load values. Each load method runs a load step (fphhyr or fphhys) and
 * copies hndafk.vobwih into hndagq. It then runs fphhyu when hndafj.sueakv is set and its jogiul
 * flag is false, and finally clears hndafj. CompleteAsync compares hndafl with esyylg.vnctql(36)
 * to pick its step and then returns hndafe.afidqa.
 */
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class esyydb : esyycw, esyyaz, esyyba
    {
        private partial struct jjyowe
        {
            /// <summary>
            /// Most fields return to null, zero or false, but vobwix becomes true, vobwip 1, vobwiq
            /// -1 and vobwir an empty string rather than null.
            /// </summary>
            internal void Reset()
            {
                vobwie = null;
                vobwil = null;
                vobwix = true;
                vobwif = 0;
                vobwij = null;
                vobwik = null;
                vobwig = 0;
                vobwis = null;
                vobwip = 1;
                vobwiq = -1;
                vobwit = false;
                vobwio = null;
                vobwin = 0;
                vobwim = 0;
                vobwiu = false;
                vobwih = null;
                vobwir = string.Empty;
            }

            /// <summary>
            /// Nothing happens unless disposing is true, and a non-null vobwij returns early, so
            /// vobwio is disposed only when vobwij is null.
            /// </summary>
            internal void DisposeResources(bool disposing)
            {
                if (!disposing)
                {
                    return;
                }

                if (vobwij != null)
                {
                    vobwij.Dispose();
                    return;
                }

                if (vobwio != null)
                {
                    vobwio.Dispose();
                }
            }

            internal int Counter
            {
                get
                {
                    return vobwip;
                }
            }

            /// <summary>
            /// Right after Reset, vobwif 0 minus vobwiq -1 gives 1.
            /// </summary>
            internal int Delta
            {
                get
                {
                    return vobwif - vobwiq;
                }
            }
        }

        internal async Task<string> CompleteAsync()
        {
            // Below the threshold no step runs. Equal runs fphiaj and moves hndafl to hndafm,
            // while greater runs fphiak and leaves hndafl unchanged.
            if ((int)hndafl >= esyylg.vnctql(36))
            {
                if ((int)hndafl == esyylg.vnctql(36))
                {
                    await fphiaj().ConfigureAwait(false);
                    hndafl = hndafm;
                }
                else
                {
                    await fphiak().ConfigureAwait(false);
                }
            }
            return hndafe.afidqa;
        }

        internal async Task LoadFromResourceStreamAsync()
        {
            Stream stream = (Stream)hndafj.sueaku.yftbxx(hndafj.sueaks, string.Empty, typeof(Stream));
            if (stream == null)
            {
                throw new esyybl(esyyao.alqggl, hndafj.sueakt);
            }

            // The stream is disposed here only if loading or the optional follow-up step throws,
            // since parsing keeps reading from it afterwards.
            try
            {
                Encoding encoding = null;
                if (hndafj.sueakv != null)
                {
                    encoding = hndafj.sueakv.jogiuk;
                }

                // Null and 0 go where LoadAsync passes sueakq and sueakr.
                await fphhyr(hndafj.sueaks, hndagp, stream, null, 0, encoding).ConfigureAwait(false);
                hndagq = hndafk.vobwih;

                if (hndafj.sueakv != null && !hndafj.sueakv.jogiul)
                {
                    await fphhyu(hndafj.sueakv).ConfigureAwait(false);
                }
            }
            catch
            {
                stream.Dispose();
                throw;
            }
            // hndafj is cleared only after a successful load, and stays set if any step throws.
            hndafj = null;
        }

        internal async Task LoadAsync()
        {
            Encoding encoding = null;
            if (hndafj.sueakv != null)
            {
                encoding = hndafj.sueakv.jogiuk;
            }

            // sueakp is passed where the stream path passes its opened stream.
            await fphhyr(hndafj.sueaks, hndagp, hndafj.sueakp, hndafj.sueakq, hndafj.sueakr, encoding).ConfigureAwait(false);
            hndagq = hndafk.vobwih;

            if (hndafj.sueakv != null && !hndafj.sueakv.jogiul)
            {
                await fphhyu(hndafj.sueakv).ConfigureAwait(false);
            }
            hndafj = null;
        }

        internal async Task LoadFromSourceAsync()
        {
            // This path passes sueakw and no encoding.
            await fphhys(hndagp, hndafj.sueakw).ConfigureAwait(false);
            hndagq = hndafk.vobwih;

            if (hndafj.sueakv != null && !hndafj.sueakv.jogiul)
            {
                await fphhyu(hndafj.sueakv).ConfigureAwait(false);
            }
            hndafj = null;
        }
    }
}
