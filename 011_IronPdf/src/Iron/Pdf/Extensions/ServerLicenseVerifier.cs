/*
 * Checks a license key against a remote validation service and keeps the outcome in one static
 * cache that later calls compare against. Verify screens the key with rsqcro helpers, builds an
 * rsqcsa request, asks IsCacheStale how the stored rsqcqv compares with that request and product,
 * and otherwise blocks on RequestAsync. Each field of the parsed response can throw a
 * LicensingException. If none throws, UpdateCache replaces the cache and calls qivctu on it. The
 * fields cache and requiresServer are static and shared by every call, and Verify overwrites
 * requiresServer before BuildUnreachableMessage reads it.
 */
namespace Iron.Pdf.Extensions
{
  using System;
  using System.Net.Http;
  using System.Threading.Tasks;
  
  /// <summary>
  /// Handles server-side license verification using the key validation API.
  /// </summary>
  internal static class ServerLicenseVerifier
  {
    private const int MaxAttempts = 3;
    
    /// <summary>
    /// Names the environment variable that RequestAsync reads for the base URL; when it is unset,
    /// defaultApiUrl is used instead. The static constructor assigns it.
    /// </summary>
    private static readonly string apiUrlVariable;

    private static readonly string defaultApiUrl;

    private static readonly string fallbackText;

    /// <summary>
    /// Filled lazily by Verify, replaced by UpdateCache, and read by IsCacheStale, IsCacheCurrent,
    /// NextFailureCount and FailureLimitReached.
    /// </summary>
    private static rsqcqv cache;

    /// <summary>
    /// Reassigned on every Verify call that passes the first check, so it reflects the last key
    /// verified.
    /// </summary>
    private static bool requiresServer;

