#region

using System;
using System.Collections.Generic;

#endregion

namespace IronPdf.Extensions
{
    /// <summary>
    /// Resolves string paths into source objects.
    /// This is the default implementation of the <see cref="IPropertyBinder">IPropertyBinder</see>
    /// interface.
    /// </summary>
    internal sealed class PropertyBinder : fvduta, IPropertyBinder
    {
        #region Fields

        private fvdutu _container;
        private fvdutw _root;
        private fvdutl _serviceProvider;

        #endregion

        #region Events

        /// <summary>
        /// Raised when a source is requested by path, so that handlers can supply it.
        /// </summary>
        public event EventHandler<fvdury> SourceChanged;

        /// <summary>
        /// Raised when a source object is requested by path and the container provides none.
        /// </summary>
        public event EventHandler<fvdurz> SourceUpdated;

        #endregion

        #region Methods

        /// <summary>
        /// Raises the <see cref="SourceChanged"/> event.
        /// </summary>
        protected void OnSourceChanged(fvdury eArgs)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            var sourceChanged = SourceChanged;

            if (sourceChanged != null)
                sourceChanged((object)this, eArgs);
        }

        internal void RaiseSourceChanged(fvdury eArgs)
        {
            OnSourceChanged(eArgs);
        }

        /// <summary>
        /// Raises the <see cref="SourceUpdated"/> event.
        /// </summary>
        protected void OnSourceUpdated(fvdurz eArgs)
        {
            // The delegate is copied to a local first, for the same reason as in OnSourceChanged.
            var sourceUpdated = SourceUpdated;

            if (sourceUpdated != null)
                sourceUpdated((object)this, eArgs);
        }

        internal void RaiseSourceUpdated(fvdurz eArgs)
        {
            OnSourceUpdated(eArgs);
        }

        #endregion

        /// <summary>
        /// Gets or sets the <see cref="fvdutu">IPropertyContainer</see> that provides 
        /// properties identification.
        /// </summary>
        public fvdutu Container { get { return _container; } set { _container = value; } }
        /// <summary>
        /// Gets or sets the root input object.
        /// </summary>
        public fvdutw Root { get { return _root; } set { _root = value; } }
        /// <summary>
        /// Gets or sets the <see cref="fvdutl"/> used to create source objects. A default one is used
        /// when none is set.
        /// </summary>
        public fvdutl ServiceProvider
        {
            // The default is fetched lazily and stored on first read, so every later read returns
            // that same instance until a setter replaces it. Assigning null brings the default
            // back on the next read.
            get { return _serviceProvider ?? (_serviceProvider = fvduuf.pyksor.pngkkf); }
            set { _serviceProvider = value; }
        }

