/*
 * Extends fvduwb so that wqjhcs is gated by a delimited list held in gywlpd. The list entries are
 * compared with the hvextu values of the fvduto taken from caht, and a fixed fvduwa result
 * replaces the base result when no entry matches.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class fvduwe : fvduwb
    {
        /// <summary>
        /// Raw delimited list text; a null or empty value turns off the check in wqjhcs.
        /// </summary>
        private string? valueList;
        private string? secondValue;

        public override string Name => fvdvhf.lgbvvv(fvedlo.igfdbp(88118), fvedlp.igfdbs(1722));

        public string? gywlpd
        {
            get
            {
                ynwcpg(new object[] { Name, fvdvhf.lgbvvv(fvedlo.igfdbp(88075), fvedlp.igfdbs(1723)) });
                return valueList;
            }
            set => valueList = value;
        }

        public string? gywlpe
        {
            get
            {
                ynwcpg(new object[] { Name, fvdvhf.lgbvvv(fvedlo.igfdbp(88088), fvedlp.igfdbs(1724)) });
                return secondValue;
            }
            set => secondValue = value;
        }

        public override fvduwa wqjhcs(fvdutl caht, Type cahu, object cahv)
        {
            if (caht == null)
            {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(108523)
                    , fvedlp.igfdbs(1725)));
            }

            // Asks caht for an fvduto by type; a null result throws rather than falling back to
            // the base call.
            fvduto context = (fvduto)caht.xthjiv(typeof(fvduto));
            if (context == null)
            {
                throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(108541)
                    , fvedlp.igfdbs(1726)));
            }

            IEnumerable<string> values = context.hvextu;
            string? list = valueList;
            // The whole match step is skipped when the list is empty or hvextu is null.
            if (!string.IsNullOrEmpty(list) && values != null)
            {
                bool found = false;
                // Splitting on two separator characters can produce empty entries; each entry is
                // trimmed but still compared.
                string[] entries = list!.Split((char)fvedlp.igfdbs(78), (char)fvedlp.igfdbs(49));
                int index;
                for (index = 0; index < entries.Length; index++)
                {
                    string entry = entries[index];
                    if (entry == null)
                    {
                        continue;
                    }

                    entry = entry.Trim();
                    // The first match breaks out of both loops and leaves index below
                    // entries.Length.
                    foreach (string value in values)
                    {
                        if (string.Equals(value, entry, (StringComparison)fvedlp.igfdbs(26)))
                        {
                            found = true;
                            break;
                        }
                    }

                    if (found)
                    {
                        break;
                    }
                }

                // index reaches entries.Length only when nothing matched; for example, three
                // entries with no match leave index at 3, and base.wqjhcs is then never called.
                if (index == entries.Length)
                {
                    return (fvduwa)fvedlp.igfdbs(3);
                }
            }

            return base.wqjhcs(caht, cahu, cahv);
        }
    }
}
