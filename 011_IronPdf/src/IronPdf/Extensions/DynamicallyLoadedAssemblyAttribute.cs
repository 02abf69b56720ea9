using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Base class that represents an attribute that may be attached to a dynamically loaded Assembly
    /// using Assembly.LoadFile, or other loading mechanisms.
    /// </summary>
    abstract class DynamicallyLoadedAssemblyAttribute : DynamicallyLoadedAssemblyAttributeBase
    {
        private string _fileName;
        private DateTime? _lastModifiedUtc;
        /// <summary>
        /// Gets the human-readable name for the attribute.
        /// </summary>
        /// <returns>
        /// The human-readable name for the attribute.
        /// </returns>
        public abstract string Name
        {
            get;
        }

        /// <summary>
        /// Gets the listeners that are notified by this attribute.
        /// </summary>
        /// <returns>
        /// An enumerable of the registered listeners.
        /// </returns>
        public virtual System.Collections.Generic.IEnumerable<DynamicallyLoadedAssemblyAttributeListener> Listeners
        {
            get
            {
                return _listeners;
            }
        }

        /// <summary>
        /// Gets or sets the filename of the dynamically loaded Assembly.
        /// </summary>
        /// <returns></returns>
        public virtual string FileName { get => _fileName; set => _fileName = value; }

        /// <summary>
        /// Gets or sets the last-modified date and time, in the UTC timezone, of
        /// the dynamically loaded Assembly. Reading the value notifies the listeners.
        /// </summary>
        /// <returns></returns>
        public virtual DateTime? LastModifiedUtc
        {
            get
            {
                object[] args = new object[6];
                args[0] = Name;
                args[1] = "<unreadable>";
                NotifyListeners(args);
                return _lastModifiedUtc;
            }
            set
            {
                _lastModifiedUtc = value;
            }
        }

        /// <summary>
        /// Defines the collection of listeners notified by this attribute.
        /// </summary>
        private System.Collections.Generic.List<DynamicallyLoadedAssemblyAttributeListener> _listeners = new System.Collections.Generic.List<DynamicallyLoadedAssemblyAttributeListener>();

        /// <summary>
        /// Validates the dynamically loaded assembly against the recorded last-modified time
        /// and the state of the assembly cache.
        /// </summary>
        /// <returns>
        /// <see cref="DynamicallyLoadedAssemblyStatus.Passed"/> if loading of the assembly should continue; otherwise,
        /// a value indicating the reason for failure.
        /// </returns>
        public virtual DynamicallyLoadedAssemblyStatus Validate(DynamicallyLoadedAssembliesLoader loader, System.Type attributeType, object argument)
        {
            if (!_lastModifiedUtc.HasValue) return DynamicallyLoadedAssemblyStatus.Passed;

            string directory = string.Empty;
            var cache = (DynamicallyLoadedAssemblyCache)loader.GetService(typeof(DynamicallyLoadedAssemblyCache));
            if (cache != null) directory = cache.DirectoryPath;
            string path = System.IO.Path.Combine(directory, FileName);

            try
            {
                var file = new DynamicallyLoadedAssemblyFile(path);
                if (loader.Configuration != null
                    && loader.Configuration.UseCachedAssemblies)
                {
                    var currentCache = (DynamicallyLoadedAssemblyCache)loader.GetService(typeof(DynamicallyLoadedAssemblyCache));
                    if (currentCache != null && currentCache.IsInvalidated)
                    {
                        return DynamicallyLoadedAssemblyStatus.FileRejected;
                    }
                }
                if (_lastModifiedUtc.Value < file.LastWriteTimeUtc) return DynamicallyLoadedAssemblyStatus.FileRejected;
            }
            catch (System.IO.IOException) { }

            return DynamicallyLoadedAssemblyStatus.Passed;
        }

        /// <summary>
        /// Registers a listener with this attribute.
        /// </summary>
        /// <param name="listener">
        /// The listener to register. This must not be null.
        /// </param>
        public virtual void AddListener(DynamicallyLoadedAssemblyAttributeListener listener)
        {
            if (listener == null) throw new ArgumentNullException(nameof(listener));
            _listeners.Add(listener);
        }

        /// <summary>
        /// Removes a listener from this attribute.
        /// </summary>
        /// <param name="listener">
        /// The listener to remove. This must not be null.
        /// </param>
        public virtual void RemoveListener(DynamicallyLoadedAssemblyAttributeListener listener)
        {
            if (listener == null) throw new ArgumentNullException(nameof(listener));
            _listeners.Remove(listener);
        }

        /// <summary>
        /// Notifies each of the listeners in this instance's <see cref="Listeners"/> collection.
        /// </summary>
        /// <param name="args">
        /// The arguments passed to each listener.
        /// </param>
        public virtual void NotifyListeners(params object[] args)
        {
            foreach (var listener in _listeners) listener.Notify(this, args);
        }
    }
}
