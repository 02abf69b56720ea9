/*
 * Turns tokens from the curaqz source in vquohn into a tree of curapf objects. gvfrmx is the entry
 * point: it reads one token and either wraps it as a single value or hands off to gvfrmw or
 * gvfrmv. Those readers call gvfrmx again for each nested item, so nesting is handled by
 * recursion. All methods share the position of the one curaqz instance and advance it as they go.
 * gvfrmu reads a run of top-level values into a list the caller may reuse.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class curans
    {
        public const int vquohm = 200;

        /// <summary>
        /// The source is shared by every method, so each read moves the position seen by all later
        /// reads.
        /// </summary>
        private curaqz vquohn;

        public curaqz hqpjpg
        {
            get
            {
                return this.vquohn;
            }
            set
            {
                this.vquohn = value;
            }
        }

        public curans(curaqz aihl)
        {
            this.vquohn = aihl;
        }

        public curaqz gvfrms()
        {
            return this.vquohn;
        }

        /// <summary>
        /// Calls huatvx to advance, skipping tokens whose eleiff matches one code, and stops at the
        /// first other token; if huatvx stops first, the second result is returned. gvfrmx reads
        /// that second result as end of input and returns null.
        /// </summary>
        public bool gvfrmt()
        {
            while (this.vquohn.huatvx())
            {
                if (this.vquohn.eleiff != curcik.emplcv(14))
                {
                    return curcik.emplcv(1) != 0;
                }
            }
            return curcik.emplcv(0) != 0;
        }

        /// <summary>
        /// Clears the caller's list and reuses it, or creates one on null. The list can end up
        /// empty if input is already exhausted.
        /// </summary>
        public ArrayList gvfrmu(ArrayList aihm)
        {
            if (aihm == null)
            {
                aihm = new ArrayList();
            }
            else
            {
                aihm.Clear();
            }
            curapf obj;
            while ((obj = this.gvfrmx()) != null)
            {
                aihm.Add(obj);
                // The item that ends the run is added before the loop breaks, so it is kept as the
                // last entry. The code is the same one case 9 of gvfrmx passes to curaoy.
                if (obj.heqtpu == curcik.emplcv(535))
                {
                    break;
                }
            }
            return aihm;
        }

        /// <summary>
        /// Collects items until one whose negated heqtpu equals the end code; that item is not
        /// added. Running out of input, or meeting the code gvfrmw ends on, throws IOException.
        /// </summary>
        public curank gvfrmv()
        {
            curank curank = new curank();
            while (true)
            {
                curapf item = this.gvfrmx();
                if (item == null)
                {
                    throw new IOException();
                }
                int heqtpu = item.heqtpu;
                if (-heqtpu == curcik.emplcv(2))
                {
                    break;
                }
                if (-heqtpu == curcik.emplcv(5))
                {
                    throw new IOException(curcin.empldf("", 63163));
                }
                curank.jwhrml(item);
            }
            return curank;
        }

        /// <summary>
        /// Reads key/value pairs until a token whose eleiff matches the end code. Each key must be
        /// a token of one kind and is built as a curapa from its text. Its value comes from a
        /// recursive gvfrmx call.
        /// </summary>
        public curaod gvfrmw()
        {
            curaod curaod = new curaod();
            while (true)
            {
                if (!this.gvfrmt())
                {
                    throw new IOException(curcin.empldf("", 58979));
                }
                if (this.vquohn.eleiff == curcik.emplcv(5))
                {
                    break;
                }
                if (this.vquohn.eleiff != curcik.emplcv(4))
                {
                    throw new IOException(curcin.empldf("", 60260));
                }
                curapa key = new curapa(this.vquohn.eleife, curcik.emplcv(0) != 0);
                curapf value = this.gvfrmx();
                if (value == null)
                {
                    throw new IOException(curcin.empldf("", 58979));
                }
                int heqtpu = value.heqtpu;
                // A value whose negated heqtpu matches either closing code throws IOException.
                // Such a pair has no real value.
                if (-heqtpu == curcik.emplcv(5))
                {
                    throw new IOException(curcin.empldf("", 58555));
                }
                if (-heqtpu == curcik.emplcv(2))
                {
                    throw new IOException(curcin.empldf("", 63124));
                }
                curaod.nfwtpl(key, value);
            }
            return curaod;
        }

        /// <summary>
        /// Returns null only when gvfrmt finds no more input; otherwise it always yields an object,
        /// which may be a whole nested collection.
        /// </summary>
        public curapf gvfrmx()
        {
            if (!this.gvfrmt())
            {
                return null;
            }
            int eleiff = this.vquohn.eleiff;
            // The token kind is offset by emplcv(1) before matching, so each case label is a kind
            // relative to that base, not the raw eleiff.
            switch (eleiff - curcik.emplcv(1))
            {
                case 6:
                    return this.gvfrmw();
                case 4:
                    return this.gvfrmv();
                case 1:
                    // Builds curaql from the token text, then applies lsjikh to the result of
                    // huatvv.
                    return new curaql(this.vquohn.eleife, (string)null).lsjikh(this.vquohn.huatvv());
                case 2:
                    return new curapa(this.vquohn.eleife, curcik.emplcv(0) != 0);
                case 0:
                    return new curapd(this.vquohn.eleife);
                case 9:
                    return new curaoy(curcik.emplcv(535), this.vquohn.eleife);
                default:
                    // Any kind not matched above becomes a curaoy carrying the negated kind and
                    // the token text. The collection readers test a negated heqtpu when looking
                    // for their closing items.
                    return new curaoy(-eleiff, this.vquohn.eleife);
            }
        }
    }
}
