/*
 * Runs a license check through ywnebi and, when a ywndyz cache is available from the service
 * lookup, records each outcome in it; without a cache the check runs directly against wukanv.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class ywnedl : ywnedi
    {
        public override ywnedf jcltul (string licenseKey, ywneai licenseSettings, Type cachedType, object cachedData)
        {
            ywnebi impl = new ywnebi ();
            impl.mopajx = licenseSettings;
            var cache = (ywndyz) ywneaw.nqudsl.ykbnpc (typeof (ywndyz));
            if (cache == default)
            {
                impl.mopajv = wukanv;
                return impl.pttakt (licenseKey, cachedType, cachedData);
            }
            return HandleCacheLicenseCheck (impl, cache, licenseKey, cachedType, cachedData);
        }
        ywnedf HandleCacheLicenseCheck (ywnebi LicenseCheckImpl, ywndyz cache, string licenseKey, Type cachedType, object cachedData)
        {
            var key = cache.tmbhsh (licenseKey);
            // The check's mopajv becomes a ywndzv that pairs wukanv with the cache key derived
            // from the license key.
            LicenseCheckImpl.mopajv = new ywndzv (wukanv, key);
            try
            {
                var value = LicenseCheckImpl.pttakt (licenseKey, cachedType, cachedData);
                // A default result is returned but not stored in the cache.
                if (value != default)
                    cache.tmbhsi (key, value);
                return value;
            }
            catch (Exception ex)
            {
                // The failure is recorded under the same key, and the bare throw rethrows it with
                // its original stack trace.
                cache.tmbhsj (key, ex);
                throw;
            }
        }
    }
}
