/*
 * Loads an extension from source text. A parser walks the source through a private resolver, which
 * asks a pluggable IExtensionResolver first and then the SourceResolving or ModuleResolving
 * events. After parsing, Load picks a module (the one already set, else the parser's), feeds it
 * the encoded source and references, and returns the first entry for the requested type that
 * passes validation. The resolver holds the loader, type and state, so every lookup during one
 * parse sees the same context. The events use lock-free add and remove, and Load reads and writes
 * the shared module field.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Text;
    using System.Collections.Generic;

    internal sealed class ExtensionLoader : IExtensionLoader, IExtensionLoaderEvents
    {
        /// <summary>
        /// Optional; when null, lookups in ContextResolver go to the base resolver or to the events
        /// instead.
        /// </summary>
        private IExtensionResolver resolver;
        private IExtensionModule module;
        /// <summary>
        /// Null until it is set or first read through Options, which then fills it from
        /// ExtensionDefaults.
        /// </summary>
        private ExtensionOptions options;
        private System.EventHandler<SourceResolveEventArgs> sourceResolving;
        private System.EventHandler<ModuleResolveEventArgs> moduleResolving;

        public event System.EventHandler<SourceResolveEventArgs> SourceResolving
        {
            add
            {
                System.EventHandler<SourceResolveEventArgs> tmp;
                System.EventHandler<SourceResolveEventArgs> handler2 = sourceResolving;
                // Retry loop: combine onto the snapshot and publish only if the field still holds
                // that snapshot. If another thread changed it meanwhile, CompareExchange returns
                // the newer list and the loop rebuilds from it, so no subscription is lost.
                do
                {
                    tmp = handler2;
                    System.EventHandler<SourceResolveEventArgs> combined = (System.EventHandler<SourceResolveEventArgs>) System.Delegate.Combine(tmp, value);
                    handler2 = System.Threading.Interlocked.CompareExchange(ref sourceResolving, combined, tmp);
                } while ((object) handler2 != (object) tmp);
            }

            remove
            {
                System.EventHandler<SourceResolveEventArgs> tmp;
                System.EventHandler<SourceResolveEventArgs> handler2 = sourceResolving;
                // Same retry as add; Delegate.Remove yields null once the last handler is gone,
                // and the event is then not raised.
                do
                {
                    tmp = handler2;
                    System.EventHandler<SourceResolveEventArgs> removed = (System.EventHandler<SourceResolveEventArgs>) System.Delegate.Remove(tmp, value);
                    handler2 = System.Threading.Interlocked.CompareExchange(ref sourceResolving, removed, tmp);
                } while ((object) handler2 != (object) tmp);
            }
        }

        protected void OnSourceResolving(SourceResolveEventArgs e)
        {
            // Copying to a local stops a concurrent removal to null from striking between the null
            // check and the call.
            var handler = sourceResolving;
            if (handler != null)
                handler(this, e);
        }

        internal void RaiseSourceResolving(SourceResolveEventArgs e)
        {
            OnSourceResolving(e);
        }

        public event System.EventHandler<ModuleResolveEventArgs> ModuleResolving
        {
            add
            {
                System.EventHandler<ModuleResolveEventArgs> tmp;
                System.EventHandler<ModuleResolveEventArgs> handler2 = moduleResolving;
                do
                {
                    tmp = handler2;
                    System.EventHandler<ModuleResolveEventArgs> combined = (System.EventHandler<ModuleResolveEventArgs>) System.Delegate.Combine(tmp, value);
                    handler2 = System.Threading.Interlocked.CompareExchange(ref moduleResolving, combined, tmp);
                } while ((object) handler2 != (object) tmp);
            }

            remove
            {
                System.EventHandler<ModuleResolveEventArgs> tmp;
                System.EventHandler<ModuleResolveEventArgs> handler2 = moduleResolving;
                do
                {
                    tmp = handler2;
                    System.EventHandler<ModuleResolveEventArgs> removed = (System.EventHandler<ModuleResolveEventArgs>) System.Delegate.Remove(tmp, value);
                    handler2 = System.Threading.Interlocked.CompareExchange(ref moduleResolving, removed, tmp);
                } while ((object) handler2 != (object) tmp);
            }
        }

        protected void OnModuleResolving(ModuleResolveEventArgs e)
        {
            var handler = moduleResolving;
            if (handler != null)
                handler(this, e);
        }

        internal void RaiseModuleResolving(ModuleResolveEventArgs e)
        {
            OnModuleResolving(e);
        }

        public IExtensionResolver Resolver
        {
            get { return resolver; }
            set { resolver = value; }
        }

        public IExtensionModule Module
        {
            get { return module; }
            set { module = value; }
        }

        public ExtensionOptions Options
        {
            get
            {
                var tmp = options;
                // Only a null field triggers the fallback; the default is stored, so later reads
                // return it without asking ExtensionDefaults again.
                if (tmp == null)
                    options = ExtensionDefaults.Instance.Options;
                return options;
            }

            set { options = value; }
        }

        public bool TryLoad(string source, System.Type type = null, object state = null)
        {
            try
            {
                // Any exception from Load, including the ArgumentNullException for a null source,
                // becomes false.
                return Load(source, type, state) != null;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public ExtensionEntry Load(string source, System.Type type = null, object state = null)
        {
            if ((source == null))
                throw new System.ArgumentNullException("source");
            // The resolver carries this loader plus type and state, so lookups during Parse can
            // reach Resolver, the events and Options.
            var wrapper = new ExtensionParser(new ContextResolver(this, type, state));
            wrapper.Parse(source);
            // A module already set on the loader takes priority over the one the parser found.
            var current = Module;
            if (current == null)
                current = wrapper.Module;
            if ((current == null))
                throw ExtensionErrors.ModuleNotFound.CreateException(null);
            // The parser's module replaces the stored one after current has been chosen, so the
            // next Load sees it through Module.
            module = wrapper.Module;

            var encoder = new SourceEncoder();
            // The module receives the source as SourceEncoder bytes together with the references
            // the parser gathered; a false result aborts before any entry is checked.
            byte[] data = encoder.GetBytes(source);
            ExtensionValidator.EnsureCompatible(current, type);
            if (!current.Load(data, wrapper.References))
                throw ExtensionErrors.LoadFailed.CreateException(null);

            var currentOptions = Options;
            var failures = new List<ValidationResult>();
            // Entries are tried in the filter's order and the first valid one wins. For example,
            // if A and B match the type and A fails while B passes, B is returned and A's failure
            // is dropped.
            foreach (ExtensionEntry entry in ExtensionFilter.ForType(wrapper.Entries, type))
            {
                var result = ExtensionValidator.Check(entry, currentOptions, type, state);
                if (result.IsValid)
                    return entry;
                failures.Add(result);
            }

            // With no valid entry, the error depends on how many entries were checked: one failure
            // rethrows its own exception, several become an aggregate, and zero matching entries
            // give NoEntryFound.
            if (failures.Count == 1)
                throw failures[0].CreateException(null);
            if (failures.Count > 1)
                throw ExtensionValidator.CreateAggregateException(failures);
            throw ExtensionErrors.NoEntryFound.CreateException(null);
        }

        public ExtensionLoader()
        {
        }

        /// <summary>
        /// Bridges the parser to the loader's Resolver and events, keeping the type and state of
        /// one Load call.
        /// </summary>
        private sealed class ContextResolver : ExtensionResolverBase, IContextResolver, IExtensionResolver, ISourceResolver, IModuleResolver
        {
            private ExtensionLoader loader;
            private System.Type type;
            private object state;

            public ContextResolver(ExtensionLoader owner, System.Type targetType, object targetState)
            {
                if ((owner == null))
                    throw new System.ArgumentNullException("requestContext");
                loader = owner;
                type = targetType;
                state = targetState;
            }

            /// <summary>
            /// Tries the custom resolver first, then the inherited single-argument lookup. Only if
            /// both give null and a type was supplied does it build a source from the raw text with
            /// the loader's options.
            /// </summary>
            public ExtensionSource ResolveSource(string name, string source)
            {
                var custom = loader.Resolver;
                ExtensionSource result = custom != null ? custom.ResolveSource(name) : null;
                if (result == null)
                    result = ResolveSource(name);
                if (result != null)
                    return result;
                if (type != null)
                    return ExtensionSourceFactory.Create(source, loader.Options, type, state);
                return result;
            }

            public override ExtensionStream ResolveStream(string name)
            {
                var custom = loader.Resolver;
                // A custom resolver fully replaces the base lookup here, even when it returns
                // null.
                if ((custom != null))
                {
                    return custom.ResolveStream(name);
                }

                return base.ResolveStream(name);
            }

            public override ExtensionReader ResolveReader(string name)
            {
                var custom = loader.Resolver;
                // Same rule as ResolveStream: while a Resolver is set, the base reader lookup is
                // not used.
                if ((custom != null))
                {
                    return custom.ResolveReader(name);
                }

                return base.ResolveReader(name);
            }

            public override ExtensionSource ResolveSourceCore(string name)
            {
                var eventArgs = new SourceResolveEventArgs(name);
                // Handlers share one args object and set Result; whatever it holds after all of
                // them ran is returned.
                loader.RaiseSourceResolving(eventArgs);
                return eventArgs.Result;
            }

            public override IExtensionModule ResolveModuleCore(string name)
            {
                IExtensionModule result = null;
                var custom = loader.Resolver;
                if ((custom != null))
                {
                    result = custom.ResolveModule(name);
                }

                // The ModuleResolving event is raised only when there is no Resolver or it
                // returned null.
                if (result != null)
                    return result;

                var eventArgs = new ModuleResolveEventArgs(name);
                loader.RaiseModuleResolving(eventArgs);
                result = eventArgs.Module;
                return result;
            }
        }
    }
}
