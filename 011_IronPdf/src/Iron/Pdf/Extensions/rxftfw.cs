/*
 * Holds the process-wide license key and validates it for a product. ddwecs finds a key in this
 * order: the assigned key, a per-product cache, then configuration read through ddwecn. ddwecm
 * then runs ordered checks on it: emptiness, product state, format, development key, restrictions,
 * license store and signature. The keyChanged flag is set by the jcfslg setter and rewritten after
 * a full ddwecm run, and ddwecl reads it under syncRoot. jcfslf short-circuits validation and
 * development detection. The ddwecu to ddwedb helpers wrap rxfswz validator calls on an rxftgq
 * parsed from the key.
 */
using IronSoftware;
using IronSoftware.Exceptions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Iron.Pdf.Extensions;

internal static class rxftfw
{
    /// <summary>
    /// Maps a product's ooaqxr to the key found for it. An empty entry is stored before searching,
    /// so a product whose settings held nothing later gets the empty string rather than null.
    /// </summary>
    private static readonly Dictionary<string, string> keyCache = new Dictionary<string, string>();

    /// <summary>
    /// Written by the jcfslg setter when the key actually changes and again at the end of ddwecm.
    /// ddwecl may return on it alone.
    /// </summary>
    private static bool keyChanged = rxftii.vxfsqx(1) != 0;

    private static readonly object syncRoot = new object();

    /// <summary>
    /// Shared by all products: either assigned through jcfslg or adopted by ddwecs from
    /// configuration.
    /// </summary>
    private static string currentKey;

    private static bool overrideFlag = rxftii.vxfsqx(1) != 0;

    /// <summary>
    /// When set, ddwecl, ddwecm and ddwecp return without any checking, and ddwecq throws instead
    /// of validating.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static bool jcfslf
    {
        get
        {
            return overrideFlag;
        }

        set
        {
            overrideFlag = value;
        }
    }

    public static string jcfslg
    {
        get
        {
            return currentKey;
        }

        set
        {
            {
                // Only a different value touches keyChanged, so reassigning the same key does not
                // disturb it.
                if (currentKey != value)
                {
                    keyChanged = rxftii.vxfsqx(1) != 0;
                    currentKey = value;
                }
            }
        }
    }

    /// <summary>
    /// Quick query. The override flag is tested first, then keyChanged under the lock. Only then
    /// does ddwecm run on the key from ddwecs, which may be null.
    /// </summary>
    public static bool ddwecl(rxfsws product)
    {
        if (jcfslf) return rxftii.vxfsqx(1) != 0;
        { lock (syncRoot) { if (keyChanged) return rxftii.vxfsqx(0) != 0; } }
        return ddwecm(product, ddwecs(product), out _);
    }

    /// <summary>
    /// Each Check helper fills message and returns a flag. ddwecm stops at the first helper whose
    /// flag is set, so later checks see only keys the earlier ones left undecided.
    /// </summary>
    public static bool ddwecm(rxfsws product, string licenseKey, out string message)
    {
        {
            if (jcfslf)
            {
                message = rxftih.vxfsqu(136790);
                return rxftii.vxfsqx(1) != 0;
            }

            // A null key from ddwecs is handled here, before any helper tries to parse it.
            if (CheckKeyEmpty(licenseKey, product, out message)) return rxftii.vxfsqx(1) != 0;
            if (CheckProductState(product, out message)) return rxftii.vxfsqx(1) != 0;
            if (CheckKeyFormat(licenseKey, product, out message)) return rxftii.vxfsqx(1) != 0;
            if (CheckDevelopmentKey(licenseKey, out message)) return rxftii.vxfsqx(1) != 0;
            if (CheckKeyRestrictions(licenseKey, product, out message)) return rxftii.vxfsqx(1) != 0;
            if (CheckKeyWithLicenseStore(licenseKey, product, out message)) return rxftii.vxfsqx(1) != 0;
            if (CheckKeySignature(licenseKey, product, out message)) return rxftii.vxfsqx(1) != 0;
            // Reached only when no check ended the call. This is the only place ddwecm rewrites
            // keyChanged.
            keyChanged = rxftii.vxfsqx(0) != 0;
        } return rxftii.vxfsqx(0) != 0;
    }