    internal static bool Verify(string licenseKey, rsqchq product) {
      if (rsqcro.xcewxp(licenseKey))
        return rsqcti.oykqsi(0) != 0;
      requiresServer = rsqcro.xcewxo(licenseKey);
      bool strict = rsqcro.xcewxq(licenseKey);
      // Returns early only when rsqcrq.pwkkmr() is false and the key also does not need the
      // server.
      if (
         !rsqcrq.pwkkmr() &&
          !requiresServer)
        return rsqcti.oykqsi(0) != 0;
      // Loaded only while cache is null; after that, the value UpdateCache stored is kept.
      if (cache == null)
        cache = rsqcsq < rsqcqv > .qivcts(product.ypwvfx, "");
      // A null product name or key becomes an empty string. keyInfo may still be null, in which
      // case null is passed on to jelwhu.
      rsqcrd keyInfo = rsqcrd.mjwlqp(
       product.ypwvfx ?? "", rsqcsn.clwmwx(licenseKey ?? "", product));
      rsqcsa request =
       rsqcsa.jelwhu < rsqcqv > (licenseKey, keyInfo?.qnghoi);
      // Any mismatch in IsCacheStale ends the call here, unless the key is strict and
      // IsCacheCurrent fails; then the mismatch is logged and the server request still goes ahead.
      if (IsCacheStale(request, product)) {
        if (strict && !IsCacheCurrent())
          IronSoftware.Logger.Log(rsqcth.oykqsf(163547) +
             product.ypwvfx + rsqcth.oykqsf(162153),
           (ConsoleColor)rsqcti.oykqsi(7));
        else
          return rsqcti.oykqsi(0) != 0;
      }
      IronSoftware.Logger.Log(rsqcth.oykqsf(162155) +
       product.ypwvfx + rsqcth.oykqsf(162153),
       (ConsoleColor)rsqcti.oykqsi(7));
      // Blocks on the task's Result. RequestAsync yields null both on an exception and on a body
      // that rsqcrt.mgnouh cannot parse.
      rsqcrt response =
       RequestAsync(request).Result;
      if (response == null) {
        // Checked in order: a server-required key throws first. A strict key throws once
        // FailureLimitReached(rsqcti.oykqsi(4)) holds. Otherwise the failed attempt is stored
        // through UpdateCache.
        if (requiresServer)
          throw new IronSoftware.Exceptions.LicensingException(
           BuildUnreachableMessage(product));
        if (strict &&
         FailureLimitReached(rsqcti.oykqsi(4)))
          throw new IronSoftware.Exceptions.LicensingException(
           rsqcri.ujpmmj(product, null));
        UpdateCache(licenseKey, product, request,
         rsqcti.oykqsi(1) != 0);
        return rsqcti.oykqsi(0) != 0;
      }
      // A missing ldswqy gives no verdict; only an explicit false throws.
      if (response.ldswqy.HasValue) {
        if (!response.ldswqy.Value) {
          string invalidMessage =
           rsqcri.ujpmmh(product, response.ldswqx);
          throw new IronSoftware.Exceptions.LicensingException(invalidMessage);
        }
      }
      if (requiresServer) {
        // For server-required keys, a missing ldswqw throws just as a false one does.
        if (!response.ldswqw.HasValue ||
         (response.ldswqw.HasValue && !response.ldswqw.Value)) {
          string serverMessage =
           rsqcri.ujpmmh(product, response.ldswqx);
          throw new IronSoftware.Exceptions.LicensingException(serverMessage);
        }
      }
      // Uses rsqcri.ujpmmi, the same message builder LicenseBlocklist uses for blocked keys.
      if (response.ldswra) {
        string blockedMessage =
         rsqcri.ujpmmi(product, response.ldswqx);
        throw new IronSoftware.Exceptions.LicensingException(blockedMessage);
      }
      // Only strict keys fail here. The text uses ldswrc.upgkew, or fallbackText when either
      // ldswrc or upgkew is null.
      if (strict && response.ldswrb) {
        string versionMessage =
         rsqcri.ujpmmk(product.ypwvfx,
         response.ldswrc?.upgkew ?? fallbackText, response.ldswqx);
        throw new IronSoftware.Exceptions.LicensingException(versionMessage);
      }
      // Reached only when no response check threw, so the cache records a verified result.
      UpdateCache(licenseKey, product, request,
       rsqcti.oykqsi(0) != 0);
      return rsqcti.oykqsi(0) != 0;
    }

    private static string BuildUnreachableMessage(rsqchq product) {
      // Picks one of two fragments by requiresServer and uses fallbackText when product.ypwvgc is
      // null.
      return rsqcth.oykqsf(162089) +
       (requiresServer ? rsqcth.oykqsf(162259) :
       rsqcth.oykqsf(162241)) +
       rsqcth.oykqsf(162272) +
       product.ypwvfx + rsqcth.oykqsf(162177) +
       (product.ypwvgc ?? fallbackText) + rsqcth.oykqsf(161999);
    }

