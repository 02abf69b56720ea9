/*
 * Resolves a text pattern to one ExtensionFunction. Resolve parses the pattern through a
 * PatternParser whose factory first asks the configured ExtensionFactory for functions and
 * components, and raises FunctionRegistered or ComponentRegistered so subscribers can fill in the
 * event args when that factory is absent or returns null. The chosen component is validated and
 * checked for support. Candidates are then tried against the binder, and the first that matches is
 * returned. Any failure surfaces as an exception, which IsRegistered turns into false.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionRegistry : IExtensionRegistry, IExtensionResolver
    {
        /// <summary>
        /// Optional; when null, every name lookup falls through to the registration events.
        /// </summary>
        private ExtensionFactory extensionFactory;
        /// <summary>
        /// When set, Resolve uses it in place of the component parsed from the pattern; Resolve
        /// also overwrites it after each parse.
        /// </summary>
        private Component component;
        /// <summary>
        /// Stays null until the Binder getter first runs and stores the default from
        /// BinderSettings.
        /// </summary>
        private Binder binder;

        public event EventHandler<FunctionRegisteredArgs> FunctionRegistered;

        public event EventHandler<ComponentRegisteredArgs> ComponentRegistered;

        protected void OnFunctionRegistered(FunctionRegisteredArgs args)
        {
            // Copies the delegate to a local so a handler removed between the null check and the
            // call cannot cause a NullReferenceException.
            EventHandler<FunctionRegisteredArgs> tempEvent = FunctionRegistered;

            if (tempEvent != null)
            {
                tempEvent(this, args);
            }
        }

        /// <summary>
        /// Lets the nested NotifyingFactory raise this event on its owning registry.
        /// </summary>
        internal void RaiseFunctionRegistered(FunctionRegisteredArgs args)
        {
            OnFunctionRegistered(args);
        }

        protected void OnComponentRegistered(ComponentRegisteredArgs args)
        {
            EventHandler<ComponentRegisteredArgs> tempEvent = ComponentRegistered;

            if (tempEvent != null)
            {
                tempEvent(this, args);
            }
        }

        internal void RaiseComponentRegistered(ComponentRegisteredArgs args)
        {
            OnComponentRegistered(args);
        }

        public ExtensionFactory ExtensionFactory
        {
            get
            {
                return extensionFactory;
            }
            set
            {
                extensionFactory = value;
            }
        }

        public Component Component
        {
            get
            {
                return component;
            }
            set
            {
                component = value;
            }
        }

        public Binder Binder
        {
            get
            {
                Binder result = binder;
                // Once stored, the default is returned on later gets without reading settings
                // again; setting the property to null makes the next get fetch the current
                // default.
                if (result == null)
                {
                    binder = BinderSettings.Current.DefaultBinder;
                }
                return binder;
            }
            set
            {
                binder = value;
            }
        }

        /// <summary>
        /// True only when Resolve returns a candidate; any exception it throws, including
        /// ArgumentNullException for a null pattern, gives false.
        /// </summary>
        public bool IsRegistered(string pattern, Type returnType = null, object args = null)
        {
            try
            {
                return Resolve(pattern, returnType, args) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public ExtensionFunction Resolve(string pattern, Type returnType = null, object args = null)
        {
            if (pattern == null)
            {
                throw new ArgumentNullException("pattern");
            }

            // The factory carries this registry, so names met while parsing go to ExtensionFactory
            // first and then to the events.
            PatternParser parser = new PatternParser(new NotifyingFactory(this, returnType, args));
            // Read before parsing, so a component left from an earlier call or set by a caller
            // takes precedence over the parsed one.
            Component resolvedComponent = Component;
            parser.Parse(pattern);
            if (resolvedComponent == null)
            {
                resolvedComponent = parser.Component;
            }
            if (resolvedComponent == null)
            {
                throw MatchErrors.ComponentNotFound.ToException(null);
            }
            // After this, Component holds this parse's component, or null, which the next Resolve
            // will prefer.
            component = parser.Component;
            FunctionMatcher.ValidateComponent(resolvedComponent, returnType);
            if (!resolvedComponent.Supports(parser.Name, parser.Arguments))
            {
                throw MatchErrors.NotSupported.ToException(null);
            }

            Binder currentBinder = Binder;
            List<MatchResult> failures = new List<MatchResult>();
            // Candidates are tried in the order CandidateFilter.Filter yields them, and the first
            // match wins.
            foreach (ExtensionFunction candidate in CandidateFilter.Filter(parser.Candidates, returnType))
            {
                MatchResult result = FunctionMatcher.Match(candidate, currentBinder, returnType, args);
                if (result.IsMatch())
                {
                    return candidate;
                }
                failures.Add(result);
            }

            // For example, one rejected candidate rethrows its own error, two rejected candidates
            // give an ambiguous-match error built from both, and no candidates at all give
            // NoMatch.
            if (failures.Count == 1)
            {
                throw failures[0].ToException(null);
            }
            if (failures.Count > 1)
            {
                throw FunctionMatcher.CreateAmbiguousMatchException(failures);
            }
            throw MatchErrors.NoMatch.ToException(null);
        }

        private sealed class NotifyingFactory : DelegatingExtensionFactory
        {
            private ExtensionRegistry owner;
            private Type returnType;
            private object args;

            public NotifyingFactory(ExtensionRegistry owner, Type returnType, object args)
            {
                if (owner == null)
                {
                    throw new ArgumentNullException(nameof(owner));
                }
                this.owner = owner;
                this.returnType = returnType;
                this.args = args;
            }

            /// <summary>
            /// A non-null result from the factory wins; otherwise the event handlers may set
            /// Function, and null is returned if none does.
            /// </summary>
            public override FunctionInfo CreateFunction(string name)
            {
                FunctionInfo function = null;
                ExtensionFactory factory = owner.ExtensionFactory;
                if (factory != null)
                {
                    function = factory.CreateFunction(name);
                }
                if (function != null)
                {
                    return function;
                }

                FunctionRegisteredArgs registeredArgs = new FunctionRegisteredArgs(name);
                owner.RaiseFunctionRegistered(registeredArgs);
                return registeredArgs.Function;
            }

            /// <summary>
            /// Uses the same fallback order as CreateFunction: factory first, then
            /// ComponentRegistered handlers, otherwise null.
            /// </summary>
            public override Component ResolveComponent(string name)
            {
                Component found = null;
                ExtensionFactory factory = owner.ExtensionFactory;
                if (factory != null)
                {
                    found = factory.CreateComponent(name);
                }
                if (found != null)
                {
                    return found;
                }

                ComponentRegisteredArgs registeredArgs = new ComponentRegisteredArgs(name);
                owner.RaiseComponentRegistered(registeredArgs);
                return registeredArgs.Component;
            }
        }
    }
}
