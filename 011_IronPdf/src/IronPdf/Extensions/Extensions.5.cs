/*
 * Collects runtime details into the diagnostics report through three handlers that each override
 * InvokeMember and write to the inherited Report. PrivateApiHandlerB gets LoggingConfiguration
 * from ServiceLocator and stops if there is none. Otherwise it records the log directory and four
 * memory counters summed over every process that Process.GetProcesses returns. PrivateApiHandlerA
 * and PrivateApiHandlerC fill a header array and a query string and pass them to the base
 * QuerySections, which returns a list of sections. A adds the whole list, while C keeps one
 * section, renames and merges some of its properties, and appends the operating system bitness
 * before adding it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Web;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Adds the log directory and the memory usage totals of all running processes to the diagnostics report
    /// </summary>
    internal sealed class PrivateApiHandlerB : AbstractExtensionHandler
    {
        /// <summary>
        /// Instantiate the handler
        /// </summary>
        /// <param name="parentInstance">The parent instance</param>
        public PrivateApiHandlerB(ReportSection parentInstance) : base(parentInstance)
        {
        }

        /// <summary>
        /// Collects the values and adds them to the report.
        /// </summary>
        public override void InvokeMember()
        {
            // Get Workingset
            long workingSet = 0;
            // The totals are long because each per-process counter is 64-bit, and a sum across
            // many processes can pass int range.
            long privateMemSize = 0;
            long pagedMemSize = 0;
            long pagedSysMemSize = 0;

            // The `as` cast yields null both when no service is registered and when the service
            // has another type, and either case ends the handler.
            LoggingConfiguration loggingConfiguration = ServiceLocator.Current.GetService(typeof(LoggingConfiguration)) as LoggingConfiguration;

            if (loggingConfiguration == null)
            {
                // Nothing is added in that case, not even the memory totals below.
                return;
            }

            Report.AddValue(StringTable.Get(IntTable.Get(796)), loggingConfiguration.LogDirectory);

            // The process list is taken once, so processes started after this call are not
            // counted.
            System.Diagnostics.Process[] myProcesses = System.Diagnostics.Process.GetProcesses();
            for (int i = IntTable.Get(0); i < myProcesses.Length; i += IntTable.Get(1))
            {
                System.Diagnostics.Process val = myProcesses[i];
                // Reading a counter can throw, for example when the process has exited since the
                // snapshot. The empty catch skips only the rest of that process, so counters added
                // before the throwing one stay in the totals. Example: working sets of 100 and
                // 250, plus a third process that throws at once, give 350.
                try
                {
                    workingSet += val.WorkingSet64;
                    privateMemSize += val.PrivateMemorySize64;
                    pagedMemSize += val.PagedMemorySize64;
                    pagedSysMemSize += val.PagedSystemMemorySize64;
                }
                catch { }
            }

            // The values are reported in the units the Process properties use, which is bytes.
            Report.AddValue(StringTable.Get(IntTable.Get(798)), workingSet);
            Report.AddValue(StringTable.Get(IntTable.Get(799)), pagedSysMemSize);
            Report.AddValue(StringTable.Get(IntTable.Get(800)), pagedMemSize);
            Report.AddValue(StringTable.Get(IntTable.Get(801)), privateMemSize);
        }
    }
    /// <summary>
    /// Queries system records and adds them to the diagnostics report
    /// </summary>
    internal sealed class PrivateApiHandlerA : AbstractExtensionHandler
    {
        /// <summary>
        /// Instantiate the handler
        /// </summary>
        /// <param name="parentInstance">The parent instance</param>
        public PrivateApiHandlerA(ReportSection parentInstance) : base(parentInstance)
        {
        }

        /// <summary>
        /// Runs the query and adds its records to the report.
        /// </summary>
        public override void InvokeMember()
        {
            // Only some slots are assigned, and the rest stay null when the array is passed to
            // QuerySections.
            string[] headerParams = new string[IntTable.Get(33)];
            headerParams[IntTable.Get(0)] = StringTable.Get(IntTable.Get(802));
            headerParams[IntTable.Get(1)] = StringTable.Get(IntTable.Get(803));
            headerParams[IntTable.Get(3)] = StringTable.Get(IntTable.Get(804));
            headerParams[IntTable.Get(4)] = StringTable.Get(IntTable.Get(805));
            headerParams[IntTable.Get(14)] = StringTable.Get(IntTable.Get(806));
            headerParams[IntTable.Get(27)] = StringTable.Get(IntTable.Get(807));
            headerParams[IntTable.Get(2)] = StringTable.Get(IntTable.Get(808));

            // The list from QuerySections goes straight to AddSection under one title, with no
            // check on its count.
            Report.AddSection(StringTable.Get(IntTable.Get(809)), base.QuerySections(headerParams, StringTable.Get(IntTable.Get(810))));
        }
    }
    /// <summary>
    /// Queries system records, tidies the property names of the first record and adds it to the diagnostics report
    /// </summary>
    internal sealed class PrivateApiHandlerC : AbstractExtensionHandler
    {
        /// <summary>
        /// Instantiate the handler
        /// </summary>
        /// <param name="parentInstance">The parent instance</param>
        public PrivateApiHandlerC(ReportSection parentInstance) : base(parentInstance)
        {
        }

        /// <summary>
        /// Runs the query and adds the first record to the report.
        /// </summary>
        public override void InvokeMember()
        {
            List<ReportSection> sections;
            ReportProperty primaryProperty;
            ReportProperty secondaryProperty;

            // The header array is filled the same way as in PrivateApiHandlerA, with more slots
            // set.
            string[] headerParams = new string[IntTable.Get(32)];
            headerParams[IntTable.Get(0)] = StringTable.Get(IntTable.Get(811));
            headerParams[IntTable.Get(1)] = StringTable.Get(IntTable.Get(812));
            headerParams[IntTable.Get(3)] = StringTable.Get(IntTable.Get(813));
            headerParams[IntTable.Get(4)] = StringTable.Get(IntTable.Get(814));
            headerParams[IntTable.Get(14)] = StringTable.Get(IntTable.Get(815));
            headerParams[IntTable.Get(27)] = StringTable.Get(IntTable.Get(816));
            headerParams[IntTable.Get(2)] = StringTable.Get(IntTable.Get(817));
            headerParams[IntTable.Get(33)] = StringTable.Get(IntTable.Get(818));
            headerParams[IntTable.Get(5)] = StringTable.Get(IntTable.Get(819));

            sections = base.QuerySections(headerParams, StringTable.Get(IntTable.Get(823)));

            // Returns without touching the report when the count is not above the table value,
            // which guards the indexed read below.
            if (sections.Count <= IntTable.Get(0))
            {
                return;
            }

            ReportSection section = sections[IntTable.Get(0)];
            primaryProperty = null;
            secondaryProperty = null;

            // Each property matches at most one branch, so a renamed property is never also taken
            // as primary or secondary. Renaming changes a field, not the collection, so the
            // enumeration continues.
            foreach (ReportProperty property in section.Properties)
            {
                if (property.Name == StringTable.Get(IntTable.Get(824)))
                    property.Name = StringTable.Get(IntTable.Get(825));
                else if (property.Name.StartsWith(StringTable.Get(IntTable.Get(826))))
                    property.Name = NameFormatter.Format(property.Name.Substring(IntTable.Get(3)));
                else if (property.Name == StringTable.Get(IntTable.Get(827)))
                    primaryProperty = property;
                else if (property.Name == StringTable.Get(IntTable.Get(828)))
                    secondaryProperty = property;
            }

            // The primary property is renamed and gets the secondary value appended after a
            // separator string. Example: values 10 and 2 become "10", then the separator, then
            // "2".
            if (primaryProperty != null)
            {
                primaryProperty.Name = StringTable.Get(IntTable.Get(829));

                // Convert.ToString turns a null value into an empty string, so the concatenation
                // below does not throw.
                string messageString = System.Convert.ToString(primaryProperty.Value);

                if (secondaryProperty != null)
                {
                    messageString += StringTable.Get(IntTable.Get(830)) + System.Convert.ToString(secondaryProperty.Value);
                }

                primaryProperty.Value = messageString;
            }

            // The removal happens after the loop because removing during the foreach would
            // invalidate the enumerator. The secondary is removed even when no primary exists, so
            // its value is then dropped.
            if (secondaryProperty != null)
            {
                section.Properties.Remove(secondaryProperty);
            }

            // This property is added after the loop, so the renaming rules above never apply to
            // it.
            section.AddProperty(StringTable.Get(IntTable.Get(831)), Environment.Is64BitOperatingSystem);

            // Only this one section reaches the report, and any other returned sections are
            // dropped.
            Report.AddSection(StringTable.Get(IntTable.Get(832)), section);
        }
    }
}