    internal static async Task<rsqcrt> RequestAsync(
     rsqcsa request) {
      try {
        // A new HttpClient is created for each request and disposed by the using block.
        using (var client = new HttpClient()) {
          client.Timeout =
           TimeSpan.FromSeconds(
            rsqcti.oykqsl(9));
          string baseUrl =
           Environment.
            GetEnvironmentVariable(
            apiUrlVariable) ?? defaultApiUrl;
          // The request Uri is baseUrl followed by this path, which is rsqcrq.pwkknc(baseUrl) plus
          // the request's jelwhw().
          string path = rsqcrq.pwkknc(baseUrl) +
           request.jelwhw();
          HttpRequestMessage message =
           new HttpRequestMessage {
             Method = HttpMethod.Get,
             RequestUri = new Uri(baseUrl + path),
           };
          HttpResponseMessage response =
           await client.SendAsync(message).
            ConfigureAwait(
            rsqcti.oykqsi(1) != 0);
          // The status code is only logged; the body is read and parsed whatever the status.
          IronSoftware.Logger.Log(
           rsqcth.oykqsf(161169) +
            string.Format(
             rsqcth.oykqsf(160847),
             response.StatusCode),
            (ConsoleColor)rsqcti.oykqsi(7));
          string content =
           await response.Content.ReadAsStringAsync().
            ConfigureAwait(
            rsqcti.oykqsi(1) != 0);
          // The content goes through rsqcrq.pwkkna before it is logged or parsed.
          string body = rsqcrq.pwkkna(content);
          IronSoftware.Logger.Log(
           rsqcth.oykqsf(160858) +
            body + rsqcth.oykqsf(160774),
            (ConsoleColor)rsqcti.oykqsi(7));
          var result =
           rsqcrt.mgnouh(body);
          if (result == null)
            IronSoftware.Logger.Log(
             rsqcth.oykqsf(160768),
             (ConsoleColor)rsqcti.oykqsi(7));
          return result;
        }
      } catch (Exception error) {
        // Before logging, the error text goes through rsqcrq.pwkknb with a map keyed by
        // defaultApiUrl. Control then falls through to return null.
        string text =
         rsqcrq.pwkknb(
          error.Message,
          new System.Collections.Generic.
           Dictionary < string, string > () {
             {
             defaultApiUrl,
             rsqcth.oykqsf(160825)
          }
         });
        IronSoftware.Logger.Log(
         rsqcth.oykqsf(160980) +
          text + rsqcth.oykqsf(160774),
          (ConsoleColor)rsqcti.oykqsi(7));
      }
      return null;
    }

    private static void UpdateCache(string licenseKey,
     rsqchq product, rsqcsa request,
     bool verified) {
      IronSoftware.Logger.Log(
       rsqcth.oykqsf(161992) +
        (verified ? rsqcth.oykqsf(162044) :
        rsqcth.oykqsf(162025)) +
        rsqcth.oykqsf(161951) +
        (verified ? rsqcth.oykqsf(161967) :
        rsqcth.oykqsf(161955)) +
        rsqcth.oykqsf(162629) +
        product.ypwvfx +
        rsqcth.oykqsf(162644),
         (ConsoleColor)rsqcti.oykqsi(7));
      // The day count comes from rsqcro.xcewxt only for keys where xcewxo holds. It is multiplied
      // by rsqcti.oykqsi(120) before being added to the current UTC time.
      int days =
       rsqcro.xcewxo(licenseKey) ?
        rsqcro.xcewxt(licenseKey) :
        rsqcti.oykqsi(0);
      DateTime expiry =
       DateTime.UtcNow.
        AddDays(
        days * rsqcti.oykqsi(120));
      // Copies mkxvge, mkxvgf and mkxvgg from the request, which IsCacheStale compares on the next
      // call.
      cache = new rsqcqv(licenseKey,
       verified, product.ypwvfx, expiry,
       NextFailureCount(verified)) {
        wpqsdl = request.mkxvge,
        wpqsdm = request.mkxvgf,
        wpqsdn = request.mkxvgg,
      };
      cache.qivctu();
    }

