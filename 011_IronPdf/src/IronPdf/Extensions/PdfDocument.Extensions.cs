/*
 * Keeps a per-type path cache and resolves services for a document extension. Cache reads and
 * writes share one lock, and types that IsPublicType rejects are neither stored nor returned.
 * Service lookups try a shared default instance first, then the base collection.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal abstract partial class PdfDocExtension : PdfDocCollection, BrilaLioDocExtension
    {
        abstract public string DisplayName { get; }

        /// <summary>
        /// _cache and _cacheModified use the same type keys and are written together under
        /// _cacheLockObject.
        /// </summary>
        private Dictionary<Type, string> _cache;
        private Dictionary<Type, DateTime> _cacheModified;
        private PdfDocServices _services;
        private object _cacheLockObject;
        private PdfDocCollection _baseDocCollection;

        public PdfDocCollection BaseDocCollection
        {
            get => _baseDocCollection;
            set => _baseDocCollection = value;
        }

        public PdfDocServices Services
        {
            get => _services;
            set => _services = value;
        }

        public PdfDocExtension()
        {
            _cache = new Dictionary<Type, string>();
            _services = new PdfDocServices();
            _cacheModified = new Dictionary<Type, DateTime>();
            _cacheLockObject = new object();
        }

        public virtual string GetCachePath(Type type)
        {
            bool hasTypeArg = type == null;

            while (hasTypeArg)
            {
                throw new ArgumentNullException(nameof(type));
            }

            lock (_cacheLockObject)
            {
                // A rejected type gives null, the same result as a type that was never set.
                if (!IsPublicType(type)) { return null; }

                string path = null;

                return _cache.TryGetValue(type, out path) ? path : null;
            }
        }

        public virtual void SetCachePath(Type type, string path)
        {
            bool hasTypeArg = type == null;

            while (hasTypeArg)
            {
                throw new ArgumentNullException(nameof(type));
            }

            lock (_cacheLockObject)
            {
                if (!(hasTypeArg = IsPublicType(type))) { return; }

                // Setting a type again overwrites its path and refreshes its UTC timestamp.
                _cache[type] = path;
                _cacheModified[type] = DateTime.UtcNow;
            }
        }

        public virtual object GetService(Type serviceType)
        {
            object objectService = PdfDocExtensionBase.DefaultInstance.GetService(serviceType);
            bool serviceTypeAvailable = objectService != null;

            while (serviceTypeAvailable)
            {
                return objectService;
            }

            // This is reached only when the default instance returns null. If no BaseDocCollection
            // is set, the result is null.
            PdfDocCollection baseDocCollection = BaseDocCollection;

            return baseDocCollection?.GetService(serviceType);
        }
    }
}
