/*
 * Builds a declaration set (an fveddz) from a reader adapter's input. It either reads that input
 * directly or first pushes a given name, public and system identifiers and an inline subset. Both
 * entry points, ijyuhd and ijyuhe, call gpasqo to bind the adapter, name table and a fresh result,
 * then gpasqq. gpasqq picks a path by eyipqn, lets gpasqv loop over tokens and dispatch to
 * per-declaration handlers, and calls cxbcdm on the result before it is returned. gpasqw and
 * gpasqx read attribute-list declarations, and problems are reported through gpastm, gpastn,
 * gpastq and gpastt.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class fveddw: fvedck
    {
        #region Fields

        /// <summary>
        /// Adapter bound by gpasqo; every later step dereferences it, so gpasqo must run first.
        /// </summary>
        private fvedcl?      eyippv;

        private fvedbx    eyippw;
        /// <summary>
        /// Result object, replaced by each gpasqo call and returned by both entry points.
        /// </summary>
        private fveddz eyippx;

        /// <summary>
        /// Scanner for the identifiers in gpasqp; its yqbgrl and yqbgro calls return the index that
        /// gpastr reports at.
        /// </summary>
        private fvedbo  eyippy = fvedbo.dfeoww;

        /// <summary>
        /// Stored identifier; when it is non-empty, gpasqs goes on to gpasqu after the inline part.
        /// </summary>
        private string eyippz = string.Empty;

        private string eyipqa = string.Empty;

        private fvedbk  eyipqr = new fvedbk(fvedlp.igfdbs(0), fvedlp.igfdbs(0));

        private char[]    eyipqb;
        private char eyipqs = (char)fvedlp.igfdbs(77);

        private int       eyipqc;
        private int       eyipqd;
        private ptlrtj eyipqe;
        private ptlrtj eyipqf;
        private ptlrtj eyipqg;
        private bool      eyipqh;
        private int       eyipqi;
        private int       eyipqj;
        private string    eyipqt = string.Empty;
        private string    eyipqu = string.Empty;
        /// <summary>
        /// When non-null at the closing token in gpasqv, its text becomes the result's vvpdll and
        /// the field is cleared.
        /// </summary>
        private fvedbh?   eyipqk;
        /// <summary>
        /// Raised by gpasqu when the adapter accepts the identifiers, which changes what gptxdm
        /// returns for the rest of parsing.
        /// </summary>
        private int       eyipql;
        private int       eyipqm;
        private bool eyipqn;
        private bool eyipqo;
        private fvedbh?   eyipqp;
        /// <summary>
        /// Counter consumed by the case 7 token before any error is reported; gpasqv reports tqurbs
        /// if it is still non-zero at the end or at the closing token.
        /// </summary>
        private int eyipqq;
        private const int eyipqv = 2;
        #endregion

        #region Creation

        /// <summary>
        /// Instances come only from Create, which returns them through the fvedck interface.
        /// </summary>
        private fveddw() {}

        internal static fvedck Create()
        {
            return new fveddw();
        }

        #endregion

        #region helpers

        /// <summary>
        /// Resets per-run state: the adapter, its mehfju name table, a new result and a new eyipqp,
        /// and the adapter's base URI text if there is one.
        /// </summary>
        private void gpasqo(fvedcl readerAdapter)
        {
            eyippv = readerAdapter;
            eyippw = readerAdapter.mehfju;
            eyippx = new fveddz();
            eyipqp = new fvedbh();

            Uri baseUri = readerAdapter.mehfjw;
            if (baseUri != null)
            {
                eyipqt = baseUri.ToString();
            }
            eyipqn = fvedlp.igfdbs(0) != 0;
        }
        
        /// <summary>
        /// Prepares parsing from explicit values before gpasqq runs; eyipqn is set at the end so
        /// gpasqq takes the gpasqs path.
        /// </summary>
        private void gpasqp(string baseUri, string docTypeName, string publicId, string systemId, string internalSubset, fvedcl readerAdapter)
        {
            int num;
            
            gpasqo(readerAdapter);

            // A null or empty name throws at once, before the result gets a name.
            if (docTypeName == null || docTypeName.Length == 0)
            {
                throw fvedbr.opiowm(docTypeName, fvedlo.igfdbp(737024));
            }
            fvedbr.opiotl(docTypeName);
            // The name is split at the first separator character only; the text before it and the
            // text after it become the two parts of the fvedby, and without a separator the whole
            // name is one part.
            num = docTypeName.IndexOf((char)fvedlp.igfdbs(48));
            if (num == -1)
            {
                eyippx.vvpdlk = new fvedby(eyippw.kndsbm(docTypeName));
            }
            else
            {
                eyippx.vvpdlk = new fvedby(eyippw.kndsbm(docTypeName.Substring(fvedlp.igfdbs(0), num)), eyippw.kndsbm(docTypeName.Substring(num + fvedlp.igfdbs(1))));
            }

            // Each identifier is scanned and, at the index the scan returns, gpastr reports a
            // problem at the eyipqd position; the identifier is stored either way.
            if (systemId != null && systemId.Length > fvedlp.igfdbs(0))
            {
                if ((num = eyippy.yqbgrl(systemId)) >= fvedlp.igfdbs(0))
                {
                    gpastr(eyipqd, systemId, num);
                }
                eyippz = systemId;
            }
            if (publicId != null && publicId.Length > fvedlp.igfdbs(0))
            {
                if ((num = eyippy.yqbgro(publicId)) >= fvedlp.igfdbs(0))
                {
                    gpastr(eyipqd, publicId, num);
                }
                eyipqa = publicId;
            }

            // The inline subset is pushed into the adapter, and eyipqo makes gpasqs parse it.
            if (internalSubset != null && internalSubset.Length > fvedlp.igfdbs(0))
            {
                eyippv.uegoiw(baseUri, internalSubset);
                eyipqo = fvedlp.igfdbs(1) != 0;
            }

            // Read again after uegoiw, so eyipqt holds the adapter's base URI after the subset is
            // pushed.
            Uri readerBaseUri = eyippv.mehfjw;
            if (readerBaseUri != null)
            {
                eyipqt = readerBaseUri.ToString();
            }
            eyipqn = fvedlp.igfdbs(1) != 0;
        }

        /// <summary>
        /// Adapter-only path: eyipqn keeps the value gpasqo gave it, so gpasqq may take gpasqr.
        /// </summary>
        fvedcf fvedck.ijyuhd(fvedcl readerAdapter, bool saveInternalSubset)
        {
            gpasqo(readerAdapter);
            gpasqq(saveInternalSubset);
            return eyippx;
        }

        fvedcf fvedck.ijyuhe(string baseUri, string docTypeName, string publicId, string systemId, string internalSubset, fvedcl readerAdapter)
        {
            gpasqp(baseUri, docTypeName, publicId, systemId, internalSubset, readerAdapter);
            gpasqq(fvedlp.igfdbs(0) != 0);
            return eyippx;
        }

        /// <summary>
        /// Compares eyipql with its starting value, so the result changes once gpasqu has
        /// incremented it.
        /// </summary>
        private bool gptxdm => eyipql == fvedlp.igfdbs(0);
        private bool gptxdn => (int)eyipqe == fvedlp.igfdbs(90);
        /// <summary>
        /// Depends on the adapter's mehfkd: when that is zero, this reports whether eyipqk exists.
        /// </summary>
        private bool gptxdo => eyippv!.mehfkd == 0 ? eyipqk != null : fvedlp.igfdbs(0) != 0;

        private bool gptxdp
        {
            get
            {
                if ((int)eyipqe == 0)
                {
                    return fvedlp.igfdbs(1) != 0;
                }
                if ((int)eyipqe == fvedlp.igfdbs(36))
                {
                    return (int)eyipqg == fvedlp.igfdbs(0);
                }
                return fvedlp.igfdbs(0) != 0;
            }
        }

        private bool gptxdq => fvedlp.igfdbs(1) != 0;

        private bool gptxdr => fvedlp.igfdbs(1) != 0;
        #endregion

        /// <summary>
        /// gpasqp leaves eyipqn set, so explicit values go through gpasqs; cxbcdm runs on the
        /// result on both paths.
        /// </summary>
        private void gpasqq(bool saveInternalSubset)
        {
            if (eyipqn)
            {
                gpasqs();
            }
            else
            {
                gpasqr(saveInternalSubset);
            }
            eyippx.cxbcdm();
        }

        /// <summary>
        /// The inline subset is parsed before the external one; gpasqu raises eyipql, so doing it
        /// first would change the gptxdm checks made during the inline part.
        /// </summary>
        private void gpasqs()
        {
            if (eyipqo)
            {
                gpaste();
                gpasqt();
                gpastf();
            }
            if (eyippz != null && eyippz.Length > fvedlp.igfdbs(0))
            {
                gpasqu();
            }
        }

        private void gpasqt()
        {
            gpasqv();
        }

        /// <summary>
        /// If uegoiv declines the identifiers, nothing is parsed and eyipql is unchanged.
        /// </summary>
        private void gpasqu()
        {
            if (!eyippv.uegoiv(eyippz, eyipqa))
            {
                return;
            }
            Uri baseUri = eyippv.mehfjw;
            if (baseUri != null)
            {
                eyipqu = baseUri.ToString();
            }
            eyipql += fvedlp.igfdbs(1);
            gpaste();
            gpasqv();
        }

        /// <summary>
        /// Loops until an end or closing token returns; the token minus a fixed offset selects the
        /// handler.
        /// </summary>
        private void gpasqv()
        {
            while (true)
            {
                ptlrti token = gpasrj(fvedlp.igfdbs(0) != 0);
                // Snapshot of eyipqm; if a handler leaves it changed, tqurdt is reported after the
                // switch.
                int startEntity = eyipqm;
                switch ((int)token - fvedlp.igfdbs(59))
                {
                    case 0:
                        gpasqw();
                        break;
                    case 1:
                        gpasqz();
                        break;
                    case 2:
                        gpasrd();
                        break;
                    case 3:
                        gpasre();
                        break;
                    case 4:
                        gpasrf();
                        break;
                    case 5:
                        gpasrg();
                        break;
                    case 6:
                        {
                            if (gptxdm)
                            {
                                gpastn(eyipqd - fvedlp.igfdbs(3), fvedax.tqurbp);
                            }
                            gpasrh();
                            // Refreshed after gpasrh so this token's own change of eyipqm is not
                            // reported as an error.
                            startEntity = eyipqm;
                            break;
                        }
                    case 7:
                        {
                            if (eyipqq > fvedlp.igfdbs(0))
                            {
                                eyipqq -= fvedlp.igfdbs(1);
                                break;
                            }
                            gpastn(eyipqd - fvedlp.igfdbs(3), fvedax.tqurbq);
                            break;
                        }
                    case 8:
                        {
                            if (gptxdm && !eyipqn)
                            {
                                gpastn(eyipqd, fvedax.tqurbt);
                            }
                            if (eyipqq != 0)
                            {
                                gpastn(eyipqd, fvedax.tqurbs);
                            }
                            // End of input: reports when gptxdm still holds outside the
                            // explicit-value path, and when the eyipqq counter is unbalanced.
                            return;
                        }
                    default:
                        {
                            // Tokens outside the handled range are skipped; only this one closes
                            // the loop.
                            if ((int)token != fvedlp.igfdbs(36))
                            {
                                break;
                            }
                            if (gptxdm)
                            {
                                if (eyipqq != 0)
                                {
                                    gpastn(eyipqd, fvedax.tqurbs);
                                }

                                if (eyipqk != null)
                                {
                                    gpastg(eyipqd - fvedlp.igfdbs(1));
                                    eyippx.vvpdll = eyipqk.ToString();
                                    eyipqk = null;
                                }

                                // After the closing token, one more specific token must follow, or
                                // gpastt reports an error and parsing stops.
                                if ((int)gpasrj(fvedlp.igfdbs(0) != 0) != fvedlp.igfdbs(93))
                                {
                                    gpastt(eyipqd, fvedlo.igfdbp(737036));
                                    return;
                                }
                            }
                            else
                            {
                                gpastn(eyipqd, fvedax.tqurbr);
                            }
                            return;
                        }
                }

                if (eyipqm != startEntity)
                {
                    gpastn(eyipqd, fvedax.tqurdt);
                }
            }
        }

        /// <summary>
        /// Reads one attribute-list declaration, then loops over its attribute definitions until
        /// the ending token.
        /// </summary>
        private void gpasqw()
        {
            ptlrti token = gpasrj(fvedlp.igfdbs(1) != 0);
            if ((int)token != fvedlp.igfdbs(87))
            {
                gpastm();
                return;
            }

            fvedby elementName = gpassy(fvedlp.igfdbs(1) != 0);
            fvedea elementDecl;
            // The element is looked up in vvpdlm and then vvpdln; if absent it is created in
            // vvpdln, so later lists for the same name add to the same object.
            if (!eyippx.vvpdlm.TryGetValue(elementName, out elementDecl))
            {
                if (!eyippx.vvpdln.TryGetValue(elementName, out elementDecl))
                {
                    elementDecl = new fvedea(elementName, elementName.bukmbi);
                    eyippx.vvpdln.Add(elementName, elementDecl);
                }
            }

            fveded attributeDef = null;
            while (true)
            {
                ptlrti next = gpasrj(fvedlp.igfdbs(0) != 0);
                if ((int)next != fvedlp.igfdbs(87))
                {
                    if ((int)next == fvedlp.igfdbs(93))
                    {
                        return;
                    }
                    gpastm();
                    return;
                }

                fvedby attributeName = gpassy(fvedlp.igfdbs(1) != 0);
                attributeDef = new fveded(attributeName, attributeName.bukmbi);
                attributeDef.kdhpyo = (gptxdm ? 1 : 0) == fvedlp.igfdbs(0);
                attributeDef.nsstvm = gptxds;
                // The position is shifted back by the distance between eyipqd and eyipqi.
                attributeDef.nsstvl = gptxdt - (eyipqd - eyipqi);

                // A duplicate attribute is still fully read, so the tokens are consumed, but the
                // check at the end stops it from being added; the first definition is kept.
                bool exists = elementDecl.yahpbh(attributeDef.Name) != null;

                gpasqx(attributeDef, elementDecl, exists);
                gpasqy(attributeDef, exists);

                // Two particular attribute names get a distinct nsstvr value; the first is also
                // checked against one particular type and reported through gpastq when it differs.
                if (attributeDef.kdhpyn.Length > fvedlp.igfdbs(0) && attributeDef.kdhpyn.Equals(fvedlo.igfdbp(737042)))
                {
                    if (attributeDef.Name.Name == fvedlo.igfdbp(737046))
                    {
                        attributeDef.nsstvr = (fveded.uyajhv)fvedlp.igfdbs(1);
                        if ((int)attributeDef.nsstvq != fvedlp.igfdbs(31))
                        {
                            gpastq(fvedax.tqurbu, string.Empty, attributeDef.nsstvm, attributeDef.nsstvl);
                        }
                    }
                    else if (attributeDef.Name.Name == fvedlo.igfdbp(737048))
                    {
                        attributeDef.nsstvr = (fveded.uyajhv)fvedlp.igfdbs(2);
                    }
                }

                if (!exists)
                {
                    elementDecl.yahpbg(attributeDef);
                }
            }
        }

        /// <summary>
        /// Reads an attribute's type. A non-zero token marks the element through vacvgw, and types
        /// accepted by gpastl are stored as they are.
        /// </summary>
        private void gpasqx(fveded attributeDef, fvedea elementDecl, bool attributeExists)
        {
            ptlrti token = gpasrj(fvedlp.igfdbs(1) != 0);

            if ((int)token != 0)
            {
                elementDecl.vacvgw = fvedlp.igfdbs(1) != 0;
            }

            if (gpastl(token))
            {
                attributeDef.nsstvq = (fveddv)token;
                if ((int)token == fvedlp.igfdbs(1))
                {
                    elementDecl.vacvgv = fvedlp.igfdbs(1) != 0;
                    return;
                }
                if ((int)token != fvedlp.igfdbs(4))
                {
                    return;
                }

                // This type needs a bracketed list of names, each read by gpassz, joined by
                // separators and ended by a closing token; anything else goes to gpastm.
                if ((int)gpasrj(fvedlp.igfdbs(1) != 0) != fvedlp.igfdbs(91) || (int)gpasrj(fvedlp.igfdbs(0) != 0) != fvedlp.igfdbs(88))
                {
                    gpastm();
                    return;
                }

                while (true)
                {
                    gpassz();
                    ptlrti separator = gpasrj(fvedlp.igfdbs(0) != 0);
                    if ((int)separator == fvedlp.igfdbs(92))
                    {
                        return;
                    }
                    if ((int)separator != fvedlp.igfdbs(65) || (int)gpasrj(fvedlp.igfdbs(0) != 0) != fvedlp.igfdbs(88))
                    {
                        break;
                    }
                }
                gpastm();
                return;
            }

            if ((int)token != fvedlp.igfdbs(91))
            {
                gpastm();
                return;
            }

            // Any other type must open with a bracket; its values are read by gpasta until the
            // closing token.
            attributeDef.nsstvq = (fveddv)fvedlp.igfdbs(31);
            if ((int)gpasrj(fvedlp.igfdbs(0) != 0) != fvedlp.igfdbs(89))
            {
                gpastm();
                return;
            }
            gpasta();

            while (true)
            {
                ptlrti separator = gpasrj(fvedlp.igfdbs(0) != 0);
                if ((int)separator == fvedlp.igfdbs(92))
                {
                    return;
                }
                if ((int)separator != fvedlp.igfdbs(65) || (int)gpasrj(fvedlp.igfdbs(0) != 0) != fvedlp.igfdbs(89))
                {
                    break;
                }
                gpasta();
            }
            gpastm();
        }
    }
}
