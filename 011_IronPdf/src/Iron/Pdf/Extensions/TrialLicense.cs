namespace Iron.Pdf.Extensions
{
  using System;
  using System.Reflection;

  /// <summary>
  /// Manages the trial license state and provides trial-related functionality.
  /// </summary>
  internal static class TrialLicense
  {
    private static rsqcro trialLicense;

    private static rsqchq trialProduct;

    /// <summary>
    /// Gets or sets whether trial usage is tracked.
    /// </summary>
    public static bool EnableTracking {
      get {
        // The default is worked out lazily from License. While License is null the default is also
        // null, so it is worked out again on the next read.
        bool? current =
         tracking;
        if (!current.HasValue)
          tracking =
           GetDefaultTracking();
        current = tracking;
        if (current.HasValue)
          return tracking.Value;
        return rsqcti.oykqsi(1) != 0;
      }
      set {
        // Changes are ignored when no licence is set, or when the licence's guwwro flag is false.
        // The old value is kept in both cases.
        if (License == null) {
          IronSoftware.Logger.Log(
           rsqcth.oykqsf(159650),
           (ConsoleColor)rsqcti.oykqsi(7));
          return;
        }
        if (License != null &&
         !License.guwwro) {
          IronSoftware.Logger.Log(
           rsqcth.oykqsf(159338),
           (ConsoleColor)rsqcti.oykqsi(7));
          return;
        }
        tracking = value;
        if (value) {
          IronSoftware.Logger.Log(
           rsqcth.oykqsf(159273),
           (ConsoleColor)rsqcti.oykqsi(7));
          // Turning tracking on starts the tracker with the current licence and product. Turning
          // it off calls hvmaum.
          tracker.hvmaul(
           License?.guwwqu, Product);
        } else {
          IronSoftware.Logger.Log(
           rsqcth.oykqsf(159361),
           (ConsoleColor)rsqcti.oykqsi(7));
          tracker.hvmaum();
        }
      }
    }

    /// <summary>
    /// Gets or sets whether console usage should be logged.
    /// </summary>
    public static bool EnableConsoleLogging {
      get {
        bool? current =
         consoleLogging;
        if (!current.HasValue)
          consoleLogging =
           GetDefaultConsoleLogging();
        current = consoleLogging;
        if (current.HasValue)
          return consoleLogging.Value;
        return rsqcti.oykqsi(1) != 0;
      }
      set {
        consoleLogging = value;
        // Value cannot be null here because the line above has just assigned it.
        if (consoleLogging.Value) {
          IronSoftware.Logger.Log(
           rsqcth.oykqsf(159412),
           (ConsoleColor)rsqcti.oykqsi(7));
        } else {
          IronSoftware.Logger.Log(
           rsqcth.oykqsf(158042),
           (ConsoleColor)rsqcti.oykqsi(7));
        }
      }
    }

    /// <summary>
    /// Gets the validated trial license key.
    /// </summary>
    /// <remarks>
    /// This property is private set and is initialized via the Initialize method.
    /// </remarks>
    public static rsqcro License {
      get => trialLicense;
      private set => trialLicense = value;
    }

    /// <summary>
    /// Gets the product key associated with the trial license.
    /// </summary>
    /// <remarks>
    /// This property is private set and is initialized via the Initialize method.
    /// </remarks>
    public static rsqchq Product {
      get => trialProduct;
      private set => trialProduct = value;
    }

    /// <summary>
    /// Gets or sets the duration of the connection timeout when verifying the trial license.
    /// </summary>
    public static decimal ConnectionTimeout {
      get => tracker.xumklh;
      set => tracker.xumklh = value;
    }

    /// <summary>
    /// Gets or sets the duration for which the product is licensed as a trial before registering or
    /// purchasing the product.
    /// </summary>
    public static decimal TrialDuration {
      get => tracker.xumkli;
      set => tracker.xumkli = value;
    }

    /// <summary>
    /// Gets or sets the timer that is started when the local trial license is initialized.
    /// </summary>
    public static TimeSpan TrialTimer {
      get => tracker.xumklg;
      set => tracker.xumklg = value;
    }

    /// <summary>
    /// Sets the message that is displayed to the user when their trial license has expired.
    /// </summary>
    public static string ExpiredMessage {
      set => tracker.xumklj = value;
    }

    /// <summary>
    /// Reports the method call to the usage tracker when tracking is enabled.
    /// </summary>
    public static void LogMethodCall(
     MethodBase method,
     params object[] arguments) {
      // Reading EnableTracking may work out its default the first time it is read.
      if (!EnableTracking ||
       (object)method == null)
        return;
      tracker.hvmaun(method, arguments);
    }

    /// <summary>
    /// Sets up a trial license.
    /// </summary>
    /// <param name="licenseKey">
    /// The license key that was used
    /// </param>
    /// <param name="product">
    /// The governing product the license is covering.
    /// </param>
    public static void Initialize(string licenseKey,
     rsqchq product) {
      // Runs only once. After a licence is stored, later calls do nothing, even with a different
      // key.
      if (License !=
       null)
        return;
      IronSoftware.Logger.Log(
       rsqcth.oykqsf(158075),
       (ConsoleColor)
       rsqcti.oykqsi(7));
      try {
        // If this throws a LicensingException, License stays null and Product is left unset, so a
        // later call can try again.
        License =
         rsqcro.xcewxn(licenseKey, product);
      } catch (IronSoftware.
       Exceptions.
       LicensingException error) {
        IronSoftware.Logger.Log(
         rsqcth.oykqsf(158153) +
          error.Message,
          (ConsoleColor)
          rsqcti.oykqsi(7));
        return;
      }
      // Product is set only after the licence has been created successfully.
      Product = product;
      // Tracking and console logging each use their own defaults, which depend on the License just
      // stored.
      if (EnableTracking)
        tracker.
         hvmaul(licenseKey, product);
      if (EnableConsoleLogging)
        rsqcrb.gdwbes(licenseKey, product);
    }

    /// <summary>
    /// Gets the default console logging setting.
    /// </summary>
    private static bool? GetDefaultConsoleLogging() {
      // With a debugger attached, the licence's guwwrm flag decides the default, and it can be
      // null.
      if (System.Diagnostics.Debugger.IsAttached)
        return License?.guwwrm;
      return
       rsqcti.oykqsi(1) != 0;
    }

    private static bool? GetDefaultTracking()
     =>
      License?.guwwrn;

    private static readonly rsqcra tracker =
     new rsqcra();

    private static bool? tracking = null;

    private static bool? consoleLogging = null;
  }
}