    /// <summary>
    /// Looks a setting up through rxfswu.dsdkvq under up to three spellings: as given, lower-cased,
    /// and with one character replaced. The first non-blank value wins. Any exception is logged and
    /// yields null.
    /// </summary>
    public static string? ddwecn(string? settingName, Assembly assembly)
    {
        try
        {
            {
                var reader = new rxfswu();
                string? value;
                // The body runs once. The break after the third lookup returns that result even
                // when it is blank.
                while (-38 > -100)
                {
                    value = reader.dsdkvq(settingName!, assembly);
                    if (!string.IsNullOrWhiteSpace(value)) return value;
                    // A null name that reaches this line throws on ToLowerInvariant and ends in
                    // the catch, returning null.
                    value = reader.dsdkvq(settingName!.ToLowerInvariant(), assembly);
                    if (!string.IsNullOrWhiteSpace(value)) return value;
                    value = reader.dsdkvq(settingName!.Replace((char)rxftii.vxfsqx(90), (char)rxftii.vxfsqx(175)), assembly);
                    break;
                }

                return value;
            }
        }
        catch (Exception exception)
        {
            IronSoftware.Logger.Log(rxftih.vxfsqu(137137), exception, (ConsoleColor)rxftii.vxfsqx(19));
        }

        return null;
    }

