/*
 * Gathers diagnostic details about the host into the shared hcqpqu object that each collector
 * inherits from tomiud, with the work done in each class's yupkxj override. The memory collector
 * reads counters from every running process and records four byte totals. The other three pass a
 * fixed list of property names and a second name to yriobv and hand the result to hcqpqu.jwaisc.
 * The operating-system collector also renames and merges entries in the first result before
 * storing it. Every key and name is built at run time through tomjhj.qbxjsf.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal sealed class ProcessMemoryInformation : tomiud
    {
        public ProcessMemoryInformation(tomiwk context) : base(context)
        {
        }

        public override void yupkxj()
        {
            // The `as` cast turns a missing or differently typed object into null, and then this
            // collector records nothing at all.
            tomith info = tomitl.oinvjj.xtwjqd(typeof(tomith)) as tomith;
            if (info == null)
            {
                return;
            }
            // The soipxa value is recorded first, before any process totals are read.
            hcqpqu.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 58667), tomokh.bfpxhg(619)), info.soipxa);

            // These are running sums in bytes across all processes. If every process throws, each
            // total stays at zero and is still recorded.
            long workingSet = 0;
            long privateMemory = 0;
            long pagedMemory = 0;
            long pagedSystemMemory = 0;
            // Worked example: two processes with working sets of 100 MB and 50 MB give a
            // workingSet total of 150 MB.
            Process[] processes = Process.GetProcesses();
            for (int index = 0; index < processes.Length; index++)
            {
                Process process = processes[index];
                // Reading a counter can throw for a process that has exited or cannot be accessed.
                // The empty catch skips that process so the loop continues with the rest.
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
            }

            // Each of the four totals is recorded under its own key, whether or not any process
            // was skipped.
            hcqpqu.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 63701), tomokh.bfpxhg(620)), workingSet);
            hcqpqu.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 62151), tomokh.bfpxhg(621)), pagedSystemMemory);
            hcqpqu.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 58860), tomokh.bfpxhg(622)), privateMemory);
            hcqpqu.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 61286), tomokh.bfpxhg(623)), pagedMemory);
        }
    }

    internal sealed class ComputerSystemInformation : tomiud
    {
        public ComputerSystemInformation(tomiwk context) : base(context)
        {
        }

        public override void yupkxj()
        {
            // Seven property names are queried. The list yriobv returns is passed unchanged to
            // jwaisc under a single key.
            string[] properties = new string[] { tomjhj.qbxjsf(tomokk.bfpxhq("", 63352), tomokh.bfpxhg(624)), tomjhj.qbxjsf(tomokk.bfpxhq("", 59477), tomokh.bfpxhg(625)), tomjhj.qbxjsf(tomokk.bfpxhq("", 59690), tomokh.bfpxhg(626)), tomjhj.qbxjsf(tomokk.bfpxhq("", 59066), tomokh.bfpxhg(627)), tomjhj.qbxjsf(tomokk.bfpxhq("", 57772), tomokh.bfpxhg(628)), tomjhj.qbxjsf(tomokk.bfpxhq("", 60047), tomokh.bfpxhg(629)), tomjhj.qbxjsf(tomokk.bfpxhq("", 57390), tomokh.bfpxhg(630)) };
            hcqpqu.jwaisc(tomjhj.qbxjsf(tomokk.bfpxhq("", 62040), tomokh.bfpxhg(631)), yriobv(properties, tomjhj.qbxjsf(tomokk.bfpxhq("", 59447), tomokh.bfpxhg(632))));
        }
    }

    internal sealed class OperatingSystemInformation : tomiud
    {
        public OperatingSystemInformation(tomiwk context) : base(context)
        {
        }

        public override void yupkxj()
        {
            string[] properties = new string[] { tomjhj.qbxjsf(tomokk.bfpxhq("", 59620), tomokh.bfpxhg(600)), tomjhj.qbxjsf(tomokk.bfpxhq("", 57757), tomokh.bfpxhg(633)), tomjhj.qbxjsf(tomokk.bfpxhq("", 57886), tomokh.bfpxhg(634)), tomjhj.qbxjsf(tomokk.bfpxhq("", 63259), tomokh.bfpxhg(635)), tomjhj.qbxjsf(tomokk.bfpxhq("", 57643), tomokh.bfpxhg(636)), tomjhj.qbxjsf(tomokk.bfpxhq("", 60599), tomokh.bfpxhg(372)), tomjhj.qbxjsf(tomokk.bfpxhq("", 61571), tomokh.bfpxhg(637)), tomjhj.qbxjsf(tomokk.bfpxhq("", 62811), tomokh.bfpxhg(638)), tomjhj.qbxjsf(tomokk.bfpxhq("", 59988), tomokh.bfpxhg(639)) };
            List<tomiwk> results = yriobv(properties, tomjhj.qbxjsf(tomokk.bfpxhq("", 59522), tomokh.bfpxhg(640)));
            // An empty result stops the method without storing anything.
            if (results.Count <= 0)
            {
                return;
            }
            // Only the first result is reshaped and stored; any later results are dropped.
            tomiwk system = results[0];
            tomiwi primaryEntry = null;
            tomiwi secondaryEntry = null;

            // One exact key is renamed. Keys with a given prefix are cut at an offset and passed
            // through tomiwp.cjsfop. Two other exact keys are kept aside; if a key repeats, the
            // last matching entry wins.
            foreach (tomiwi entry in system.tiikvt)
            {
                if (entry.kftyyy == tomjhj.qbxjsf(tomokk.bfpxhq("", 61665), tomokh.bfpxhg(641)))
                {
                    entry.kftyyy = tomjhj.qbxjsf(tomokk.bfpxhq("", 60430), tomokh.bfpxhg(642));
                }
                else if (entry.kftyyy.StartsWith(tomjhj.qbxjsf(tomokk.bfpxhq("", 61535), tomokh.bfpxhg(643))))
                {
                    entry.kftyyy = tomiwp.cjsfop(entry.kftyyy.Substring(tomokh.bfpxhg(6)));
                }
                else if (entry.kftyyy == tomjhj.qbxjsf(tomokk.bfpxhq("", 62372), tomokh.bfpxhg(644)))
                {
                    primaryEntry = entry;
                }
                else if (entry.kftyyy == tomjhj.qbxjsf(tomokk.bfpxhq("", 57729), tomokh.bfpxhg(645)))
                {
                    secondaryEntry = entry;
                }
            }

            if (primaryEntry != null)
            {
                primaryEntry.kftyyy = tomjhj.qbxjsf(tomokk.bfpxhq("", 60526), tomokh.bfpxhg(646));
                // Convert.ToString turns a null value into an empty string. Worked example: values
                // "A" and "B" become "A", the separator, then "B".
                string value = Convert.ToString(primaryEntry.kftyyz);
                if (secondaryEntry != null)
                {
                    value = string.Concat(value, tomjhj.qbxjsf(tomokk.bfpxhq("", 58195), tomokh.bfpxhg(647)), Convert.ToString(secondaryEntry.kftyyz));
                }
                primaryEntry.kftyyz = value;
            }

            // The secondary entry is removed even when no primary entry exists, so its value is
            // then lost. Removal waits until the loop over tiikvt has finished.
            if (secondaryEntry != null)
            {
                system.tiikvt.Remove(secondaryEntry);
            }
            // The 64-bit operating-system flag is added to the entry before it is stored.
            system.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 59256), tomokh.bfpxhg(648)), Environment.Is64BitOperatingSystem);
            hcqpqu.jwaisc(tomjhj.qbxjsf(tomokk.bfpxhq("", 57394), tomokh.bfpxhg(649)), system);
        }
    }

    internal sealed class HardwareInformation : tomiud
    {
        public HardwareInformation(tomiwk context) : base(context)
        {
        }

        public override void yupkxj()
        {
            // Ten property names are queried here, in the same way as the computer-system
            // collector.
            string[] properties = new string[] { tomjhj.qbxjsf(tomokk.bfpxhq("", 60347), tomokh.bfpxhg(650)), tomjhj.qbxjsf(tomokk.bfpxhq("", 63625), tomokh.bfpxhg(651)), tomjhj.qbxjsf(tomokk.bfpxhq("", 62608), tomokh.bfpxhg(432)), tomjhj.qbxjsf(tomokk.bfpxhq("", 61545), tomokh.bfpxhg(652)), tomjhj.qbxjsf(tomokk.bfpxhq("", 60284), tomokh.bfpxhg(653)), tomjhj.qbxjsf(tomokk.bfpxhq("", 61614), tomokh.bfpxhg(654)), tomjhj.qbxjsf(tomokk.bfpxhq("", 62640), tomokh.bfpxhg(655)), tomjhj.qbxjsf(tomokk.bfpxhq("", 63694), tomokh.bfpxhg(656)), tomjhj.qbxjsf(tomokk.bfpxhq("", 58800), tomokh.bfpxhg(657)), tomjhj.qbxjsf(tomokk.bfpxhq("", 63577), tomokh.bfpxhg(658)) };
            hcqpqu.jwaisc(tomjhj.qbxjsf(tomokk.bfpxhq("", 61524), tomokh.bfpxhg(659)), yriobv(properties, tomjhj.qbxjsf(tomokk.bfpxhq("", 61270), tomokh.bfpxhg(660))));
        }
    }
}
