/*
 * Wraps a resource provider so each opened stream, byte reader and non-null text reader reports to
 * this interceptor. It also forwards render steps to a registry-resolved embedding binder with the
 * relative path appended. Lookups try the parent first, then the base provider, and a flag pauses
 * forwarding.
 */
using System.Collections.Generic;
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class EmbeddingInterceptor : ResourceProvider, IRenderInterceptor
    {
        private IResourceProvider _parent;
        private string _relativePath;
        /// <summary>
        /// When true, StepIntoRender returns at once. SuppressEmbedding sets it and ResumeEmbedding
        /// clears it.
        /// </summary>
        private bool _suppressed;

        public string RelativePath { get { return _relativePath; } }

        public EmbeddingInterceptor(IResourceProvider parent, string relativePath)
        {
            _parent = parent;
            _relativePath = relativePath;
        }

        public override StreamProxy OpenRead(string filePath)
        {
            // The parent is optional. A null parent or a null result falls through to the base
            // provider.
            var resource = _parent?.OpenRead(filePath);
            if (resource == null)
                resource = base.OpenRead(filePath);

            resource.SetInterceptor(this);
            return resource;
        }

        public override ByteReader ReadBytes(string filePath)
        {
            var resource = _parent?.ReadBytes(filePath);
            if (resource == null)
                resource = base.ReadBytes(filePath);

            resource.SetInterceptor(this);
            return resource;
        }

        public override TextReader ReadText(string filePath)
        {
            var resource = _parent?.ReadText(filePath);
            if (resource == null)
                resource = base.ReadText(filePath);

            // Only the text path checks for null, and a null reader is returned unchanged.
            if (resource != null)
                resource.SetInterceptor(this);
            return resource;
        }

        public override VirtualFile Link(string filePath)
        {
            // Linked files get no interceptor, unlike the three read methods.
            var resource = _parent?.Link(filePath);
            if (resource == null)
                resource = base.Link(filePath);

            return resource;
        }

        public void SuppressEmbedding()
        {
            _suppressed = true;
        }

        public void ResumeEmbedding()
        {
            _suppressed = false;
        }

        public void StepIntoRender(RenderingOption option, params object[] args)
        {
            if (_suppressed)
                return;

            var binder = (IEmbeddingBinder)ServiceRegistry.Instance.Resolve(typeof(IEmbeddingBinder));
            // If the registry yields no binder, the step is skipped.
            if (binder == null)
                return;

            // Copies the caller's arguments and appends RelativePath last, so args {a, b} become
            // {a, b, RelativePath}.
            var paths = new List<object>(args);
            paths.Add(RelativePath);
            ((IRenderInterceptor)binder).StepIntoRender(option, paths.ToArray());
        }
    }
}
