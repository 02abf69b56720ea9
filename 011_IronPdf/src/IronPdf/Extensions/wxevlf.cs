/*
 * Gathers diagnostic data into a new wxevnj section and passes it to weuxms.cegsro under a single
 * key. qwlbdf does nothing when no options were given. Otherwise it resolves the runtime object
 * and then runs each collector in a fixed order, each one gated by its own boolean in the options.
 * Every collector catches its own failures and passes them to dmmwne, so one failing source does
 * not stop the others. Environment variables, assemblies and processes are filtered through
 * wxevno.oipcba against a string list taken from the options.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace IronPdf.Extensions;

internal sealed class wxevlf : wxevlc
{
   private wxevlo settings;

   private wxevjo runtimeInfo;

   public wxevlf(wxevnj report, wxevlo options)
      : base(report)
   {
      settings = options;
   }

   public override void qwlbdf()
   {
      if (settings == null)
      {
         return;
      }
      // Resolved here, before GetRuntimeInfo runs. The as cast yields null when the lookup returns
      // another type, and GetRuntimeInfo then writes nothing.
      runtimeInfo = wxevkk.fyhkei.xsakvp(typeof(wxevjo)) as wxevjo;
      wxevnj section = new wxevnj();
      GetAppInfo(section);
      GetUserName(section);
      GetRuntimeInfo(section);
      GetEnvironmentVariables(section);
      GetLoadedAssemblies(section);
      GetRunningProcesses(section);
      dmmwnd(section);
      weuxms.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 59261), wxfbbf.ohecwr(598)), section);
   }

   private void GetAppInfo(wxevnj section)
   {
      if (!settings.sgpxon)
      {
         return;
      }
      try
      {
         new wxevlb(section, settings).qwlbdf();
      }
      catch (Exception ex)
      {
         dmmwne(ex);
      }
   }

   private void GetUserName(wxevnj section)
   {
      if (!settings.sgpxoo)
      {
         return;
      }
      try
      {
         section.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 58029), wxfbbf.ohecwr(599)), Environment.UserName);
      }
      catch (Exception ex)
      {
         dmmwne(ex);
      }
   }

   private void GetRuntimeInfo(wxevnj section)
   {
      if (!settings.sgpxor)
      {
         return;
      }
      if (runtimeInfo == null)
      {
         return;
      }
      try
      {
         // If one of these three writes throws, the entries already written stay in the section.
         section.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 62448), wxfbbf.ohecwr(600)), (object)runtimeInfo.vqmmgh);
         section.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 58865), wxfbbf.ohecwr(601)), (object)runtimeInfo.vqmmgj);
         section.cegsrq(wxevyi.bawrqv(wxfbbi.ohecxb("", 59731), wxfbbf.ohecwr(602)), runtimeInfo.vqmmgi);
      }
      catch (Exception ex)
      {
         dmmwne(ex);
      }
   }

   private void GetEnvironmentVariables(wxevnj section)
   {
      if (!settings.sgpxop)
      {
         return;
      }
      List<string> excluded = settings.sgpxoq;
      try
      {
         // The variables go into a nested section that is attached only after the whole
         // enumeration succeeds, so a failure adds no partial set.
         wxevnj variables = new wxevnj();
         foreach (DictionaryEntry entry in Environment.GetEnvironmentVariables())
         {
            string name = (string)entry.Key;
            // A variable is kept only when oipcba returns true for its name against the options
            // list, using the comparison mode from ohecwr(29).
            if (wxevno.oipcba(excluded, name, (StringComparison)wxfbbf.ohecwr(29)))
            {
               variables.cegsrm(name, entry.Value);
            }
         }
         section.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 63460), wxfbbf.ohecwr(603)), variables);
      }
      catch (Exception ex)
      {
         dmmwne(ex);
      }
   }

   private void GetLoadedAssemblies(wxevnj section)
   {
      if (!settings.sgpxos)
      {
         return;
      }
      List<wxevng> list = new List<wxevng>();
      List<string> excluded = settings.sgpxou;
      try
      {
         Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
         foreach (Assembly assembly in assemblies)
         {
            if (wxevno.oipcba(excluded, assembly.FullName, (StringComparison)wxfbbf.ohecwr(29)))
            {
               list.Add((wxevng)wxevno.oipcbu(assembly));
            }
         }
      }
      catch (Exception ex)
      {
         dmmwne(ex);
      }
      // This is added outside the try, so a failed enumeration still records the assemblies
      // gathered before the error, possibly an empty list.
      section.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 57806), wxfbbf.ohecwr(604)), list);
   }

   private void GetRunningProcesses(wxevnj section)
   {
      if (!settings.sgpxov)
      {
         return;
      }
      List<wxevng> list = new List<wxevng>();
      List<string> excluded = settings.sgpxow;
      try
      {
         Process[] processes = Process.GetProcesses();
         foreach (Process process in processes)
         {
            // Reading a process that has exited can throw. The empty catch drops only that entry,
            // so the remaining processes are still listed.
            try
            {
               if (wxevno.oipcba(excluded, process.ProcessName, (StringComparison)wxfbbf.ohecwr(29)))
               {
                  list.Add((wxevng)wxevno.oipcbv(process, false));
               }
            }
            catch
            {
            }
         }
      }
      catch (Exception ex)
      {
         dmmwne(ex);
      }
      // As with assemblies, the list is recorded even when Process.GetProcesses or the loop fails.
      section.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 63433), wxfbbf.ohecwr(605)), list);
   }
}
