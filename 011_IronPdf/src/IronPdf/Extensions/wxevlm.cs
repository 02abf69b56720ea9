/*
 * Gathers one report section by running sub-collectors chosen by a wxevlp options object, all
 * writing into one fresh shared wxevnj. qwlbdf looks up a wxevkg service once, may copy five of
 * its values into the report, then runs each enabled collector in order, sending any exception to
 * dmmwne so one failure does not stop the rest. The finished report goes to dmmwnd and is then
 * passed to weuxms.cegsro with a single key.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class wxevlm : wxevlc
    {
        /// <summary>
        /// When null, qwlbdf returns at once and adds nothing.
        /// </summary>
        private wxevlp settings;
        /// <summary>
        /// Set again at the start of every qwlbdf call; it is null when the looked-up service is
        /// not a wxevkg, and AddSystemInfo then skips its values.
        /// </summary>
        private wxevkg systemInfo;

        public wxevlm(wxevnj data, wxevlp options)
            : base(data)
        {
            settings = options;
        }

        public override void qwlbdf()
        {
            if (settings == null)
            {
                return;
            }
            wxevnj report = new wxevnj();
            List<wxevlc> collectors = new List<wxevlc>();
            systemInfo = wxevkk.fyhkei.xsakvp(typeof(wxevkg)) as wxevkg;

            // AddSystemInfo writes straight into the report before any collector runs, so these
            // values come ahead of everything the collectors add.
            if (settings.fysdxo)
            {
                AddSystemInfo(report);
                collectors.Add(new wxevli(report));
            }
            if (settings.fysdxl)
            {
                collectors.Add(new wxevlk(report));
            }
            if (settings.fysdxm)
            {
                collectors.Add(new wxevll(report));
            }
            if (settings.fysdxn)
            {
                collectors.Add(new wxevld(report));
            }
            if (settings.fysdxp)
            {
                collectors.Add(new wxevle(report));
            }
            if (settings.fysdxq)
            {
                collectors.Add(new wxevlj(report));
            }

            // A collector that throws is reported through dmmwne and the loop goes on with the
            // next one.
            foreach (wxevlc collector in collectors)
            {
                try
                {
                    collector.qwlbdf();
                }
                catch (Exception ex)
                {
                    dmmwne(ex);
                }
            }
            dmmwnd(report);
            weuxms.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 61825), wxfbbf.ohecwr(669)), report);
        }

        private void AddSystemInfo(wxevnj target)
        {
            // Both fysdxk and a wxevkg instance are needed; if either is missing, the report
            // simply lacks these entries.
            if (!settings.fysdxk)
            {
                return;
            }
            if (systemInfo == null)
            {
                return;
            }

            // One try block covers all five writes, so a failure skips the rest but keeps the
            // entries already written.
            try
            {
                target.cegsrq(wxevyi.bawrqv(wxfbbi.ohecxb("", 62999), wxfbbf.ohecwr(670)), systemInfo.rgkhrx);
                target.cegsrq(wxevyi.bawrqv(wxfbbi.ohecxb("", 58747), wxfbbf.ohecwr(671)), systemInfo.rgkhrz);
                target.cegsrq(wxevyi.bawrqv(wxfbbi.ohecxb("", 58091), wxfbbf.ohecwr(672)), systemInfo.rgkhsl);
                target.cegsrq(wxevyi.bawrqv(wxfbbi.ohecxb("", 62836), wxfbbf.ohecwr(673)), systemInfo.rgkhsm);
                target.cegsrq(wxevyi.bawrqv(wxfbbi.ohecxb("", 63442), wxfbbf.ohecwr(468)), systemInfo.rgkhry);
            }
            catch (Exception ex)
            {
                dmmwne(ex);
            }
        }
    }
}
