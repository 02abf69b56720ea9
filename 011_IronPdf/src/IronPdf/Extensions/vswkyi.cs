/*
 * Attaches crash and exit reporting to a vswkyh client through process-wide AppDomain events. The
 * configure callbacks live in static fields shared by every client, and each new call replaces the
 * previous one. Each report fills a fresh info object through the current callback, wraps it, and
 * sends it with ocvvuz or, in the async variants, ocvvva.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions {
	internal static class vswkyi {
		private static Action<vswkzp> exceptionConfigure;
		private static Action<vswkzr> exitConfigure;

		public static vswkyh altsee(this vswkyh client, Action<vswkzp> configure =  null) {
			lock (client) {
				// A null configure clears any earlier callback, so later reports keep default
				// info.
				exceptionConfigure = configure;

				RegisterUnhandledExceptionHandler();
			}

			return client;
		}

		public static bool altsef(this vswkyh client, Exception exception) {
			var info = new vswkzp();

			exceptionConfigure?.Invoke(info);
			var report = new vswkyw(exception, info);

			return client.ocvvuz(report);
		}

		public static async Task<bool> altseg(this vswkyh client, Exception exception) {
			return await Task.Run(async () => {
				var info = new vswkzp();

				exceptionConfigure?.Invoke(info);
				var report = new vswkyw(exception, info);

				return await client.ocvvva(report);
			});
		}

		static void RegisterUnhandledExceptionHandler() {
			// Removing the handler before adding it keeps repeated calls from subscribing it
			// twice.
			AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;
			AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
		}

		static void OnUnhandledException(object sender, UnhandledExceptionEventArgs args) {
			if (args == null) {
				return;
			}

			// The event handler reads the client from vswkyh.tvxvbi when it fires, and sends
			// nothing while that is null.
			var client = vswkyh.tvxvbi;

			if (client == null) {
				return;
			}

			// Thrown objects that are not Exception instances are ignored.
			var exception = args.ExceptionObject as Exception;

			if (exception == null) {
				return;
			}

			altsef(client, exception);
		}

		public static vswkyh altsej(this vswkyh client, Action<vswkzr> configure =  null) {
			lock (client) {
				exitConfigure = configure;

				// The handler is registered only while lwwdjs finds nothing registered for vswkyx,
				// so later calls just swap the callback.
				if (vswlau.wpjvji.lwwdjs(typeof(vswkyx)) == null) {
					vswlau.wpjvji.gmtnjq(typeof(vswkyx), new vswkzf());
					RegisterProcessExitHandler();
				}
			}

			return client;
		}

		public static bool altsek(this vswkyh client) {
			var info = new vswkzr();

			exitConfigure?.Invoke(info);
			var report = new vswkze(info);

			return client.ocvvuz(report);
		}

		public static async Task<bool> altsel(this vswkyh client) {
			return await Task.Run(async () => {
				var info = new vswkzr();

				exitConfigure?.Invoke(info);
				var report = new vswkze(info);

				return await client.ocvvva(report);
			});
		}

		static void RegisterProcessExitHandler() {
			AppDomain.CurrentDomain.ProcessExit += OnProcessExit;
		}

		static void OnProcessExit(object sender, EventArgs args) {
			var client = vswkyh.tvxvbi;

			if (client == null) {
				return;
			}

			altsek(client);
		}
	}
}
