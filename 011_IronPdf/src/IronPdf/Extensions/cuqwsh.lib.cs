/*
 * Base for collectors whose xmlxez override fills one shared cuqwuo entry given at construction.
 * Failures can be recorded as cuqwti items in a list. That list is attached to a target under the
 * key "crashes" only when it is non-empty. A helper queries a source for named fields through
 * cuqwwn and turns each non-empty row into a new entry.
 */
using IronPdf.Util;
using System;
using System.Collections.Generic;
using System.Linq;
namespace IronPdf.Extensions
{
    internal abstract class cuqwsh : cuqwsl
    {
        private cuqwuo data;

        private readonly List<cuqwuo> crashes;

        public List<cuqwuo> gpwwnh
        {
            get
            {
                return crashes;
            }
        }

        public cuqwuo gpwwni
        {
            get
            {
                return data;
            }
        }

        public cuqwsh(cuqwuo data)
        {
            this.data = data;
            crashes = new List<cuqwuo>();
        }

        public abstract void xmlxez();

        protected void jcrkth(cuqwuo target)
        {
            if (gpwwnh.Count > 0)
                target.maktrx("crashes", gpwwnh);
        }

        /// <summary>
        /// The catch discards any exception thrown while wrapping or adding, so recording a failure
        /// does not throw.
        /// </summary>
        protected void jcrkti(Exception exception)
        {
            try
            {
                gpwwnh.Add(new cuqwti(exception));
            }
            catch (Exception)
            {
            }
        }

        protected virtual List<cuqwuo> jcrktk(string[] fields, string source)
        {
            var result = new List<cuqwuo>();
            // Fields and source are inserted into the query text unchanged; for example, fields
            // {a, b} and source t give SELECT a, b FROM t.
            var rows = cuqwwn.mekhre($"SELECT {string.Join(", ", fields)} FROM {source}");
            foreach (var row in rows)
            {
                IDictionary<string, object> values = row;
                if (values == null)
                    continue;
                if (values.Count == 0)
                    continue;

                var entry = new cuqwuo();
                for (var index = 0; index < fields.Length; index++)
                {
                    var field = fields[index];
                    // A field missing from a row is skipped, so an entry can hold fewer keys than
                    // there are fields.
                    if (!values.TryGetValue(field, out var value))
                       continue;

                    entry.maktrw(cuqwut.qoqdsc(field), value);
                }

                result.Add(entry);
            }

            return result;
        }
    }
}
