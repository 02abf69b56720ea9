using System;
using System.Collections.Generic;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Resolves a type from its textual name.
    /// </summary>
    internal sealed class TypeNameResolver : ResolverBase, ITypeNameResolver
    {
        /// <summary>
        /// Occurs when an assembly could not be resolved.
        /// </summary>
        public event EventHandler<AssemblyResolveEventArgs> AssemblyResolveFailed;

        protected void OnAssemblyResolveFailed(AssemblyResolveEventArgs e)
        {
            var handler = AssemblyResolveFailed;

            if (handler != null)
                handler(this, e);
        }

        internal void RaiseAssemblyResolveFailed(AssemblyResolveEventArgs e)
        {
            OnAssemblyResolveFailed(e);
        }

        /// <summary>
        /// Occurs when type could not be resolved.
        /// </summary>
        public event EventHandler<TypeResolveEventArgs> TypeResolveFailed;

        protected void OnTypeResolveFailed(TypeResolveEventArgs e)
        {
            var handler = TypeResolveFailed;

            if (handler != null)
                handler(this, e);
        }

        internal void RaiseTypeResolveFailed(TypeResolveEventArgs e)
        {
            OnTypeResolveFailed(e);
        }

        public ITypeLookup AssemblyPathsFinder { get; set; }
        public AssemblyReference HintAssemblies { get; set; }

        private ICandidateValidator _hugeStructResolver;

        public ICandidateValidator HugeStructResolver
        {
            get => _hugeStructResolver ??
                   (_hugeStructResolver =
                       CandidateValidatorProvider.Instance.Default);

            set => _hugeStructResolver = value;
        }

        /// <summary>
        /// Attempts to resolve the type that the given name points to.
        /// </summary>
        /// <param name="typeName">A String containing the name of the type to search for.</param>
        /// <param name="callingType">Type used as a hint in the resolving strategy.</param>
        /// <param name="context">Additional context passed to the candidate validation.</param>
        /// <returns>
        /// A value indicating whether type could be resolved.
        /// </returns>
        public bool TryResolveType(string typeName, Type callingType = null, object context = null)
        {
            try
            {
                return ResolveType(typeName, callingType, context) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Resolves the type that the given name points to.
        /// </summary>
        /// <param name="typeName">A String containing the name of the type to search for.</param>
        /// <param name="callingType">Type used as a hint in the resolving strategy.</param>
        /// <param name="context">Additional context passed to the candidate validation.</param>
        /// <returns>
        /// The first candidate type that passes validation.
        /// </returns>
        ///
        /// <exception cref="System.ArgumentNullException">
        /// Thrown if typeName is null.
        /// </exception>
        public TypeSymbol ResolveType(string typeName, Type callingType = null, object context = null)
        {
            if (typeName == null)
                throw new ArgumentNullException(nameof(typeName));

            var tinfo = new TypeNameParser(new LookupCallback(this, callingType, context));
            tinfo.Parse(typeName);

            var hintAssemblies = HintAssemblies;
            if (hintAssemblies == null)
                hintAssemblies = tinfo.Assembly;

            if (hintAssemblies == null)
                throw ResolutionErrors.AssemblyNotFound.ToException(null);

            HintAssemblies = tinfo.Assembly;
            ResolutionHelper.EnsureAccessible(hintAssemblies, callingType);

            if (!hintAssemblies.Matches(tinfo.VersionSpec, tinfo.KeySpec))
                throw ResolutionErrors.AssemblyMismatch.ToException(null);

            var validator = HugeStructResolver;
            var finders = new List<ResolutionResult>();

            foreach (TypeSymbol candidate in CandidateFinder.FindCandidates(tinfo.TypeName, callingType))
            {
                var found = ResolutionHelper.Validate(candidate, validator, callingType, context);
                if (found.IsSuccess())
                    return candidate;

                finders.Add(found);
            }

            if (finders.Count == 1)
                throw finders[0].ToException(null);

            if (finders.Count > 1)
                throw ResolutionHelper.Aggregate(finders);

            throw ResolutionErrors.TypeNotFound.ToException(null);
        }

        /// <summary>
        /// Lookup used while parsing a type name; falls back to the
        /// resolve-failed events of the owning resolver.
        /// </summary>
        private sealed class LookupCallback : TypeLookupBase
        {
            private TypeNameResolver _owner;
            private Type _callingType;
            private object _context;

            public LookupCallback(TypeNameResolver owner, Type callingType, object context)
            {
                if (owner == null)
                    throw new ArgumentNullException(nameof(owner));

                _owner = owner;
                _callingType = callingType;
                _context = context;
            }

            public override TypeReference LookupType(string name)
            {
                TypeReference result = null;

                var lookup = _owner.AssemblyPathsFinder;
                if (lookup != null)
                    result = lookup.LookupType(name);

                if (result != null)
                    return result;

                var args = new TypeResolveEventArgs(name);
                _owner.RaiseTypeResolveFailed(args);

                return args.Type;
            }

            public override AssemblyReference LookupAssemblyCore(string name)
            {
                AssemblyReference result = null;

                var lookup = _owner.AssemblyPathsFinder;
                if (lookup != null)
                    result = lookup.LookupAssembly(name);

                if (result != null)
                    return result;

                var args = new AssemblyResolveEventArgs(name);
                _owner.RaiseAssemblyResolveFailed(args);

                return args.Assembly;
            }
        }
    }
}