    /// <summary>
    /// Checks run in a fixed order, and the first mismatch logs and returns. A missing cache, a
    /// false xgbafa, a changed product, key or request field, wpqsdq, and nqujye all give the same
    /// result.
    /// </summary>
    private static bool IsCacheStale(
     rsqcsa request, rsqchq product) {
      if (cache == null)
        return rsqcti.oykqsi(1) != 0;
      if (!cache.xgbafa) {
        IronSoftware.Logger.Log(
         rsqcth.oykqsf(162679),
         (ConsoleColor)rsqcti.oykqsi(7));
        return rsqcti.oykqsi(1) != 0;
      }
      if (cache.nqujxx !=
       product.ypwvfx) {
        IronSoftware.Logger.Log(
         rsqcth.oykqsf(162566),
         (ConsoleColor)rsqcti.oykqsi(7));
        return rsqcti.oykqsi(1) != 0;
      }
      if (cache.nqujxw !=
       request.xtliek) {
        IronSoftware.Logger.Log(
         rsqcth.oykqsf(162608),
         (ConsoleColor)rsqcti.oykqsi(7));
        return rsqcti.oykqsi(1) != 0;
      }
      if (cache.wpqsdl !=
       request.mkxvge) {
        IronSoftware.Logger.Log(
         rsqcth.oykqsf(162807),
         (ConsoleColor)rsqcti.oykqsi(7));
        return rsqcti.oykqsi(1) != 0;
      }
      if (cache.wpqsdm !=
       request.mkxvgf) {
        IronSoftware.Logger.Log(
         rsqcth.oykqsf(162707),
         (ConsoleColor)rsqcti.oykqsi(7));
        return rsqcti.oykqsi(1) != 0;
      }
      if (cache.wpqsdn !=
       request.mkxvgg) {
        IronSoftware.Logger.Log(
         rsqcth.oykqsf(162368),
         (ConsoleColor)rsqcti.oykqsi(7));
        return rsqcti.oykqsi(1) != 0;
      }
      if (cache.wpqsdq) {
        IronSoftware.Logger.Log(
         rsqcth.oykqsf(162318) +
          string.Format(
           rsqcth.oykqsf(162336),
           cache.nqujxz),
           (ConsoleColor)rsqcti.oykqsi(7));
        return rsqcti.oykqsi(1) != 0;
      }
      if (cache.nqujye) {
        IronSoftware.Logger.Log(
         rsqcth.oykqsf(162361) +
          string.Format(
           rsqcth.oykqsf(162533),
           cache.nqujxy),
           (ConsoleColor)rsqcti.oykqsi(7));
        return rsqcti.oykqsi(1) != 0;
      }
      IronSoftware.Logger.Log(
       rsqcth.oykqsf(162555) +
        string.Format(
         rsqcth.oykqsf(162533),
         cache.nqujxy),
         (ConsoleColor)rsqcti.oykqsi(7));
      return rsqcti.oykqsi(0) != 0;
    }

    /// <summary>
    /// With no cache, this returns rsqcti.oykqsi(1) != 0; otherwise it compares wpqsdk with
    /// rsqcqv.crbxnp.
    /// </summary>
    private static bool IsCacheCurrent() {
      if (cache != null)
        return cache.wpqsdk ==
         rsqcqv.crbxnp;
      return rsqcti.oykqsi(1) != 0;
    }

    /// <summary>
    /// A verified result clears the count. Because + binds tighter than ??, a missing cache or a
    /// null wpqsdo makes the sum null, and rsqcti.oykqsi(0) is used instead.
    /// </summary>
    private static int? NextFailureCount(bool verified) {
      if (verified)
        return null;
      var count =
       cache?.wpqsdo + rsqcti.oykqsi(0)
       ?? rsqcti.oykqsi(0);
      return count;
    }

    /// <summary>
    /// Compares the stored count with limit. With no cache or no count, it returns rsqcti.oykqsi(1)
    /// != 0 without comparing.
    /// </summary>
    private static bool FailureLimitReached(int limit) {
      if (cache != null &&
       cache.wpqsdo.HasValue)
        return (cache.wpqsdo.Value <
         limit ? 1 : 0) == rsqcti.oykqsi(1);
      return rsqcti.oykqsi(1) != 0;
    }

    /// <summary>
    /// Sets the initial value of requiresServer, which Verify overwrites on its first call that
    /// passes the rsqcro.xcewxp check.
    /// </summary>
    static ServerLicenseVerifier() {
      apiUrlVariable = rsqcth.oykqsf(161094);
      defaultApiUrl = rsqcth.oykqsf(161148);
      fallbackText = rsqcth.oykqsf(161230);
      requiresServer = rsqcti.oykqsi(1) != 0;
    }
  }
}
