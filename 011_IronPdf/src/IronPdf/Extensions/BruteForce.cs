/*
 * Four classes share one pattern: each overrides ysijxp from mumagm and passes gathered values to
 * vbfyya. The first reads a settings object and then sums memory figures across every running
 * process. The other three pass a fixed list of names to the inherited chgnjp and forward the
 * nodes it returns, and one of them first rewrites the first node's entries. Every string is built
 * at runtime by CemegJd from a literal and a key.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal sealed class mumags : mumagm
    {
        public mumags(mumait node) : base(node)
        {
        }
        public override void ysijxp()
        {
            long workingSet = 0;
            long pagedSystemMemory = 0;
            long privateMemory = 0;
            long pagedMemory = 0;
            Process[] processes;
            int index = 0;
            // The as cast gives null both when no object comes back and when it is not a mumafq,
            // and in either case nothing at all is recorded.
            mumafq settings = mumafu.lnkisg.wrxqsc(typeof(mumafq)) as mumafq;
            if (settings == null)
            {
                return;
            }
            vbfyya.qnsuiw("90A5CD9A".CemegJd("A7r7r5qv"), ((object)settings.mtsqjf));
            processes = System.Diagnostics.Process.GetProcesses();
            while (index < processes.Length)
            {
                Process process = processes[index];
                // Reading these properties can throw, for instance when a process exits during the
                // loop or cannot be queried. The empty catch skips that process, but any sums
                // added before the failing read stay in the totals.
                try
                {
                    workingSet += process.WorkingSet64;
                    pagedSystemMemory += process.PagedSystemMemorySize64;
                    privateMemory += process.PrivateMemorySize64;
                    pagedMemory += process.PagedMemorySize64;
                }
                catch
                {
                }
                index++;
            }
            // The totals are reported only after the loop, so each is one byte count summed over
            // all processes read.
            vbfyya.qnsuiw("C594B3FB".CemegJd("AThVThVT"), ((object)workingSet));
            vbfyya.qnsuiw("179D3141".CemegJd("A6w26w2x"), ((object)pagedSystemMemory));
            vbfyya.qnsuiw("A222FA27".CemegJd("A3r23r3y"), ((object)privateMemory));
            vbfyya.qnsuiw("8600EA81".CemegJd("A1sY1sYu"), ((object)pagedMemory));
        }
    }

    internal sealed class mumagt : mumagm
    {
        public mumagt(mumait node) : base(node)
        {
        }
        public override void ysijxp()
        {
            string[] propertyNames = { "A5E8DEF7".CemegJd("Z4R5R5x7"), "E68BA72E".CemegJd("Z2qZ2q6h"), "F19F3946".CemegJd("Y6u5u4t8"), "8E34BFA1".CemegJd("Y5s4r3u9"), "1D2451F3".CemegJd("Y3q2q3r9"), "74659DA7".CemegJd("Y2qZ2qZ3"), "34D79370".CemegJd("Y2r1r3v7") };
            // All seven names go to chgnjp in a single call, and its result is passed to
            // vbfyya.qnsuiv without change.
            vbfyya.qnsuiv("F5001BE0".CemegJd("Z3r3r4q8"), chgnjp(propertyNames, ("FDD4882B".CemegJd("X1q2q5p8"))));
        }
    }
    internal sealed class mumagu : mumagm
    {
        public mumagu(mumait node) : base(node)
        {
        }
        public override void ysijxp()
        {
            List<mumait> nodes = default;
            mumait firstNode = default;
            mumair primaryEntry = default, secondaryEntry = default;
            string combinedValue = default;
            string[] propertyNames = { "A49F865A".CemegJd("Z35v7p5s"), "5E047DC2".CemegJd("Z2qZ55kr"), "F607CC2F".CemegJd("Y5pt9mt1"), "32183C2E".CemegJd("Y3v4n0v5"), "960E93F2".CemegJd("Y5qs5qps"), "F0FBB163".CemegJd("Y6r2p7px"), "51DD6F75".CemegJd("Y3r8p8r9"), "F607CC2F".CemegJd("Y5pt9mt1"), "792D6250".CemegJd("Y1q8p8v9") };
            nodes = chgnjp(propertyNames, ("039E7C54".CemegJd("X2r1p7q4")));
            // When chgnjp returns no nodes, nothing is reported, not even the 64-bit flag.
            if (nodes.Count > 0)
            {
                firstNode = nodes[0];
                // Only the first node is rewritten. Each entry is tested against the cases in
                // order, so an entry that gets renamed is never also taken as primary or
                // secondary.
                foreach (mumair entry in firstNode.mhqwkr)
                {
                    if (entry.ppjsmi == ("37CBE0D0".CemegJd("Y5v6u8p8")))
                    {
                        entry.ppjsmi = ("493BE70B".CemegJd("Y1p0v2q4"));
                    }
                    else
                    {
                        if (entry.ppjsmi.StartsWith("7B9F498C".CemegJd("X1w2y2r8")))
                        {
                            // Substring(2) drops the first two characters, and mumaiy.asqrar of
                            // the rest becomes the new ppjsmi.
                            entry.ppjsmi = mumaiy.asqrar(entry.ppjsmi.Substring(2));
                        }
                        else
                        {
                            if (entry.ppjsmi == ("F252C43E".CemegJd("Y1u5u4s8")))
                            {
                                // If several entries match, the last one seen wins.
                                primaryEntry = entry;
                            }
                            else
                            {
                                if (entry.ppjsmi == ("74A8D921".CemegJd("Y2s5p4s8")))
                                {
                                    secondaryEntry = entry;
                                }
                            }
                        }
                    }
                }
                if (primaryEntry != null)
                {
                    // Convert.ToString turns a null value into an empty string, so the combined
                    // text is still built.
                    combinedValue = System.Convert.ToString(primaryEntry.ppjsmj);
                    primaryEntry.ppjsmi = ("5A1C7E32".CemegJd("Y2t4q6s1"));
                    if (secondaryEntry != null)
                    {
                        // For example, values A and B become A, then the separator, then B, all
                        // stored on the primary entry.
                        combinedValue += ("791B1EC5".CemegJd("X3qs3tst")) + System.Convert.ToString(secondaryEntry.ppjsmj);
                    }
                    primaryEntry.ppjsmj = combinedValue;
                }
                if (secondaryEntry != null)
                {
                    // Removal waits until the loop has ended, because the loop was enumerating
                    // mhqwkr. The secondary entry is removed even when no primary was found.
                    firstNode.mhqwkr.Remove(secondaryEntry);
                }
                // The operating system's bitness is added to the node before it is handed on.
                firstNode.qnsuiw(("AFD17DAE".CemegJd("Z2q8s1r9")), ((object)System.Environment.Is64BitOperatingSystem));
                vbfyya.qnsuiv(("D7DFB6AC".CemegJd("Y5p2p2p7")), firstNode);
            }
        }
    }
    internal sealed class mumagv : mumagm
    {
        public mumagv(mumait node) : base(node)
        {
        }
        public override void ysijxp()
        {
            string[] propertyNames = { "2D2AB747".CemegJd("Y0s5t9s8"), "FD988A70".CemegJd("Y3r1p2r0"), "B992A66B".CemegJd("Y3s9uZuZ"), "DC606321".CemegJd("Y3qr6j6h"), "9A16C19D".CemegJd("X4p25i6h"), "27AF1AA2".CemegJd("Y1r9p1t0"), "E37E39CE".CemegJd("Y6t35j5s"), "7F89A918".CemegJd("Y5q7q7x7"), "C51ED9B2".CemegJd("Y2up9mx9"), "69605586".CemegJd("Y8x69g3039") };
            // This follows the same pattern as mumagt, with ten names under a different key.
            vbfyya.qnsuiv(("1AE44892".CemegJd("X8T9T8d4")), chgnjp(propertyNames, ("7E3FCAB1".CemegJd("Y2x2o5v9"))));
        }
    }
}
