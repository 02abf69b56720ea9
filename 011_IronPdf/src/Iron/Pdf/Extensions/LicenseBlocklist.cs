namespace Iron.Pdf.Extensions
{
  using System.Collections.Generic;
  using System.IO;
  using IronSoftware.Licenses.Properties;
  using Newtonsoft.Json;

  /// <summary>
  /// Provides blocklist verification services to prevent usage of known blocked licenses.
  /// </summary>
  internal static class LicenseBlocklist
  {
    /// <summary>
    /// Verifies that the license key is not contained within the blocklist.
    /// </summary>
    /// <param name="licenseKey">The license key to verify against the blocklist.</param>
    /// <param name="product">The product the license is used for.</param>
    /// <param name="exceptionMessage">
    /// When the key is blocked, contains an error message describing why validation failed.
    /// </param>
    public static bool VerifyNotBlocked(string licenseKey,
     rsqchq product,
     out string exceptionMessage) {
      exceptionMessage = null;
      // A null or whitespace key returns early without reading the blocklist.
      if (string.IsNullOrWhiteSpace(licenseKey))
        return rsqcti.oykqsi(1) != 0;
      // The embedded blocklist is read and parsed again on every call. Nothing is cached.
      string json = ReadBlocklist();
      var entries = Deserialize(json);
      // Matches with exact, case-sensitive string equality and takes the first matching entry. A
      // matching entry blocks the key only when its guqmrc flag is set.
      rsqcse entry =
       entries.Find(item => item.xtliek == licenseKey);
      if (entry != null && entry.guqmrc) {
        exceptionMessage =
         rsqcri.ujpmmi(product,
         entry.guqmqz);
        return rsqcti.oykqsi(0) != 0;
      }
      return rsqcti.oykqsi(1) != 0;
    }

    /// <summary>
    /// Deserializes a JSON string into a list of BlocklistEntry objects.
    /// </summary>
    /// <param name="jsonFile">The JSON string containing blocklist entries.</param>
    /// <returns>A list of BlocklistEntry objects parsed from the JSON string.</returns>
    public static List < rsqcse >
     Deserialize(string jsonFile) {
      try {
        // Never throws. Bad JSON is logged and JSON that yields null is turned into an empty list,
        // so an unreadable blocklist blocks no key.
        return
         JsonConvert.DeserializeObject <
          List < rsqcse >> (jsonFile) ??
          new List < rsqcse > ();
      } catch (System.Exception error) {
        IronSoftware.Logger.Log(
         rsqcth.oykqsf(159728) + error.Message +
          rsqcth.oykqsf(159648),
          (System.ConsoleColor)
          rsqcti.oykqsi(7));
        return new List < rsqcse >();
      }
    }

    /// <summary>
    /// Serializes a list of BlocklistEntry objects into a JSON string.
    /// </summary>
    /// <param name="data">The list of BlocklistEntry objects to serialize.</param>
    /// <returns>A JSON string representation of the provided blocklist entries.</returns>
    public static string Serialize(
     List < rsqcse > data) {
      return
       JsonConvert.
        SerializeObject(data,
        (Formatting)rsqcti.oykqsi(0));
    }
    private static string ReadBlocklist() {
      byte[] bytes = Resources.BlockList;
      // StreamReader uses its default encoding unless the bytes start with a byte-order mark.
      using (var stream = new MemoryStream(bytes))
      using (var reader = new StreamReader(stream)) {
        return reader.ReadToEnd();
      }
    }
  }
}
