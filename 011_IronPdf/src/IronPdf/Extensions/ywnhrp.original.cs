/*
 * Stamps a single item (ywnhro) with this object's prefix, suffix, mode, path and optionally its
 * number, then passes it to a handler taken from the owner (ywnhqu). The constructor first adjusts
 * the path according to the mode. In one set of modes it also registers the name through
 * ywnhrj.ugorfz. tqmpag then copies the settings onto the item and may stop early. Otherwise it
 * sends the item according to mode: whole, character by character, or through the owner's
 * name-based calls.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class ywnhrp
    {
        private static readonly bool verbose;
        private void Log(string message)
        {
            Console.Out.WriteLine(GetType().Name + ywnjqk.llstbl("", 59516) + message);
        }
        /// <summary>
        /// The constructor overwrites every initializer below, so these values last only until it
        /// runs.
        /// </summary>
        protected int mode = -1;
        protected string prefix = ywnjqk.llstbl("", 58641);
        protected string suffix = ywnjqk.llstbl("", 57450);
        protected string defaultText = string.Empty;
        /// <summary>
        /// Holds the item most recently passed to tqmpag; each call replaces it.
        /// </summary>
        protected ywnhro current;
        protected bool assignNumber;
        protected ywnhqu owner;
        protected float weight = ywnjqh.llstbd(45);
        protected string name = string.Empty;
        protected string path = string.Empty;
        protected int number;
        public ywnhrp(ywnhqu owner, string name, int number, bool assignNumber, int mode, string prefix, string suffix, string path)
        {
            this.owner = owner;
            this.name = name;
            this.number = number;
            this.assignNumber = assignNumber;
            this.mode = mode;
            this.prefix = prefix;
            this.suffix = suffix;
            this.path = path;
            // In this branch a missing path gets a fixed default, and the name is registered with
            // a six-slot array. Only the first two slots are filled, with the path and an empty
            // string.
            if (this.mode == 0 || this.mode == ywnjqh.llstbb(1))
            {
                if (this.path == null) this.path = ywnjqk.llstbl("", 58931);
                object[] values = new object[ywnjqh.llstbb(6)];
                values[ywnjqh.llstbb(0)] = this.path;
                values[ywnjqh.llstbb(1)] = string.Empty;
                ywnhrj.ugorfz(this.name, values);
            }
            else if (this.mode != ywnjqh.llstbb(29))
            {
                if (this.path == null)
                {
                    // With no path given, the name itself becomes the path.
                    this.path = this.name;
                }
                else if (this.path.Length > ywnjqh.llstbb(1) && this.path.EndsWith(ywnjqk.llstbl("", 61872)))
                {
                    // A path that is long enough and ends with the given marker is treated as a
                    // base, so the name is appended to it.
                    this.path += this.name;
                }
            }
        }
        protected bool Complete()
        {
            if (verbose)
            {
                Log(ywnjqk.llstbl("", 61114));
            }
            return ywnjqh.llstbb(1) != 0;
        }
        protected bool Prepare()
        {
            if (verbose)
            {
                Log(ywnjqk.llstbl("", 60262));
            }
            return ywnjqh.llstbb(1) != 0;
        }
        protected bool Check()
        {
            if (verbose)
            {
                Log(ywnjqk.llstbl("", 59816));
            }
            return ywnjqh.llstbb(0) != 0;
        }
        /// <summary>
        /// Stamps the item with this object's settings and dispatches it by mode; both early exits
        /// return the same fixed value.
        /// </summary>
        public bool tqmpag(ywnhro item)
        {
            bool result = ywnjqh.llstbb(0) != 0;
            current = item;
            ywnhrd handler = null;
            current.qwawhf = prefix;
            current.qwawhh = suffix;
            current.qwawhd = owner.syvvqk().repdxb;
            current.qwawgz = mode;
            current.qwawhg = path;
            // The number is applied only if the item has no number yet and numbering is enabled,
            // so an existing number is never overwritten.
            if (!current.qwawha && assignNumber)
            {
                current.qwawha = ywnjqh.llstbb(1) != 0;
                current.qwawhe = number.ToString();
            }
            if (verbose)
            {
                Log(string.Concat(ywnjqk.llstbl("", 57427), current.qwawgy, ywnjqk.llstbl("", 62056), item.qwawhe));
                ywnhqu.syvvra(owner.syvvqj(), owner.syvvqg() + ywnjqh.llstbb(1), string.Concat(ywnjqk.llstbl("", 61243), current.qwawgy, ywnjqk.llstbl("", 62380)));
            }
            // Items whose qwawgy equals this string are stamped but not dispatched.
            if (current.qwawgy.Equals(ywnjqk.llstbl("", 57444)))
            {
                return ywnjqh.llstbb(1) != 0;
            }
            if (!Prepare())
            {
                return ywnjqh.llstbb(1) != 0;
            }
            // Modes not listed here are stamped but sent nowhere, though Complete still runs.
            switch (mode)
            {
                case 2:
                case 3:
                case 4:
                    {
                        handler = owner.syvvqb();
                        if (handler != null)
                        {
                            handler.ugoglv(current);
                        }
                        break;
                    }
                case 5:
                    {
                        handler = owner.syvvqb();
                        if (handler != null)
                        {
                            string text = null;
                            // If both owner flags are set, the path wins because it is assigned
                            // second. For example, with prefix "[", qwawgy "x" and suffix "]" and
                            // only the first flag set, the handler receives '[', 'x', ']' one at a
                            // time.
                            if (owner.syvvqu())
                            {
                                text = string.Concat(prefix, current.qwawgy, suffix);
                            }
                            if (owner.syvvqt())
                            {
                                text = path;
                            }
                            if (text != null)
                            {
                                string chars = text;
                                for (int index = ywnjqh.llstbb(0); index < chars.Length; index += ywnjqh.llstbb(1))
                                {
                                    char c = chars[index];
                                    handler.ugoglt(c);
                                }
                            }
                            else
                            {
                                // With neither flag set, the whole item is passed instead of text.
                                handler.ugoglv(current);
                            }
                        }
                        break;
                    }
                case 0:
                case 1:
                    {
                        // The owner is told the name before its handler is fetched, so the handler
                        // seen here reflects that call.
                        owner.syvvrc(name);
                        handler = owner.syvvqb();
                        if (handler != null)
                        {
                            if (handler.ilyntb() == ywnjqh.llstbb(29))
                            {
                                handler.ugoglv(current);
                            }
                            else
                            {
                                // When the handler's ilyntb value differs from the one checked,
                                // the owner receives that value and the item is not passed on.
                                owner.syvvrl(handler.ilyntb());
                            }
                        }
                        break;
                    }
            }
            // Complete's return value is ignored, so the method's result does not depend on it.
            Complete();
            if (verbose)
            {
                ywnhqu.syvvra(owner.syvvqj(), owner.syvvqg() + ywnjqh.llstbb(1), string.Concat(ywnjqk.llstbl("", 63558), current.qwawgy, ywnjqk.llstbl("", 62380)));
            }
            return result;
        }
    }
}
