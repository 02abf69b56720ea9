/*
 * Base for collectors that each fill the tomiwk given to their constructor. Subclasses implement
 * Collect, usually through QueryWmi, which turns WMI rows into tomiwk entries. Capture records
 * exceptions that AddCaptures can later attach.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal abstract class DiagnosticCollector : tomiuh
    {
        // Fields
        private readonly List<tomiwk> captures;
        private tomiwk data;

        // Properties
        public List<tomiwk> Captures
        {
            get { return captures; }
        }

        public tomiwk Data
        {
            get { return data; }
        }


        public DiagnosticCollector(
            tomiwk data)
        {
            this.data = data;
            captures = new List<tomiwk>();
        }

        public abstract void Collect();

        protected void AddCaptures(tomiwk data)
        {
            // Nothing is written while no exception has been captured, so the CustomCaptures key
            // appears only after at least one successful Capture call.
            if (Captures.Count > 0)
            {
                data.jwaisd("CustomCaptures", Captures);
            }
        }

        protected void Capture(System.Exception exception)
        {
            // Any exception thrown while building the capture is swallowed, so recording a failure
            // can never raise a new one.
            try
            {
                Captures.Add(tomiwp.cjsfpc(exception, false, true));
            }
            catch (System.Exception)
            {
            }
        }

        protected virtual List<tomiwk> QueryWmi(
            string[] processItems,
            string wmiClass)
        {
            var exceptionItems = new List<tomiwk>();
            // Builds a query such as "SELECT Name,Model FROM Win32_ComputerSystem" from the
            // requested columns. Each row that is neither null nor empty yields one tomiwk.
            foreach (IDictionary<string, object> response in tomiyj.tbvjqe("SELECT " + string.Join(",", processItems) + " FROM " + wmiClass))
            {
                if (response == null)
                {
                    continue;
                }

                if (response.Count == 0)
                {
                    continue;
                }

                var exception = new tomiwk();
                foreach (var key in processItems)
                {
                    object value;
                    // Columns missing from a row are skipped, so an entry holds only the requested
                    // keys that the row returned.
                    if (!response.TryGetValue(key, out value))
                    {
                        continue;
                    }

                    exception.jwaisc(tomiwp.cjsfop(key), value);
                }

                exceptionItems.Add(exception);
            }

            return exceptionItems;
        }
    }
}
