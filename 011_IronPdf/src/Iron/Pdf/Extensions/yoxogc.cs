/*
 * Holds process-wide state for tracing, debug reporting and telemetry, all tied to one license and
 * product. eqoiiv records the license once and then starts each feature whose flag is on. The
 * three flags are read lazily on first access, and a null result counts as enabled. The single
 * telemetry instance is shared and guarded by syncRoot: the telemetry setter or StartTelemetry
 * creates it, and the setter or eqoija tears it down. The reporting methods do nothing unless
 * telemetry is enabled and the instance exists.
 */
using System;
using System.Collections.Generic;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
	internal static partial class yoxogc
	{
		/// <summary>
		/// This one tracer lives for the whole process; eqoija and the tracing setter stop it but
		/// never replace it.
		/// </summary>
		private static readonly yoxogd tracer = new yoxogd();

		private static readonly object syncRoot = new object();

		private static yoxogf telemetry;

		private static yoxogt license;

		private static yoxnwt product;

		/// <summary>
		/// A null value means the setting has not been read yet; each getter fills it on first
		/// access.
		/// </summary>
		private static bool? tracingEnabled;

		private static bool? debugReportingEnabled;

		private static bool? telemetryEnabled;

		public static bool pdvtwc
		{
			get
			{
				bool? flag = tracingEnabled;
				if (!flag.HasValue)
				{
					tracingEnabled = eqoijc();
				}
				flag = tracingEnabled;
				// If the initialiser yields null, the flag stays null and reads as enabled, and
				// the initialiser runs again on the next read.
				return !flag.HasValue || flag.GetValueOrDefault();
			}
			set
			{
				// Tracing cannot be toggled before eqoiiv has stored a license, or when that
				// license's trwmtr is unset; in both cases the value is discarded.
				if (pdvtwf == null)
				{
					IronSoftware.Logger.Log(yoxoko.ivmygw(158279), (ConsoleColor)yoxokp.ivmygz(8));
					return;
				}
				if (pdvtwf != null && !pdvtwf.trwmtr)
				{
					IronSoftware.Logger.Log(yoxoko.ivmygw(158223), (ConsoleColor)yoxokp.ivmygz(8));
					return;
				}
				tracingEnabled = value;
				if (value)
				{
					IronSoftware.Logger.Log(yoxoko.ivmygw(158686), (ConsoleColor)yoxokp.ivmygz(8));
					tracer.dplgks(pdvtwf?.trwmsw, pdvtwg);
				}
				else
				{
					IronSoftware.Logger.Log(yoxoko.ivmygw(158593), (ConsoleColor)yoxokp.ivmygz(8));
					tracer.dplgkt();
				}
			}
		}

		public static bool pdvtwd
		{
			get
			{
				bool? flag = debugReportingEnabled;
				if (!flag.HasValue)
				{
					debugReportingEnabled = ReadDebugSetting();
				}
				flag = debugReportingEnabled;
				return !flag.HasValue || flag.GetValueOrDefault();
			}
			set
			{
				debugReportingEnabled = value;
				// Calling .Value cannot throw here, because the field was assigned a non-null
				// value on the previous line.
				if (debugReportingEnabled.Value)
				{
					IronSoftware.Logger.Log(yoxoko.ivmygw(158581), (ConsoleColor)yoxokp.ivmygz(8));
				}
				else
				{
					IronSoftware.Logger.Log(yoxoko.ivmygw(158549), (ConsoleColor)yoxokp.ivmygz(8));
				}
			}
		}

		public static bool pdvtwe
		{
			get
			{
				bool? flag = telemetryEnabled;
				if (!flag.HasValue)
				{
					telemetryEnabled = eqoijc();
				}
				flag = telemetryEnabled;
				return !flag.HasValue || flag.GetValueOrDefault();
			}
			set
			{
				telemetryEnabled = value;
				if (telemetryEnabled.Value)
				{
					IronSoftware.Logger.Log(yoxoko.ivmygw(158471), (ConsoleColor)yoxokp.ivmygz(8));
					lock (syncRoot)
					{
						// If telemetry is enabled before eqoiiv, the flag is stored but nothing is
						// created; eqoiiv later starts telemetry through StartTelemetry.
						if (telemetry == null && pdvtwf != null && pdvtwg != null)
						{
							telemetry = new yoxogf();
							telemetry.vrdewr(pdvtwf?.trwmsw, pdvtwg);
						}
						// Returning inside the lock skips the disable branch below.
						return;
					}
				}
				IronSoftware.Logger.Log(yoxoko.ivmygw(158967), (ConsoleColor)yoxokp.ivmygz(8));
				lock (syncRoot)
				{
					if (telemetry != null)
					{
						telemetry.vrdews();
						// Clearing the field makes the reporting methods no-ops until telemetry is
						// created again.
						telemetry = null;
					}
				}
			}
		}

		public static yoxogt pdvtwf
		{
			get
			{
				return license;
			}
			private set
			{
				license = value;
			}
		}

		public static yoxnwt pdvtwg
		{
			get
			{
				return product;
			}
			private set
			{
				product = value;
			}
		}

		public static decimal pdvtwh
		{
			get
			{
				return tracer.liahed;
			}
			set
			{
				tracer.liahed = value;
			}
		}

		public static decimal pdvtwi
		{
			get
			{
				return tracer.liahee;
			}
			set
			{
				tracer.liahee = value;
			}
		}

		public static string pdvtwj
		{
			set
			{
				tracer.liahef = value;
			}
		}

		public static void eqoiiu(System.Reflection.MethodBase method, params object[] args)
		{
			if (pdvtwc && method != null)
			{
				tracer.dplgku(method, args);
			}
		}

		public static void eqoiiv(string licenseKey, yoxnwt licensedProduct)
		{
			// Only the first successful call takes effect. If yoxogt.drmulk throws a
			// LicensingException, license stays null and pdvtwg is left unset, so a later call
			// tries again.
			if (pdvtwf != null)
			{
				return;
			}
			// Reading these properties runs their lazy initialisers while license is still null,
			// which matters for ReadDebugSetting.
			if (pdvtwc || pdvtwd || pdvtwe)
			{
				IronSoftware.Logger.Log(yoxoko.ivmygw(158941), (ConsoleColor)yoxokp.ivmygz(8));
			}
			try
			{
				pdvtwf = yoxogt.drmulk(licenseKey, licensedProduct);
			}
			catch (LicensingException ex)
			{
				IronSoftware.Logger.Log(yoxoko.ivmygw(158848) + ex.Message, (ConsoleColor)yoxokp.ivmygz(8));
				return;
			}
			pdvtwg = licensedProduct;
			if (pdvtwc)
			{
				tracer.dplgks(licenseKey, licensedProduct);
			}
			if (pdvtwd)
			{
				yoxoge.pnjcbi(licenseKey, licensedProduct);
			}
			if (pdvtwe)
			{
				StartTelemetry(licensedProduct, licenseKey);
			}
		}

		private static void StartTelemetry(yoxnwt licensedProduct, string licenseKey)
		{
			lock (syncRoot)
			{
				// This check under the lock stops the setter and this method from creating two
				// instances.
				if (telemetry != null)
				{
					return;
				}
				telemetry = new yoxogf();
				telemetry.vrdewr(licenseKey, licensedProduct);
			}
		}

		public static void eqoiix(yoxnwt licensedProduct, int count, string detail, double elapsed)
		{
			if (pdvtwe && telemetry != null)
			{
				telemetry.vrdexd(licensedProduct, count, detail, elapsed);
			}
		}

		public static void eqoiiy(yoxnwt licensedProduct, bool succeeded, int count, long size)
		{
			if (pdvtwe && telemetry != null)
			{
				telemetry.vrdexe(licensedProduct, succeeded, count, size);
			}
		}

		public static void eqoiiz(string eventName, Dictionary<string, object> properties)
		{
			if (pdvtwe)
			{
				telemetry?.vrdexf(eventName, properties);
			}
		}

		public static void eqoija()
		{
			// The tracer is stopped regardless of the flag. The telemetry flag itself is left
			// unchanged, so setting it to true again can create a new instance.
			tracer.dplgkt();
			lock (syncRoot)
			{
				if (telemetry != null)
				{
					telemetry.Dispose();
					telemetry = null;
				}
			}
		}

		private static bool? ReadDebugSetting()
		{
			if (System.Diagnostics.Debugger.IsAttached)
			{
				// With a debugger attached, the result follows the license. Before eqoiiv this is
				// null, which the getter reads as enabled and re-evaluates on the next access.
				return pdvtwf?.trwmtp;
			}
			return yoxokp.ivmygz(1) != 0;
		}
	}
}
