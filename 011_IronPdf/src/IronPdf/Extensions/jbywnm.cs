/*
 * Turns the byte fields pboigx and pboigy into settled values and reports on them, and copies data
 * into caller buffers in fixed units of pboiiz bytes. hjtxss checks two fields of pboidp.waekgt.
 * If the check fails, both values fall back to 1. If it passes, hjtxss runs hjtxsx and then
 * reports any change, a forced reset (pboihr) or the case pboigx < pboigy through jbywmz.nojfji.
 * hjtxsq builds each unit from the tables pboiit, pboiiu and pboiiv, using the row counter pboiiy
 * that wraps at pboiis. hjtxsr copies each unit from what hjtxub fills.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class jbywnm : jbywna
    {
        public void hjtxss()
        {
            if (pboidp.waekgt.abtfch != jbzaiw.upnwfu(6)
                || ((int) pboidp.waekgt.abtfcd != jbzaiw.upnwfu(34)
                    && (int) pboidp.waekgt.abtfcd != jbzaiw.upnwfu(16)))
            {
                // The report is made only when pboigw is false, but the fallback below happens
                // either way.
                if (!pboigw)
                    jbywmz.nojfji(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 59268), jbzaiz.upnwfu("", 58018), new object[0]);

                pboigx = 1;
                pboigy = 1;
                pboihr = false;
            }
            else
            {
                pboigv = true;
                // Keeps the values from before hjtxsx so that later reports can compare them or
                // include them.
                byte a = pboigx;
                byte b = pboigy;
                // pboihq is true only while hjtxsx runs.
                pboihq = true;
                hjtxsx();
                // If hjtxsx set pboihr, both values are forced back to 1, and only the values
                // saved in a and b keep what was there before.
                if (pboihr)
                {
                    pboigx = 1;
                    pboigy = 1;
                }
                pboihq = false;

                // A reset is left out here because the pboihr branch below reports it.
                if ((pboigx != a || pboigy != b) && !pboihr)
                {
                    if (!pboigw)
                    {
                        object[] args = new object[jbzaiw.upnwfu(5)];
                        args[0] = pboigx;
                        args[1] = pboigy;
                        jbywmz.nojfji(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 59268), jbzaiz.upnwfu("", 59439), args);
                    }
                    else
                    {
                        object[] args = new object[jbzaiw.upnwfu(2)];
                        args[0] = pboigx;
                        args[1] = pboigy;
                        // When pboigw is set, the report carries the previous values a and b as
                        // well as the new ones.
                        args[jbzaiw.upnwfu(5)] = a;
                        args[jbzaiw.upnwfu(6)] = b;
                        jbywmz.nojfji(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 59268), jbzaiz.upnwfu("", 61044), args);
                    }
                }

                if (pboihr)
                {
                    if (!pboigw)
                    {
                        jbywmz.nojfji(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 59268), jbzaiz.upnwfu("", 61888), new object[0]);
                    }
                    else
                    {
                        object[] args = new object[jbzaiw.upnwfu(5)];
                        args[0] = a;
                        args[1] = b;
                        jbywmz.nojfji(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 59268), jbzaiz.upnwfu("", 62385), args);
                    }
                }

                // This is checked after the change report. For example, pboigx 1 and pboigy 2
                // leads to this extra report.
                if (!pboihr && pboigx < pboigy)
                {
                    object[] args = new object[jbzaiw.upnwfu(5)];
                    args[0] = pboigx;
                    args[1] = pboigy;
                    jbywmz.nojfji(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 59268), jbzaiz.upnwfu("", 58996), args);
                }
            }
            // pboigv ends true on both paths.
            pboigv = true;
        }

        private bool hjtxsq(byte[] aqc, int a, int b)
        {
            // b must be a whole number of pboiiz-sized units, or an error is reported and nothing
            // is written.
            if (b % pboiiz != 0)
            {
                jbywmz.nojfje(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 62343), jbzaiz.upnwfu("", 62658), new object[0]);
                return false;
            }

            int start = a;
            int resultIndex = b;
            do
            {
                // hjtxuc is called only when the row counter is at 0, and a zero result stops the
                // copy with false.
                if (pboiiy == 0 && hjtxuc(pboigy * jbzaiw.upnwfu(7)) == 0)
                    return false;

                // h is a linear index into pboiit with rows pboiip wide, split below into a row
                // (/) and a column (%).
                uint h = pboiiy * pboigy * pboiip;
                // cb and cr start at the same index and move one entry per group.
                uint cb = pboiiy * pboiir, cr = pboiiy * pboiir;
                int i = start;
                for (uint i2 = 0; i2 < pboiix; i2 += 1)
                {
                    uint r = h;
                    for (byte i3 = 0; i3 < pboigy; i3++)
                    {
                        for (byte i4 = 0; i4 < pboigx; i4++)
                        {
                            int n = (int) (r / pboiip);
                            int i1 = (int) (r % pboiip);
                            aqc[i++] = pboiit[n][i1];
                            r++;
                        }
                        // This moves r to the same starting column one row down. For example, with
                        // pboiip 16 and pboigx 2, r reads 0 and 1, then jumps to 16.
                        r += pboiip - pboigx;
                    }
                    // Each next group starts pboigx columns further right.
                    h += pboigx;

                    int n5 = (int) (cb / pboiir);
                    int i5 = (int) (cb % pboiir);
                    aqc[i++] = pboiiu[n5][i5];
                    cb++;

                    int n8 = (int) (cr / pboiir);
                    int i8 = (int) (cr % pboiir);
                    aqc[i++] = pboiiv[n8][i8];
                    cr++;
                }
                // The counter goes up once per unit and wraps at pboiis, so the next wrap to 0
                // triggers hjtxuc again.
                pboiiy++;
                if (pboiiy == pboiis)
                    pboiiy = 0;

                start += (int) pboiiz;
                resultIndex -= (int) pboiiz;
            } while (resultIndex > 0);
            return true;
        }

        private bool hjtxsr(byte[] aqd, int a, int b)
        {
            if (b % pboiiz != 0)
            {
                jbywmz.nojfje(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 62015), jbzaiz.upnwfu("", 62993), new object[0]);
                return false;
            }

            int i = a;
            // This one scratch unit is reused on every pass.
            byte[] d = new byte[(int) pboiiz];
            int resultIndex = b;
            do
            {
                // A zero result returns false, and any units already copied stay in aqd.
                if (hjtxub(d, 1) == 0)
                    return false;

                System.Buffer.BlockCopy(d, 0, aqd, i, d.Length);
                i += (int) pboiiz;
                resultIndex -= (int) pboiiz;
            } while (resultIndex > 0);
            return true;
        }
    }
}
