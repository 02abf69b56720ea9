/*
 * Builds diagnostic reports by filling DiagnosticNode trees with named values about the running
 * process, the hardware, the operating system, the machine and the platform. DiagnosticsCollector
 * holds the target node and an error list, and each sealed subclass overrides Collect to add its
 * entries to that node. Each entry name and query string is produced by StringCipher.Decode from a
 * StringTable entry and an IntTable value. The hardware, operating system, machine and platform
 * collectors each pass an array of such names, plus one further string, to QueryManagementObjects
 * and attach what it returns as a child of Node. A caller constructs a collector around a node and
 * then calls Collect.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Event data carrying one DiagnosticsItem fixed at construction; Handled is the only value a
    /// handler can change, and it starts false.
    /// </summary>
    sealed class DiagnosticsEventArgs : EventArgs
    {
        private readonly DiagnosticsItem item;
        private bool handled;

        public DiagnosticsItem Item
        {
            get
            {
                return item;
            }
        }

        public bool Handled
        {
            get
            {
                return handled;
            }
            set
            {
                handled = value;
            }
        }

        public DiagnosticsEventArgs(DiagnosticsItem item)
        {
            this.item = item;
        }

    }
    /// <summary>
    /// Records application identity, process bitness, a process description and whether a debugger
    /// is attached.
    /// </summary>
    sealed class ProcessDiagnostics : DiagnosticsCollector
    {
        /// <summary>
        /// Only the Detail setting is read, and only when describing the process.
        /// </summary>
        private ProcessDiagnosticsOptions options;

        public ProcessDiagnostics(DiagnosticNode node, ProcessDiagnosticsOptions options)
            : base(node)
        {
            this.options = options;
        }

        public override void Collect()
        {
            // The as-cast yields null when the service is missing or of another type, so name and
            // version are then skipped rather than throwing.
            ApplicationInfo application = ServiceLocator.Current.GetService(typeof(ApplicationInfo)) as ApplicationInfo;
            if (application != null)
            {
                this.Node.AddString(StringCipher.Decode(StringTable.Lookup("", 62141), IntTable.Lookup(614)), application.Name);
                this.Node.AddString(StringCipher.Decode(StringTable.Lookup("", 60966), IntTable.Lookup(615)), application.Version);
            }

            // This is the bitness of the current process, which can differ from the operating
            // system's; OperatingSystemDiagnostics records the latter separately.
            this.Node.AddValue(StringCipher.Decode(StringTable.Lookup("", 60184), IntTable.Lookup(616)), Environment.Is64BitProcess);

            Process process = Process.GetCurrentProcess();
            // How much the description contains depends on options.Detail, which
            // DiagnosticFormatter.DescribeProcess receives together with the process.
            this.Node.AddValue(StringCipher.Decode(StringTable.Lookup("", 59014), IntTable.Lookup(618)), DiagnosticFormatter.DescribeProcess(process, options.Detail));
            // Debugger.IsAttached reports only whether a managed debugger is attached at the
            // moment of collection.
            this.Node.AddValue(StringCipher.Decode(StringTable.Lookup("", 59466), IntTable.Lookup(619)), Debugger.IsAttached);
        }
    }

    abstract partial class DiagnosticsCollector : DiagnosticsComponent
    {
        /// <summary>
        /// Assigned once in the constructor and exposed read-only, so every entry a collector adds
        /// goes to the node it was built with.
        /// </summary>
        private DiagnosticNode node;

        /// <summary>
        /// Created in the constructor, so it is never null; the property returns this same list, so
        /// callers can read or add to it directly.
        /// </summary>
        private readonly List<DiagnosticNode> errors;

        public List<DiagnosticNode> Errors
        {
            get
            {
                return errors;
            }
        }

        public DiagnosticNode Node
        {
            get
            {
                return node;
            }
        }

        public DiagnosticsCollector(DiagnosticNode node)
        {
            this.node = node;
            this.errors = new List<DiagnosticNode>();
        }

        /// <summary>
        /// Subclasses add their findings to Node here.
        /// </summary>
        public abstract void Collect();

        /// <summary>
        /// The whole list is written as one entry, and only when at least one error was recorded,
        /// so a run without errors leaves the target unchanged.
        /// </summary>
        protected void AppendErrors(DiagnosticNode target)
        {
            if (Errors.Count != 0)
            {
                target.AddValue(StringCipher.Decode(StringTable.Lookup("", 60912), IntTable.Lookup(620)), Errors);
            }
        }

        protected void RecordError(Exception exception)
        {
            try
            {
                // Both flags passed to DescribeException come from comparing IntTable values with
                // zero. Any exception thrown while describing or adding is swallowed, so recording
                // an error never throws into the caller.
                Errors.Add(DiagnosticFormatter.DescribeException(exception, IntTable.Lookup(0) != 0, IntTable.Lookup(1) != 0));
            }
            catch (Exception)
            {
            }
        }

    }
    sealed class HardwareDiagnostics : DiagnosticsCollector
    {
        public HardwareDiagnostics(DiagnosticNode node)
            : base(node)
        {
        }

        /// <summary>
        /// The list returned by the query is attached as a single child of Node under a decoded
        /// name.
        /// </summary>
        public override void Collect()
        {
            var types = QueryManagementObjects(new[]
            {
            StringCipher.Decode(StringTable.Lookup("", 60481), IntTable.Lookup(624)),
            StringCipher.Decode(StringTable.Lookup("", 57737), IntTable.Lookup(625)),
            StringCipher.Decode(StringTable.Lookup("", 60265), IntTable.Lookup(626)),
            StringCipher.Decode(StringTable.Lookup("", 60510), IntTable.Lookup(627)),
            StringCipher.Decode(StringTable.Lookup("", 59304), IntTable.Lookup(628)),
            StringCipher.Decode(StringTable.Lookup("", 58422), IntTable.Lookup(629)),
            StringCipher.Decode(StringTable.Lookup("", 63065), IntTable.Lookup(630)),
        }, StringCipher.Decode(StringTable.Lookup("", 60402), IntTable.Lookup(632))
            );

            Node.AddChild(StringCipher.Decode(StringTable.Lookup("", 62956), IntTable.Lookup(631)), types);
        }

    }
    sealed class OperatingSystemDiagnostics : DiagnosticsCollector
    {
        public OperatingSystemDiagnostics(DiagnosticNode node)
            : base(node)
        {
        }

        /// <summary>
        /// Queries operating system data, then edits the first result node before attaching it.
        /// </summary>
        public override void Collect()
        {
            var types = QueryManagementObjects(new[]
            {
            StringCipher.Decode(StringTable.Lookup("", 62891), IntTable.Lookup(633)),
            StringCipher.Decode(StringTable.Lookup("", 63712), IntTable.Lookup(634)),
            StringCipher.Decode(StringTable.Lookup("", 58186), IntTable.Lookup(635)),
            StringCipher.Decode(StringTable.Lookup("", 63520), IntTable.Lookup(636)),
            StringCipher.Decode(StringTable.Lookup("", 58453), IntTable.Lookup(637)),
            StringCipher.Decode(StringTable.Lookup("", 62709), IntTable.Lookup(638)),
            StringCipher.Decode(StringTable.Lookup("", 58852), IntTable.Lookup(639)),
            StringCipher.Decode(StringTable.Lookup("", 61027), IntTable.Lookup(640)),
            StringCipher.Decode(StringTable.Lookup("", 58049), IntTable.Lookup(641)),
        }, StringCipher.Decode(StringTable.Lookup("", 60035), IntTable.Lookup(642))
            );

            // When the result holds no more nodes than this looked-up threshold, Collect returns
            // without adding anything to Node.
            if (types.Count <= IntTable.Lookup(0))
            {
                return;
            }

            // Only the node at the looked-up index is used; any other results are discarded.
            DiagnosticNode system = types[IntTable.Lookup(0)];
            DiagnosticEntry primary = null;
            DiagnosticEntry secondary = null;

            // Each entry takes at most one branch: an exact name is renamed, a name with the
            // decoded prefix loses its first IntTable.Lookup(6) characters and is reformatted, and
            // two other names are kept as primary and secondary. If several entries match the same
            // name, the last one wins.
            foreach (DiagnosticEntry entry in system.Entries)
            {
                if (entry.Name == StringCipher.Decode(StringTable.Lookup("", 59059), IntTable.Lookup(643)))
                {
                    entry.Name = StringCipher.Decode(StringTable.Lookup("", 61104), IntTable.Lookup(644));
                }
                else
                {
                    if (entry.Name.StartsWith(StringCipher.Decode(StringTable.Lookup("", 63682), IntTable.Lookup(645))))
                    {
                        entry.Name = DiagnosticFormatter.FormatName(entry.Name.Substring(IntTable.Lookup(6)));
                    }
                    else
                    {
                        if (entry.Name == StringCipher.Decode(StringTable.Lookup("", 60899), IntTable.Lookup(646)))
                        {
                            primary = entry;
                        }
                        else
                        {
                            if (entry.Name == StringCipher.Decode(StringTable.Lookup("", 61087), IntTable.Lookup(647)))
                            {
                                secondary = entry;
                            }
                        }
                    }
                }
            }
            // Merges the two captured entries. With primary value A, separator S and secondary
            // value B, the renamed primary ends up holding A + S + B; without a secondary it holds
            // just A converted to a string.
            if ((primary != null))
            {
                primary.Name = StringCipher.Decode(StringTable.Lookup("", 60053), IntTable.Lookup(648));
                string str = Convert.ToString(primary.Value);
                if ((secondary != null))
                    str = string.Concat(str, StringCipher.Decode(StringTable.Lookup("", 61378), IntTable.Lookup(649)), Convert.ToString(secondary.Value));

                primary.Value = str;
            }
            // Removal happens after the foreach so the entry collection is not changed while it is
            // being enumerated.
            if ((secondary != null))
            {
                system.Entries.Remove(secondary);
            }

            // Operating system bitness is added to the same node, after the merge.
            system.AddValue(StringCipher.Decode(StringTable.Lookup("", 59683), IntTable.Lookup(650)), Environment.Is64BitOperatingSystem);
            // Only this single edited node is attached, not the whole result list.
            Node.AddChild(StringCipher.Decode(StringTable.Lookup("", 58259), IntTable.Lookup(651)), system);
        }

    }
    sealed class MachineDiagnostics : DiagnosticsCollector
    {
        public MachineDiagnostics(DiagnosticNode node)
            : base(node)
        {
        }

        public override void Collect()
        {
            // Same pattern as the hardware collector: one query over the listed names, with the
            // result attached under one child name.
            var types = QueryManagementObjects(new[]
            {
            StringCipher.Decode(StringTable.Lookup("", 58042), IntTable.Lookup(652)),
            StringCipher.Decode(StringTable.Lookup("", 59434), IntTable.Lookup(653)),
            StringCipher.Decode(StringTable.Lookup("", 60348), IntTable.Lookup(654)),
            StringCipher.Decode(StringTable.Lookup("", 59153), IntTable.Lookup(655)),
            StringCipher.Decode(StringTable.Lookup("", 61144), IntTable.Lookup(656)),
            StringCipher.Decode(StringTable.Lookup("", 59557), IntTable.Lookup(657)),
            StringCipher.Decode(StringTable.Lookup("", 58549), IntTable.Lookup(658)),
            StringCipher.Decode(StringTable.Lookup("", 62889), IntTable.Lookup(659)),
            StringCipher.Decode(StringTable.Lookup("", 61413), IntTable.Lookup(660)),
            StringCipher.Decode(StringTable.Lookup("", 60084), IntTable.Lookup(661)),
        }, StringCipher.Decode(StringTable.Lookup("", 58438), IntTable.Lookup(489))
            );
            Node.AddChild(StringCipher.Decode(StringTable.Lookup("", 62526), IntTable.Lookup(662)), types);
        }

    }
    sealed class PlatformDiagnostics : DiagnosticsCollector
    {
        public PlatformDiagnostics(DiagnosticNode node)
            : base(node)
        {
        }

        public override void Collect()
        {
            // Same pattern, with its own set of names and its own child name for the result.
            var types = QueryManagementObjects(new[]
            {
            StringCipher.Decode(StringTable.Lookup("", 58167), IntTable.Lookup(663)),
            StringCipher.Decode(StringTable.Lookup("", 59085), IntTable.Lookup(664)),
            StringCipher.Decode(StringTable.Lookup("", 61569), IntTable.Lookup(665)),
            StringCipher.Decode(StringTable.Lookup("", 59090), IntTable.Lookup(665)),
            StringCipher.Decode(StringTable.Lookup("", 60739), IntTable.Lookup(666)),
            StringCipher.Decode(StringTable.Lookup("", 63562), IntTable.Lookup(667)),
            StringCipher.Decode(StringTable.Lookup("", 57460), IntTable.Lookup(668)),
            StringCipher.Decode(StringTable.Lookup("", 62884), IntTable.Lookup(669)),
        }, StringCipher.Decode(StringTable.Lookup("", 57958), IntTable.Lookup(671))
            );

            Node.AddChild(StringCipher.Decode(StringTable.Lookup("", 63338), IntTable.Lookup(670)), types);
        }

    }
}
