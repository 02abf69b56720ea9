using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides a means of performing assembly consistency checks.
    /// </summary>
    internal sealed class AssemblySecurity : AssemblySecurityBase, IAssemblySecurity
    {
        private IAssemblyResolver m_resolver;
        private IAssemblyVerifier m_verifier;
        private AssemblyAuthenticationPolicy m_policy;

        /// <summary>
        /// An event that is raised when an assembly reference is requested and no resolver supplied one.
        /// </summary>
        public event EventHandler<AssemblyRequestedEventArgs> ResolveEntry;

        /// <summary>
        /// Raises the <see cref="ResolveEntry"/> event.
        /// </summary>
        protected void OnResolveEntry(AssemblyRequestedEventArgs e)
        {
            // The delegate is copied to a local first so that a handler removed on another thread
            // between the null check and the call cannot cause a null invocation.
            var handler = ResolveEntry;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Lets the nested resolve handler raise the event without exposing the protected raiser.
        /// </summary>
        internal void RaiseResolveEntry(AssemblyRequestedEventArgs e)
        {
            OnResolveEntry(e);
        }

        /// <summary>
        /// An event that is raised when a verifier is requested and no resolver supplied one.
        /// </summary>
        public event EventHandler<AssemblyResolvedEventArgs> ResolveCompleted;

        /// <summary>
        /// Raises the <see cref="ResolveCompleted"/> event.
        /// </summary>
        protected void OnResolveCompleted(AssemblyResolvedEventArgs e)
        {
            // Copying to a local avoids the same race as in OnResolveEntry.
            var handler = ResolveCompleted;
            if (handler != null)
                handler(this, e);
        }

        internal void RaiseResolveCompleted(AssemblyResolvedEventArgs e)
        {
            OnResolveCompleted(e);
        }

        /// <summary>
        /// Gets or sets the resolver consulted before the events are raised.
        /// </summary>
        public IAssemblyResolver Resolver
        {
            get { return m_resolver; }
            set { m_resolver = value; }
        }

        /// <summary>
        /// Gets or sets the verifier used to check signatures.
        /// </summary>
        public IAssemblyVerifier Verifier
        {
            get { return m_verifier; }
            set { m_verifier = value; }
        }

        /// <summary>
        /// Gets or sets the authentication policy; a default policy is used when none is set.
        /// </summary>
        public AssemblyAuthenticationPolicy Policy
        {
            get
            {
                // The default is stored on first read, so later reads return that same instance
                // until the policy is set again.
                if (m_policy == null)
                    m_policy = AssemblyAuthenticationPolicies.Instance.Default;
                return m_policy;
            }
            set { m_policy = value; }
        }

        /// <summary>
        /// Authenticates against this <see cref="AssemblySecurity"/>, using the given assembly name, assembly type, and optional arguments.
        /// </summary>
        /// <param name="assemblyName">The name of the assembly to authenticate.</param>
        /// <param name="assemblyType">An optional runtime type for the assembly.</param>
        /// <param name="args">Additional arguments used during the authentication process as needed.</param>
        /// <returns><c>true</c> if authentication was successful; otherwise <c>false</c>.</returns>
        public bool IntegrityCheck(string assemblyName, Type assemblyType = null, object args = null)
        {
            // Every exception, including a null name and a missing verifier, is turned into false
            // here. Callers that need the reason should call Authenticate.
            try
            {
                var result = Authenticate(assemblyName, assemblyType, args);
                return result != null;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Authenticates against this <see cref="AssemblySecurity"/>, using the given assembly name, assembly type, and optional arguments.
        /// </summary>
        /// <param name="assemblyName">The name of the assembly to authenticate.</param>
        /// <param name="assemblyType">An optional runtime type for the assembly.</param>
        /// <param name="args">Additional arguments used during the authentication process as needed.</param>
        /// <returns>The first registered assembly that passes validation.</returns>
        public IRegisteredAssembly Authenticate(string assemblyName, Type assemblyType = null, object args = null)
        {
            if (assemblyName == null)
                throw new ArgumentNullException(nameof(assemblyName));

            var request = new AssemblyRequest(new ResolveAssemblyClass(this, assemblyType, args));
            request.Load(assemblyName);

            // An explicitly set verifier takes precedence over one supplied by the loaded request.
            var verifier = Verifier;
            if (verifier == null)
                verifier = request.Verifier;
            if (verifier == null)
                throw AssemblyValidationResults.MissingVerifier.ToException(null);

            // The verifier must support the requested type before any signature is checked.
            AssemblyValidation.EnsureVerifierSupported(verifier, assemblyType);

            // The hash is computed from the name exactly as passed, so any change in casing or
            // spacing gives a different hash and the signature check fails.
            var hash = new AssemblyNameHasher().ComputeHash(assemblyName);
            if (!verifier.Verify(hash, request.Signature))
                throw AssemblyValidationResults.InvalidSignature.ToException(null);

            // Reading the policy once keeps every candidate on the same policy, even if the
            // property is reassigned during the loop.
            var policy = Policy;
            var failures = new List<AssemblyValidationResult>();
            // Candidates are tried in the order the filter yields them, and the first one that
            // passes the policy wins, so later entries are never validated once one succeeds.
            foreach (IRegisteredAssembly candidate in RegisteredAssemblyFilter.Select(request.Entries, assemblyType))
            {
                var result = AssemblyValidation.Validate(candidate, policy, assemblyType, args);
                if (result.IsSuccess())
                    return candidate;
                failures.Add(result);
            }

            // A single failure is rethrown as it is so that its specific reason is kept. Two or
            // more failures are wrapped in one aggregate exception. An empty candidate list
            // reports that there was no match.
            if (failures.Count == 1)
                throw failures[0].ToException(null);
            if (failures.Count > 1)
                throw AssemblyValidation.CreateAggregateException(failures);
            throw AssemblyValidationResults.NoMatch.ToException(null);
        }

        /// <summary>
        /// Bridges the request to this instance. The configured resolver is consulted first, then
        /// the base behaviour, and the events are raised only as a last resort.
        /// </summary>
        private sealed class ResolveAssemblyClass : AssemblyResolveHandlerBase, IAssemblyResolveHandler, IAssemblyResolver, IManifestResolver, IMetadataResolver
        {
            private AssemblySecurity m_owner;
            private Type m_type;
            private object m_args;

            public ResolveAssemblyClass(AssemblySecurity owner, Type type, object args)
            {
                if (owner == null)
                    throw new ArgumentNullException(nameof(owner));

                m_owner = owner;
                m_type = type;
                m_args = args;
            }

            public AssemblyReference ResolveReference(string name, string fallbackName)
            {
                var resolver = m_owner.Resolver;
                var reference = resolver != null ? resolver.ResolveReference(name) : null;
                if (reference == null)
                    reference = ResolveReference(name);

                // A fallback reference is built only when a runtime type was supplied; without
                // one, a null reference is returned to the caller.
                if (reference == null && m_type != null)
                    return FallbackAssemblyReference.Create(fallbackName, m_owner.Policy, m_type, m_args);

                return reference;
            }

            public override AssemblyManifest ResolveManifest(string name)
            {
                // When a resolver is set, its answer is returned even if it is null; the base
                // implementation is not consulted.
                var resolver = m_owner.Resolver;
                if (resolver != null)
                    return resolver.ResolveManifest(name);
                return base.ResolveManifest(name);
            }

            public override AssemblyMetadata ResolveMetadata(string name)
            {
                var resolver = m_owner.Resolver;
                if (resolver != null)
                    return resolver.ResolveMetadata(name);
                return base.ResolveMetadata(name);
            }

            public override AssemblyReference RequestReference(string name)
            {
                // The reference stays null unless a handler assigns one.
                var e = new AssemblyRequestedEventArgs(name);
                m_owner.RaiseResolveEntry(e);
                return e.Reference;
            }

            public override IAssemblyVerifier RequestVerifier(string name)
            {
                IAssemblyVerifier verifier = null;
                var resolver = m_owner.Resolver;
                if (resolver != null)
                    verifier = resolver.ResolveVerifier(name);

                // The event is raised only when no resolver is set or the resolver returned no
                // verifier.
                if (verifier == null)
                {
                    var e = new AssemblyResolvedEventArgs(name);
                    m_owner.RaiseResolveCompleted(e);
                    verifier = e.Verifier;
                }

                return verifier;
            }
        }
    }
}
