/*
 * Builds one nested `seyqfq` section of machine information and records it on the parent report.
 * It first adds optional environment values, then runs each collector whose option flag is set,
 * each writing into the same section. Then it passes the section to `xohgbc` and attaches it
 * through `bnnhej`. The collectors run one after another in a fixed order, and one failing does
 * not stop the rest.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.Schema;
namespace IronPdf.Extensions
{
    internal sealed class seyqen : seyqed
    {
        private seyqff options;
        private seyqio environment;
        public seyqen(seyqfq report, seyqff collectorOptions) : base(report)
        {
            options = collectorOptions;
        }

        public override void xohgbe()
        {
            // With no options, nothing is recorded at all, not even an empty section.
            if (options == null)
            {
                return;
            }
            seyqfq section = new seyqfq();
            // The environment is fetched into the field before `AddEnvironmentDetails` runs,
            // because that method reads the field and skips its work when the field is null.
            environment = seyqgm.pptptu.wlvise(typeof(seyqio)) as seyqio;
            AddEnvironmentDetails(section);
            // The order of these checks sets the run order, so any collector that depends on
            // entries written by another must be added after it.
            List<seyqed> collectors = new List<seyqed>();
            if (options.sljwxq)
            {
                collectors.Add(new seyqem(section));
            }
            if (options.sljwxn)
            {
                collectors.Add(new seyqef(section));
            }
            if (options.sljwxo)
            {
                collectors.Add(new seyqeg(section));
            }
            if (options.sljwxp)
            {
                collectors.Add(new seyqeh(section));
            }
            if (options.sljwxr)
            {
                collectors.Add(new seyqei(section));
            }
            if (options.sljwxs)
            {
                collectors.Add(new seyqee(section));
            }
            foreach (seyqed collector in collectors)
            {
                // A collector's exception goes to `xohgbd`, and the loop moves on to the next
                // collector.
                try
                {
                    collector.xohgbe();
                }
                catch (Exception ex)
                {
                    xohgbd(ex);
                }
            }
            xohgbc(section);
            bnnhej.wrecla("", section);
        }

        private void AddEnvironmentDetails(seyqfq section)
        {
            // `sljwxm` turns the five environment entries on or off independently of the collector
            // flags.
            if (options.sljwxm == false)
            {
                return;
            }
            if (environment == null)
            {
                return;
            }
            // All five writes share one try block, so a throw partway through leaves the earlier
            // entries in the section and drops the later ones.
            try
            {
                section.wreclc("", environment.ymmshq);
                section.wreclc("", environment.ymmsie);
                section.wreclc("", environment.ymmsif);
                section.wreclc("", environment.ymmshr);
                section.wreclc("", environment.ymmshs);
            }
            catch (Exception ex)
            {
                xohgbd(ex);
            }
        }
    }
}
