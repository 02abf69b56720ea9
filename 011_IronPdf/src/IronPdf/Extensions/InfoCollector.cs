/*
 * Base for collectors that each gather one kind of system data into a shared vswkzy Target through
 * their own Collect. The battery and hardware collectors use QueryManagement, which joins the
 * requested names into a SELECT query, runs it through vswldp.jcwfhk, and turns each non-null,
 * non-empty row into a new vswkzy. Errors gathers converted exceptions until AttachErrors copies
 * them onto a report.
 */
using System;

namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    internal abstract class InfoCollector : vswkys
    {
        private vswkzy target;
        private readonly List<vswkzy> errors;

        public abstract void Collect();

        public List<vswkzy> Errors
        {
            get
            {
                return this.errors;
            }
        }

        public vswkzy Target
        {
            get
            {
                return this.target;
            }
        }

        public InfoCollector(vswkzy target)
        {
            this.target = target;
            this.errors = new List<vswkzy>();
        }

        protected void AttachErrors(vswkzy report)
        {
            // With no errors the report gets no Data entry at all, rather than an empty list.
            if (this.Errors.Count != 0)
            {
                report.adsyma("Data", this.Errors);
            }
        }

        protected void AddError(Exception exception)
        {
            try
            {
                // Any exception from converting or adding is swallowed, so AddError itself does
                // not throw.
                this.Errors.Add(vswlbx.ivvmwl(exception, false, true));
            }
            catch (Exception)
            {
            }
        }

        protected virtual List<vswkzy> QueryManagement(String[] properties, String source)
        {
            var results = new List<vswkzy>();

            // Example: properties {"a", "b"} with source "S" give the query "SELECT a, b FROM S".
            foreach (var queryProps in vswldp.jcwfhk("SELECT " + String.Join(", ", properties) + " FROM " + source))
            {
                if (queryProps == null)
                {
                    continue;
                }

                var count = queryProps.Count;

                if (count == 0)
                {
                    continue;
                }

                var item = new vswkzy();

                String name = default;
                object value;

                // Requested names missing from the row are skipped, so an item can hold fewer
                // entries than were asked for.
                for (int index = 0; index < properties.Length; index++)
                {
                    name = properties[index];

                    if (queryProps.TryGetValue(name, out value))
                    {
                        item.adsylz(vswlbx.ivvmvy(name), value);
                    }
                }

                results.Add(item);
            }

            return results;
        }
    }
}