    [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
    public static bool ddweco()
    {
        return ddwecp();
    }

    public static bool ddwecp()
    {
        // Development detection defers to rxftgs.rolsbd unless the override flag is set.
        if (!jcfslf) return rxftgs.rolsbd();
        return rxftii.vxfsqx(1) != 0;
    }

    public static void ddwecq(rxfsws product, string? licenseKey = null)
    {
        if (jcfslf) throw new LicensingException(product);
        // An explicit non-blank key is used as given. Otherwise the key is resolved by ddwecs.
        string? key = string.IsNullOrWhiteSpace(licenseKey) ? ddwecs(product) : licenseKey;
        // A rejected key throws with ddwecm's message, or with an empty message when none was set.
        if (!ddwecm(product, key!, out string? message)) throw new LicensingException(message ?? "");
    }

    /// <summary>
    /// Returns the expiry read by rxftgq.xjpmbu. A blank key, or any exception while reading it,
    /// gives null.
    /// </summary>
    public static DateTime? ddwecr(string licenseKey)
    {
        {
            if (string.IsNullOrWhiteSpace(licenseKey)) return null;
            DateTime? expiry;
            try
            {
                expiry = rxftgq.xjpmbu(licenseKey);
            }
            catch
            {
                DateTime? none;
                none = null;
                expiry = none;
            }

            return expiry;
        }
    }

    public static string? ddwecs(rxfsws product)
    {
        // Trimming makes a key of only spaces count as absent, so resolution falls through to the
        // cache and settings.
        string? licenseKey = (jcfslg ?? "").Trim();
        if (licenseKey != null && licenseKey != "")
        {
            IronSoftware.Logger.Log(rxftih.vxfsqu(137212), (ConsoleColor)rxftii.vxfsqx(8));
            return licenseKey;
        }

        // Because the placeholder is added before searching, a failed search is not repeated. The
        // next call for that product returns "" at once.
        if (keyCache.ContainsKey(product.ooaqxr)) return keyCache[product.ooaqxr];
        keyCache.Add(product.ooaqxr, "");

        // The product-specific setting name is the product's ooaqxr plus a fixed suffix. A general
        // name is tried only if this finds nothing.
        string settingName = string.Concat(product.ooaqxr, rxftih.vxfsqu(136997));
        licenseKey = ddwecn(settingName, product.ooaqxp);
        if (licenseKey != null && licenseKey != "")
        {
            keyCache[product.ooaqxr] = licenseKey;
            // Adopting the found key through jcfslg marks it as changed when it differs from the
            // current one, which ddwecl consults.
            jcfslg = licenseKey;
            IronSoftware.Logger.Log(rxftih.vxfsqu(137038), (ConsoleColor)rxftii.vxfsqx(8));
            return licenseKey;
        }

        settingName = rxftih.vxfsqu(137075);
        licenseKey = ddwecn(settingName, product.ooaqxp);
        if (licenseKey != null && licenseKey != "")
        {
            keyCache[product.ooaqxr] = licenseKey;
            jcfslg = licenseKey;
            IronSoftware.Logger.Log(rxftih.vxfsqu(137360), (ConsoleColor)rxftii.vxfsqx(8));
            return licenseKey;
        }

        return null;
    }

    /// <summary>
    /// Trial check backed by an rxftgg record loaded by rxfthq for the product's ooaqxr and
    /// rxftgj.rjnokx(). A missing record, or one without an expiry, gets an expiry of now plus
    /// days, is saved with hjdjpo, and the method returns at once.
    /// </summary>
    public static bool ddwect(rxfsws product, int days)
    {
        DateTime now;
        TimeSpan remaining;
        rxftgg? trial = rxfthq<rxftgg>.hjdjpm(product.ooaqxr ?? "", rxftgj.rjnokx());
        DateTime? expiry;
        if (trial == null)
        {
            trial = new rxftgg();
            trial.dpueqh = rxftgj.rjnokx();
            trial.xnjvif = product.ooaqxr;
            now = DateTime.UtcNow;
            trial.dpueqi = now.AddDays(days);
            trial.hjdjpo();
            return rxftii.vxfsqx(1) != 0;
        }

        expiry = trial.dpueqi;
        if (!expiry.HasValue)
        {
            now = DateTime.UtcNow;
            trial.dpueqi = now.AddDays(days);
            trial.hjdjpo();
            return rxftii.vxfsqx(1) != 0;
        }

        expiry = trial.dpueqi;
        DateTime expiryDate = expiry.Value.Date;
        now = DateTime.UtcNow;
        // Both sides are truncated to dates, so an expiry at 23:00 three days ahead counts as 3
        // whole days whatever the current time.
        remaining = expiryDate - now.Date;
        return (remaining.TotalDays <= rxftii.vxfsra(8) ? 0 : 1) == rxftii.vxfsqx(1);
    }

    /// <summary>
    /// Runs four rxfswz checks in order and stops at the first failure. Each helper parses the key
    /// again. The last two get fixed messages because their validator calls return only a boolean.
    /// </summary>
    internal static bool ddwecu(string licenseKey, rxfsws product, out string? message)
    {
        if (!ddwecy(licenseKey, product, out message)) return rxftii.vxfsqx(1) != 0;
        if (!ddwecz(licenseKey, product, out message)) return rxftii.vxfsqx(1) != 0;
        {
            if (!ddweda(licenseKey, product))
            {
                message = rxftih.vxfsqu(137574);
                return rxftii.vxfsqx(1) != 0;
            }
        }
        {
            if (!ddwedb(licenseKey, product))
            {
                message = rxftih.vxfsqu(137960);
                return rxftii.vxfsqx(1) != 0;
            }
        }
        message = null;
        return rxftii.vxfsqx(0) != 0;
    }

    /// <summary>
    /// Uses the same pattern as ddwecu but with one validator instance. Messages for the
    /// boolean-only checks are formatted for the product by rxftgk.tsrkwh.
    /// </summary>
    internal static bool ddwecv(string licenseKey, rxfsws product, out string? message)
    {
        var key = new rxftgq(licenseKey, product);
        rxfswz validator;
        validator = new rxfswz(key);
        if (!validator.dlpaih(product, out message)) return rxftii.vxfsqx(1) != 0;
        if (!validator.dlpaij(product, out message)) return rxftii.vxfsqx(1) != 0;
        if (!validator.dlpail())
        {
            string? text;
            text = rxftih.vxfsqu(137845);
            message = rxftgk.tsrkwh(product, text);
            return rxftii.vxfsqx(1) != 0;
        }

        if (!validator.dlpain())
        {
            string? text;
            text = rxftih.vxfsqu(138231);
            message = rxftgk.tsrkwh(product, text);
            return rxftii.vxfsqx(1) != 0;
        }

        message = null;
        return rxftii.vxfsqx(0) != 0;
    }

    /// <summary>
    /// Takes a product code from one segment of the key split on a single separator, wraps it in an
    /// rxftgp product, and validates with ddwecv, discarding the message.
    /// </summary>
    internal static bool ddwecw(string? licenseKey)
    {
        if (licenseKey == null || licenseKey == "" ? (byte)rxftii.vxfsqx(0) != 0 : (byte)rxftii.vxfsqx(1) != 0) return rxftii.vxfsqx(1) != 0;
        var separators = new char[rxftii.vxfsqx(0)];
        separators[rxftii.vxfsqx(1)] = (char)rxftii.vxfsqx(90);
        string productCode = licenseKey.Split(separators)[rxftii.vxfsqx(1)];
        rxfsws product = new rxftgp(productCode);
        return ddwecv(licenseKey, product, out _);
    }

    /// <summary>
    /// Failure yields an rxftgv carrying ddwecv's message. Success carries the value of xjpmbv from
    /// a freshly parsed rxftgq.
    /// </summary>
    internal static rxftgv ddwecx(string licenseKey, rxfsws product, out string? message)
    {
        {
            if (!ddwecv(licenseKey, product, out message)) return new rxftgv() { dxkmsh = rxftii.vxfsqx(1) != 0, dxkmsg = message };
        } return new rxftgv() { dxkmsh = rxftii.vxfsqx(0) != 0, dxkmsi = new rxftgq(licenseKey, product).xjpmbv() };
    }

    internal static bool ddwecy(string licenseKey, rxfsws product, out string? message)
    {
        var key = new rxftgq(licenseKey, product);
        rxfswz validator;
        validator = new rxfswz(key);
        if (!validator.dlpaig(product, out message)) return rxftii.vxfsqx(1) != 0;
        message = null;
        return rxftii.vxfsqx(0) != 0;
    }

    internal static bool ddwecz(string licenseKey, rxfsws product, out string? message)
    {
        var key = new rxftgq(licenseKey, product);
        rxfswz validator;
        validator = new rxfswz(key);
        if (!validator.dlpaii(product, out message)) return rxftii.vxfsqx(1) != 0;
        message = null;
        return rxftii.vxfsqx(0) != 0;
    }

    internal static bool ddweda(string licenseKey, rxfsws product)
    {
        var key = new rxftgq(licenseKey, product);
        rxfswz validator;
        validator = new rxfswz(key);
        // The validator receives the product's ooaqxq together with the product itself.
        return validator.dlpaik(product.ooaqxq, product);
    }

    internal static bool ddwedb(string licenseKey, rxfsws product)
    {
        var key = new rxftgq(licenseKey, product);
        rxfswz validator;
        validator = new rxfswz(key);
        return validator.dlpaim(product.ooaqxq, product);
    }

    internal static void ddwedc(string licenseKey, rxfsws product)
    {
        // ddwedc and ddwedd both delegate the same way to rxftfy.vhafwn.
        rxftfy.vhafwn(licenseKey, product);
    }

    internal static void ddwedd(string licenseKey, rxfsws product)
    {
        rxftfy.vhafwn(licenseKey, product);
    }

    /// <summary>
    /// Only null or "" is caught here; a whitespace-only key passes on to later checks. The message
    /// comes from rxftgk.tsrkwg.
    /// </summary>
    private static bool CheckKeyEmpty(string? licenseKey, rxfsws product, out string? message)
    {
        if (licenseKey == null || licenseKey == "" ? (byte)rxftii.vxfsqx(0) != 0 : (byte)rxftii.vxfsqx(1) != 0)
        {
            message = rxftgk.tsrkwg(product);
            return rxftii.vxfsqx(0) != 0;
        }

        message = null;
        return rxftii.vxfsqx(1) != 0;
    }

    private static bool CheckProductState(rxfsws product, out string? message)
    {
        return (rxftfz.vgqifs(product, out message) ? 1 : 0) == rxftii.vxfsqx(1);
    }

    private static bool CheckKeyWithLicenseStore(string licenseKey, rxfsws product, out string? message)
    {
        message = null;
        try
        {
            // A rejection from rxftfz.vgqift without its own message gets the generic invalid-key
            // text for the product.
            if (!rxftfz.vgqift(licenseKey, product, out message))
            {
                if (message == null) message = BuildInvalidKeyMessage(product);
                return rxftii.vxfsqx(0) != 0;
            }
        }
        catch (LicensingException exception)
        {
            // The exception text is folded into the generic message as detail.
            if (message == null) message = BuildInvalidKeyMessage(product, exception.Message);
            return rxftii.vxfsqx(0) != 0;
        }

        return rxftii.vxfsqx(1) != 0;
    }

    private static bool CheckDevelopmentKey(string licenseKey, out string? message)
    {
        bool isDevelopment = ddwecp();
        // Affects only keys that rxftgq.xjpmbs recognises, and only outside a detected development
        // environment. The message depends on that detection result.
        if (rxftgq.xjpmbs(licenseKey) && !isDevelopment)
        {
            message = rxftgk.tsrkwl(isDevelopment);
            return rxftii.vxfsqx(0) != 0;
        }

        message = null;
        return rxftii.vxfsqx(1) != 0;
    }

    private static bool CheckKeyFormat(string? licenseKey, rxfsws product, out string? message)
    {
        // The message from rxftga.horlee is passed through as is.
        if (rxftga.horlee(licenseKey, product, out message)) return rxftii.vxfsqx(0) != 0;
        return rxftii.vxfsqx(1) != 0;
    }

    private static bool CheckKeySignature(string licenseKey, rxfsws product, out string? message)
    {
        message = null;
        try
        {
            // Both rxfsxa.jllfbq and rxftex.otidbw must accept the key. The second check is not
            // run when the first rejects.
            if (!rxfsxa.jllfbq(licenseKey, product, out message) || !rxftex.otidbw(licenseKey, product))
            {
                if (message == null) message = BuildInvalidKeyMessage(product);
                return rxftii.vxfsqx(0) != 0;
            }
        }
        catch (LicensingException exception)
        {
            if (message == null) message = BuildInvalidKeyMessage(product, exception.Message);
            return rxftii.vxfsqx(0) != 0;
        }

        return rxftii.vxfsqx(1) != 0;
    }

    private static bool CheckKeyRestrictions(string licenseKey, rxfsws product, out string? message)
    {
        {
            try
            {
                // rxfsyt.rjcgnm signals a violation only by throwing LicensingException, whose
                // message is passed up unchanged.
                rxfsyt.rjcgnm(licenseKey, product);
            }
            catch (LicensingException exception)
            {
                message = exception.Message;
                return rxftii.vxfsqx(0) != 0;
            }
        }
        message = null;
        return rxftii.vxfsqx(1) != 0;
    }

    private static string BuildInvalidKeyMessage(rxfsws product, string detail = "")
    {
        // A non-blank detail is placed between two fixed fragments before formatting, and a blank
        // detail adds nothing. For example, "expired" becomes prefix + "expired" + suffix.
        string text = string.IsNullOrWhiteSpace(detail) ? "" : rxftih.vxfsqu(138337) + detail + rxftih.vxfsqu(138699);
        return rxftgk.tsrkwh(product, text);
    }
}
