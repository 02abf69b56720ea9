/*
 * Turns document elements into writer objects, collects them in a seytya document, and serializes
 * that document to a stream. seytvh and seytvi are abstract writer bases that share the same
 * document-attach and flag setters. seytvj is the factory that picks writer classes by element
 * kind. seytvk drives the process: each element it receives goes through that factory into the
 * current document, and its write methods hand the document to a seytwj writer together with any
 * filters. mnplrc and mnplrg throw unless kedgmi is set, and ywbvet replaces the document with an
 * empty one after handing it off.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Abstract writer that is also a seytsm element, so it can be added where elements are
    /// expected and also emit itself through ydujlp.
    /// </summary>
    internal abstract class seytvh : seytsm, seytvf, seytti
    {
        /// <summary>
        /// Document this writer belongs to, assigned only through telicz, since the constructor
        /// leaves it unset.
        /// </summary>
        protected seytya gwjlzk;

        protected bool gwjlzl;

        protected bool gwjlzm;

        public abstract void ydujlp(System.IO.Stream stream);

        /// <summary>
        /// Starts the seytsm part with an empty string and a new seytss instance.
        /// </summary>
        protected seytvh()
            : base(string.Empty, new seytss())
        {
        }

        /// <summary>
        /// Formats the number with int.ToString (current culture) before converting the text, so 42
        /// yields the bytes seytsp.dvydvm makes from "42".
        /// </summary>
        public byte[] rxbvcq(int value)
        {
            return seytsp.dvydvm(value.ToString());
        }

        public override bool telicw()
        {
            return seyvvw.vgnykc(0) != 0;
        }

        public void telicx(bool enabled)
        {
            gwjlzl = enabled;
        }

        public void telicy(bool enabled)
        {
            gwjlzm = enabled;
        }

        public void telicz(seytya document)
        {
            gwjlzk = document;
        }
    }

    /// <summary>
    /// Writer base without the seytsm element side; unlike seytvh it receives its document in the
    /// constructor, and telicz can replace it later.
    /// </summary>
    internal abstract class seytvi : seytvf, seytti
    {
        public const double wvqvlp = 20.0;

        /// <summary>
        /// Each of these one-byte arrays takes a value from seyvvw.vgnykc, and the byte cast keeps
        /// only the low 8 bits of that int.
        /// </summary>
        public static readonly byte[] wvqvlq = new byte[]
        {
            (byte)seyvvw.vgnykc(68)
        };

        public static readonly byte[] wvqvlr = new byte[]
        {
            (byte)seyvvw.vgnykc(64)
        };

        public static readonly byte[] wvqvls = new byte[]
        {
            (byte)seyvvw.vgnykc(38)
        };

        public static readonly byte[] wvqvlt = new byte[]
        {
            (byte)seyvvw.vgnykc(66)
        };

        protected seytya wvqvlu;

        protected bool wvqvlv;

        /// <summary>
        /// Public flag that telicy sets and bgjgtz reports.
        /// </summary>
        public bool wvqvlw;

        public abstract void ydujlp(System.IO.Stream stream);

        protected seytvi(seytya document)
        {
            wvqvlu = document;
        }

        public byte[] bgjgtu(int value)
        {
            return seytsp.dvydvm(value.ToString());
        }

        public virtual bool bgjgtz()
        {
            return wvqvlw;
        }

        public virtual void telicx(bool enabled)
        {
            wvqvlv = enabled;
        }

        public virtual void telicy(bool enabled)
        {
            wvqvlw = enabled;
        }

        public virtual void telicz(seytya document)
        {
            wvqvlu = document;
        }
    }

    /// <summary>
    /// Factory that builds the writers for one element, all bound to the seytya document passed in
    /// at construction.
    /// </summary>
    internal sealed class seytvj
    {
        private readonly seytya context;

        public seytvj(seytya document)
        {
            context = document;
        }

        /// <summary>
        /// Returns one or more writers for the element, or an empty array when its kind matches no
        /// case.
        /// </summary>
        public seytvf[] mivoak(seytsz element)
        {
            System.Collections.ArrayList writers = new System.Collections.ArrayList();
            seytvf existing = element as seytvf;
            // An element that is already a writer is reused as it is: it is only re-attached to
            // this document and returned alone.
            if (existing != null)
            {
                existing.telicz(context);
                seytvf[] single = new seytvf[seyvvw.vgnykc(1)];
                single[seyvvw.vgnykc(0)] = existing;
                return single;
            }

            // The kind number is shifted by seyvvw.vgnykc(1) before matching, so the case labels
            // are offsets and not raw vnjkrj values.
            switch (element.vnjkrj - seyvvw.vgnykc(1))
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    writers.Add(new seytye(context, (seyttr)(object)element));
                    break;
                // The markup branches are checked in order: the first key present in jmuujb
                // decides the writer, and a markup with none of the three keys gets a plain seytvn
                // writer.
                case 9:
                    {
                        seytsm markup = (seytsm)(object)element;
                        if (!markup.nnogfw())
                        {
                            writers.Add(new seytvn(context, markup));
                        }
                        else if (markup.jmuujb.ContainsKey((object)seyvvz.vgnykm("", 61845)))
                        {
                            writers.Add(new seytxp(context, markup.nnogft()));
                        }
                        else if (markup.jmuujb.ContainsKey((object)seyvvz.vgnykm("", 57352)))
                        {
                            writers.Add(new seytvo(context));
                        }
                        else if (!markup.jmuujb.ContainsKey((object)seyvvz.vgnykm("", 61795)))
                        {
                            writers.Add(new seytvn(context, markup));
                        }
                        else
                        {
                            // The spacer's float comes from element 1 (by seyvvw.vgnykc) of the
                            // object array stored under the key, so that entry must be an object[]
                            // with a float at that slot, or the cast throws.
                            seytvs spacer = new seytvs((float)((object[])markup.jmuujb[(object)seyvvz.vgnykm("", 61795)])[seyvvw.vgnykc(1)], seyvvw.vgnykc(0));
                            spacer.telicz(context);
                            writers.Add(spacer);
                            // The spacer is followed by a seytvn for a new markup, so this case
                            // returns two writers in this order.
                            writers.Add(new seytvn(context, new seytsm(seyvvz.vgnykm("", 58693))));
                        }
                        break;
                    }
                case 10:
                    writers.Add(new seytvq(context, (seyttu)(object)element));
                    break;
                case 11:
                    writers.Add(new seytvp(context, (seyttt)(object)element));
                    break;
                case 12:
                    writers.Add(new seytvr(context, (seyttz)(object)element));
                    break;
                case 13:
                    writers.Add(new seytxi(context, (seyttn)(object)element));
                    break;
                case 14:
                    writers.Add(new seytxj(context, (seytto)(object)element));
                    break;
                case 15:
                    writers.Add(new seytvm(context, (seytsk)(object)element));
                    break;
                case 16:
                    writers.Add(new seytxt(context, (seytsf)(object)element));
                    break;
                case 21:
                    try
                    {
                        writers.Add(new seytvy(context, (seytud)(object)element));
                    }
                    catch (InvalidCastException)
                    {
                        writers.Add(new seytvy(context, ((seytub)(object)element).bpofgy()));
                    }
                    break;
                case 22:
                    try
                    {
                        writers.Add(new seytvy(context, (seyude)(object)element));
                    }
                    catch (InvalidCastException)
                    {
                        writers.Add(new seytvy(context, ((seytub)(object)element).bpofgy()));
                    }
                    break;
                case 28:
                    writers.Add(new seytvl(context, (seytsg)(object)element));
                    break;
                case 31:
                case 33:
                case 34:
                    writers.Add(new seytxp(context, (seyttc)(object)element));
                    break;
            }

            // ToArray with typeof(seytvf) builds an array typed as seytvf, which the cast needs.
            return (seytvf[])writers.ToArray(typeof(seytvf));
        }
    }

    /// <summary>
    /// Output class that builds a seytya document from incoming elements and writes it through
    /// seytwj.
    /// </summary>
    internal sealed class seytvk : seytsp
    {
        private seytya document;

        protected seytvk(seytsn settings, System.IO.Stream output)
            : base(settings, output)
        {
            // Registers this instance with the settings through ckmnmo before the document exists,
            // so nothing may add writers during that call.
            settings.ckmnmo(this);
            document = new seytya();
        }

        public override bool ywbves(seytsz betg)
        {
            // When kedgmk is set, the element is refused and nothing is added.
            if (kedgmk)
            {
                return seyvvw.vgnykc(0) != 0;
            }
            // Writers come from the factory that the current document supplies through xtxcka, and
            // they are added in the order it returned them.
            seytvf[] writers = document.xtxcka().mivoak(betg);
            // An element with no matching writer gives an empty array and is reported the same way
            // as a refused one.
            if (writers.Length == 0)
            {
                return seyvvw.vgnykc(0) != 0;
            }
            int i = seyvvw.vgnykc(0);
            while (i < writers.Length)
            {
                if (writers[i] != null)
                {
                    document.xtxcju(writers[i]);
                }
                i += seyvvw.vgnykc(1);
            }
            return seyvvw.vgnykc(1) != 0;
        }

        public override void ywbvet()
        {
            // Does nothing unless kedgmi is set; otherwise the base class runs first, then the
            // document gets kedgml.
            if (!kedgmi)
            {
                return;
            }
            base.ywbvet();
            document.xtxckf(kedgml);
            // Starts an empty document, so later writes or added elements no longer see the
            // content handed off above.
            document = new seytya();
        }

        public seytyc mnplqz()
        {
            return document.xtxcjy();
        }

        public static seytvk mnplra(seytsn settings, System.IO.Stream output)
        {
            return new seytvk(settings, output);
        }

        public void mnplrb(System.IO.Stream output)
        {
            mnplrc(output, null);
        }

        public void mnplrc(System.IO.Stream output, seytve[] filters)
        {
            if (!kedgmi)
            {
                // Writing needs kedgmi; without it a seytso is thrown before any writer is made.
                throw new seytso(seyvvz.vgnykm("", 61497));
            }
            seytwj writer = new seytwj(kedgmh);
            // Filters are registered one by one in array order, and null means none; a null slot
            // inside the array is still passed on.
            if (filters != null)
            {
                int i = seyvvw.vgnykc(0);
                while (i < filters.Length)
                {
                    writer.wukayz(filters[i]);
                    i += seyvvw.vgnykc(1);
                }
            }
            writer.wukazr(output, document);
        }

        public void mnplrd(seytsz element, global::System.IO.FileStream output)
        {
            mnplre(element, output, null);
        }

        public void mnplre(seytsz element, global::System.IO.FileStream output, seytve[] filters)
        {
            // Unlike mnplrc and mnplrg, this does not check kedgmi before writing the single
            // element.
            seytwj writer = new seytwj(kedgmh);
            if (filters != null)
            {
                int i = seyvvw.vgnykc(0);
                while (i < filters.Length)
                {
                    writer.wukayz(filters[i]);
                    i += seyvvw.vgnykc(1);
                }
            }
            writer.wukazs(element, output, document);
        }

        public void mnplrf(global::System.IO.Stream output, seytwh options)
        {
            mnplrg(output, options, null);
        }

        public void mnplrg(global::System.IO.Stream output, seytwh options, seytve[] filters)
        {
            if (!kedgmi)
            {
                throw new seytso(seyvvz.vgnykm("", 58724));
            }
            seytwj writer = new seytwj(kedgmh);
            if (filters != null)
            {
                int i = seyvvw.vgnykc(0);
                while (i < filters.Length)
                {
                    writer.wukayz(filters[i]);
                    i += seyvvw.vgnykc(1);
                }
            }
            writer.wukazt(output, document, options);
        }

        public override bool ywbveu()
        {
            // Adds a seytvo writer bound to the current document.
            document.xtxcju(new seytvo(document));
            return seyvvw.vgnykc(1) != 0;
        }

        public override void ywbvev()
        {
            base.ywbvev();
            document.xtxckc();
        }

        public override void ywbvew()
        {
            // Passing null to aknaxr and aknaxs clears what the uitdgb and uitdgc setters assign.
            document.xtxcjx().aknaxr(null);
        }

        public override void ywbvex()
        {
            document.xtxcjx().aknaxs(null);
        }

        public override void ywbvey()
        {
        }

        public void mnplrh(bool enabled)
        {
            document.xtxcke(enabled);
        }

        public override bool ywbvfb(float beun, float beuo, float beup, float beuq)
        {
            // Each float is multiplied by seyvvw.vgnykf(94) and cast to int, which drops the
            // fractional part; the fourth argument goes to ehxkuj, which is called last.
            document.xtxcjx().aknaxo().ehxkuk((int)(beun * seyvvw.vgnykf(94)));
            document.xtxcjx().aknaxo().ehxkul((int)(beuo * seyvvw.vgnykf(94)));
            document.xtxcjx().aknaxo().ehxkum((int)(beup * seyvvw.vgnykf(94)));
            document.xtxcjx().aknaxo().ehxkuj((int)(beuq * seyvvw.vgnykf(94)));
            return seyvvw.vgnykc(1) != 0;
        }

        public override bool ywbvfc(seyttv bevc)
        {
            document.xtxcjx().aknaxo().ehxkuo(bevc);
            return seyvvw.vgnykc(1) != 0;
        }

        public override seytsx uitdgb
        {
            set
            {
                document.xtxcjx().aknaxr(value);
            }
        }

        public override seytsx uitdgc
        {
            set
            {
                document.xtxcjx().aknaxs(value);
            }
        }

        /// <summary>
        /// The assigned value is ignored.
        /// </summary>
        public override int uitdgd
        {
            set
            {
            }
        }
    }

    internal sealed partial class seytvl : seytvi
    {
        /// <summary>
        /// Static byte sequences made once from seyvvz strings through seytsp.dvydvm.
        /// </summary>
        private static readonly byte[] wvqvlx = seytsp.dvydvm(seyvvz.vgnykm("", 63529));

        private static readonly byte[] wvqvly = seytsp.dvydvm(seyvvz.vgnykm("", 60951));

        private static readonly byte[] wvqvlz = seytsp.dvydvm(seyvvz.vgnykm("", 60714));

        private readonly string wvqvma = string.Empty;

        private readonly string wvqvmb = string.Empty;

        /// <summary>
        /// Copies spgyvx into wvqvmb and spgyvw into wvqvma, so the two fields hold the source
        /// values in swapped name order.
        /// </summary>
        public seytvl(seytya document, seytsg source)
            : base(document)
        {
            wvqvmb = source.spgyvx;
            wvqvma = source.spgyvw;
        }
    }
}