        /// <summary>
        /// Tries to resolved a string path into a source object.
        /// </summary>
        /// <param name="path">The string path to resolve.</param>
        /// <param name="sourceType">Optional source type.</param>
        /// <param name="instance">Optional instance of the source type.</param>
        /// <returns>True when source can be resolved, False when not.</returns>
        public bool TryResolve(string path, Type sourceType = null, object instance = null)
        {
            // Any exception from Resolve, including a null path, counts as unresolved, so this
            // method returns false rather than throwing.
            try
            {
                // Try resolve source
                return Resolve(path, sourceType, instance) != null;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Resolve string path into a <see cref="fvduxy"/> source object.
        /// </summary>
        /// <param name="path">The string path to resolve.</param>
        /// <param name="sourceType">Optional source type.</param>
        /// <param name="instance">Optional instance of the source type.</param>
        /// <returns>The matching source object.</returns>
        public fvduxy Resolve(string path, Type sourceType = null, object instance = null)
        {
            // Check params
            if (path == null)
                throw new ArgumentNullException("path");

            // Create property access holder
            var holder = new PropertyAccessHolder(this, sourceType, instance);
            // Create property access path token
            var pathToken = new fvduye(holder);
            // The path is tokenized before the root is created, because the root may come from the
            // token itself.
            pathToken.ygekny(path);

            var current = _root;

            // Create new if required
            if (current == null)
            {
                // Get default source for the source type
                var serviceProvider = fvduxc.vmgfsm(sourceType);

                if (serviceProvider != null)
                {
                    // Set local
                    current = serviceProvider;
                    // When the path token already holds a source of this kind, it takes over the
                    // default's value and becomes the root in place of the default itself.
                    if (pathToken.frjksf is fvduso tokenSource)
                    {
                        tokenSource.vlfjuw = serviceProvider.vlfjuw;
                        current = pathToken.frjksf;
                    }
                }
                else
                    current = pathToken.frjksf;

                if (current == null)
                    throw fvdust.ujsqgt.lhmktx(null);
                // The created root is cached, so later calls reuse it and the sourceType passed on
                // those calls no longer picks the default root.
                _root = current;
            }

            fvduxc.vmgfsl(current);

            var parser = new fvduyg();
            var pathBytes = parser.apotum(path);
            // The path must pass the root's own check against the token before any property
            // lookup, and a rejected path throws instead of returning null.
            if (!current.quhcec(pathBytes, pathToken.frjksg))
                throw fvdust.ujsqgq.lhmktx(null);

            var provider = ServiceProvider;

            var sources = new List<fvduss>();
            var properties = fvduyb.qjfeob(pathToken.frjksi, sourceType);
            foreach (fvduxy property in properties)
            {
                fvduss s = fvduxc.vmgfsh(property, provider, sourceType, instance);
                // The first candidate whose check passes wins, and later candidates are never
                // checked. Each failure is kept so the final error can describe why nothing
                // matched.
                if (s.lhmktw()) { return property; }
                sources.Add(s);
            }

            // Exactly one candidate failed, so that candidate's own error is thrown, which keeps
            // its specific detail. Several failures are combined into one error, and zero
            // candidates falls through to the generic error below.
            if (sources.Count == 1)
                throw sources[0].lhmktx(null);

            if (sources.Count > 1)
                throw fvduxc.vmgfsk(sources);

            throw fvdust.ujsqgm.lhmktx(null);
        }

        private sealed class PropertyAccessHolder : fvduwc, fvduyd, fvdutu, fvdutt, fvduts
        {
            private PropertyBinder _binder;
            private Type _sourceType;
            private object _instance;

            public PropertyAccessHolder(PropertyBinder binder, Type sourceType, object instance)
            {
                if (binder == null)
                    throw new ArgumentNullException(nameof(binder));

                _binder = binder;
                _sourceType = sourceType;
                _instance = instance;
            }

            /// <summary>
            /// Lookup order is the container first, then the event-based lookup, and last a source
            /// created from sourcePath. The last step runs only when a source type was given, and a
            /// null result is possible.
            /// </summary>
            public fvduwb yuclps(string path, string sourcePath)
            {
                var container = _binder.Container;
                fvduwb source = container != null ? container.yuclps(path) : null;

                if (source == null)
                    source = yuclps(path);

                if (source == null && _sourceType != null)
                    source = fvduxh.cgtoeb(sourcePath, _binder.ServiceProvider, _sourceType, _instance);

                return source;
            }

            /// <summary>
            /// A set container fully replaces the base behaviour, even when it returns null.
            /// </summary>
            public override fvdusw rwulrm(string path)
            {
                var container = _binder.Container;

                if (container != null)
                    return container.rwulrm(path);

                return base.rwulrm(path);
            }

            public override fvdusx rwulrn(string path)
            {
                var container = _binder.Container;

                if (container != null)
                    return container.rwulrn(path);

                return base.rwulrn(path);
            }

            public override fvduwb yuclpt(string path)
            {
                // Handlers put their answer into the event args. With no handlers or no answer,
                // this returns whatever the args hold by default.
                var eArgs = new fvdury(path);
                _binder.RaiseSourceChanged(eArgs);
                return eArgs.jcuiig;
            }

            public override fvdutw yuclpu(string path)
            {
                fvdutw result = null;
                var container = _binder.Container;

                if (container != null)
                    result = container.kxmbzc(path);

                // The SourceUpdated event is raised only when there is no container or the
                // container returned null.
                if (result == null)
                {
                    var eArgs = new fvdurz(path);
                    _binder.RaiseSourceUpdated(eArgs);
                    result = eArgs.dnfwgd;
                }

                return result;
            }
        }
    }
}
