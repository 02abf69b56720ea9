/*
 * Fluent extension methods that attach owned child objects to an AbstractObjectModel and set
 * license and settings values on it. Each setter checks its arguments, then obtains a LicenseModel
 * or SettingsModel through GetOwned and writes into it. Each method returns the same object, so
 * calls can be chained. AddOwned appends to the model's childObjects list and rejects any instance
 * already present there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IronPdf;


namespace IronPdf.Extensions
{
    static partial class ObjectModelExtensions
    {
        /// <summary>
        /// Items are checked and appended one at a time, so if a later item is a duplicate, the
        /// earlier items from the same call stay added when the ArgumentException is thrown.
        /// </summary>
        public static TheObjectModel AddOwned<TheObjectModel>(this TheObjectModel obj, params IOwnedCollectionWrappedObject[] owned) where TheObjectModel : AbstractObjectModel
        {
            if (obj is null) {
                throw new System.ArgumentNullException("obj");
            }
            if (owned is null) {
                throw new System.ArgumentNullException("owned");
            }
            foreach (var item in owned)
            {
                // Duplicates are matched by reference, not by Equals. Passing the same instance
                // twice in one call makes the second occurrence throw, because the first was
                // already appended.
                IOwnedCollectionWrappedObject existing = obj.childObjects.FirstOrDefault((IOwnedCollectionWrappedObject x) => (ReferenceEquals(x, item)));
                if (!(existing is null)) {
                    throw new System.ArgumentException("cannot add owned element more than once");
                }
                obj.childObjects.Add(item);
            }
            return obj;
        }

        public static TheObjectModel WithLicense<TheObjectModel>(this TheObjectModel obj, string enterpriseLicenseKey, string password = "", System.Nullable<System.DateTime> date = null) where TheObjectModel : AbstractObjectModel
        {
            if (obj is null) {
                throw new System.ArgumentNullException("obj");
            }
            if (enterpriseLicenseKey is null) {
                throw new System.ArgumentNullException("enterpriseLicenseKey");
            }
            LicenseModel model = GetOwned<LicenseModel>(obj);
            // Password and Date are written even at their defaults, so calling this again with
            // only a key resets a previously set password to empty and the date to null.
            model.Key = enterpriseLicenseKey;
            model.Password = password;
            model.Date = date;
            return obj;
        }

        public static TheObjectModel WithTimeout<TheObjectModel>(this TheObjectModel obj, System.Nullable<System.TimeSpan> timespan) where TheObjectModel : AbstractObjectModel
        {
            if (obj is null) {
                throw new System.ArgumentNullException("obj");
            }
            // A null timespan returns before GetOwned is called, so any timeout set earlier is
            // kept.
            if (!timespan.HasValue) {
                return obj;
            }
            SettingsModel model = GetOwned<SettingsModel>(obj);
            model.Timeout = timespan;
            return obj;
        }

        public static TheObjectModel WithFontSize<TheObjectModel>(this TheObjectModel obj, System.Nullable<int> fontSizeInPt) where TheObjectModel : AbstractObjectModel
        {
            if (obj is null) {
                throw new System.ArgumentNullException("trueType");
            }
            // GetValueOrDefault gives 0 for null, so the HasValue term stops null from throwing.
            // For example, null passes, 0 throws and 12 passes.
            if ((fontSizeInPt.GetValueOrDefault() < 1) & fontSizeInPt.HasValue) {
                throw new System.ArgumentOutOfRangeException("fontSizeInPt");
            }
            if (!fontSizeInPt.HasValue) {
                return obj;
            }
            SettingsModel model = GetOwned<SettingsModel>(obj);
            model.FontSize = fontSizeInPt;
            return obj;
        }

        public static TheObjectModel WithLimit<TheObjectModel>(this TheObjectModel obj, System.Nullable<int> limit) where TheObjectModel : AbstractObjectModel
        {
            if (obj is null) {
                throw new System.ArgumentNullException("obj");
            }
            // This uses the same rule as font size: a set value below 1 is rejected, while null
            // returns below without touching SettingsModel.
            if ((limit.GetValueOrDefault() < 1) & limit.HasValue) {
                throw new System.ArgumentOutOfRangeException(nameof(limit));
            }
            if (!limit.HasValue) {
                return obj;
            }
            SettingsModel model = GetOwned<SettingsModel>(obj);
            model.Limit = limit;
            return obj;
        }
    }
}
