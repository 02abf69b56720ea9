/*
 * Creates PDF objects, rects, collections and handlers by name, and lets a listener watch reads of
 * properties on the objects it hands out. RenderingListener wraps an optional parent factory. Each
 * create call asks the parent first and falls back to the name table in HandlerBase. For objects,
 * rects and collections, it then registers itself on the result. PdfObject keeps a list of
 * listeners, and each property getter that calls Dispatch passes the object, its Name and a
 * property tag to every listener. Validate compares a stored modification date with the
 * last-modified time of a source whose path is built from context data and names; PdfFeatureFilter
 * first checks its feature list against the features the context provides.
 */
using System;
using System.Collections.Generic;
using IronPdf.Exceptions;

namespace IronPdf.Extensions
{
    internal sealed partial class RenderingListener : HandlerBase, IRenderingListener
    {
        /// <summary>
        /// Factory consulted before the base class; when null, only the HandlerBase mapping is
        /// used.
        /// </summary>
        BrilaLioObjectFactory m_ParentListener;
        string m_HTML;
        bool m_Redispatched;

        public string HTML { get { return m_HTML; } }

        public RenderingListener(BrilaLioObjectFactory parentListener, string html)
        {
            m_ParentListener = parentListener;
            m_HTML = html;
        }

        /// <summary>
        /// A result from the parent wins; otherwise the base creates a new PdfRect named after the
        /// argument, so result is never null here and needs no check before this listener is
        /// attached.
        /// </summary>
        public override PdfRect FormInstance(string name)
        {
            BrilaLioObjectFactory parent = m_ParentListener;

            var result = (parent != null) ? parent.FormInstance(name) : null;

            if (result == null)
                result = base.FormInstance(name);

            result.AddRenderingListener(this);

            return result;
        }

        public override PdfCollection AttachmentStream(string name)
        {
            BrilaLioObjectFactory parent = m_ParentListener;

            var result = (parent != null) ? parent.AttachmentStream(name) : null;

            if (result == null)
                result = base.AttachmentStream(name);

            result.AddRenderingListener(this);

            return result;
        }

        /// <summary>
        /// Unlike rects, base.CreateObject returns null for names it does not map, so the listener
        /// is attached only when an object was actually created.
        /// </summary>
        public override PdfObject CreateObject(string name)
        {
            BrilaLioObjectFactory parent = m_ParentListener;

            var result = (parent != null) ? parent.CreateObject(name) : null;

            if (result == null)
                result = base.CreateObject(name);

            if (result != null)
                result.AddRenderingListener(this);

            return result;
        }

        /// <summary>
        /// Handlers get no listener attached; a non-null parent handler is returned as is, else the
        /// base name lookup decides.
        /// </summary>
        public override BrilaLioHandler CreateHandler(string name)
        {
            BrilaLioObjectFactory parent = m_ParentListener;

            var result = (parent != null) ? parent.CreateHandler(name) : null;

            if (result != null)
                return result;

            return base.CreateHandler(name);
        }

        public void Redispatch()
        {
            m_Redispatched = true;
        }

        public void Undispatch()
        {
            m_Redispatched = false;
        }
    }

    internal abstract class PdfObject : IHandlerComponent
    {
        string m_Name;
        DateTime? m_ModificationDate;

        public abstract string Name { get; }

        public virtual IEnumerable<IRenderingListener> RenderingListeners { get { return m_RenderingListeners; } }
        public virtual string PreviousName { get { return m_Name; } set { m_Name = value; } }
        /// <summary>
        /// Reading the date notifies listeners with Name and a fixed tag before returning it;
        /// setting it notifies no one.
        /// </summary>
        public virtual DateTime? PreviousModificationDate
        {
            get
            {
                Dispatch(Name, "Previous(PdfStream)");

                return m_ModificationDate;
            }
            set { m_ModificationDate = value; }
        }

        /// <summary>
        /// Initialized at declaration so it exists before any derived constructor runs. Dispatch
        /// enumerates this list, so a listener that adds or removes listeners inside ObjectAccessed
        /// makes the enumeration throw InvalidOperationException.
        /// </summary>
        List<IRenderingListener> m_RenderingListeners = new List<IRenderingListener>();

        protected PdfObject()
        {
        }

        /// <summary>
        /// With no stored date, the object counts as unchanged. Otherwise the path is
        /// DocumentLocation, or empty without IContextData, joined directly to Name and
        /// PreviousName: location "a/", Name "R" and PreviousName "x" give "a/Rx".
        /// </summary>
        public virtual ValidationResult Validate(IDrawingContext context, Type requestClass, object parameters)
        {
            string sourceName;
            string sourceURI;

            if (!m_ModificationDate.HasValue)
                return ValidationResult.Unchanged;

            IContextData contextData = (IContextData) context.RequestComponent(typeof(IContextData));

            sourceName = String.Empty;

            if (contextData != null)
                sourceName = contextData.DocumentLocation;

            sourceURI = sourceName + Name + PreviousName;

            // An IOException raised anywhere in this block is swallowed, and the method falls
            // through to Unchanged.
            try
            {
                SourceFileInfo source = new SourceFileInfo(sourceURI);
                IContextData reloadData;

                // When the options disable the cache and the context data requests ForceReload,
                // the result is Changed without comparing any dates.
                if ((context.Options != null) && (context.Options.DisableCache) &&
                    ((reloadData = (IContextData) context.RequestComponent(typeof(IContextData))) != null) &&
                    (reloadData.ForceReload))
                {
                    return ValidationResult.Changed;
                }

                // Changed only when the stored date is strictly earlier than the source time;
                // equal times count as unchanged.
                if (m_ModificationDate.Value < source.LastModified)
                    return ValidationResult.Changed;
            }
            catch (System.IO.IOException)
            {
            }

            return ValidationResult.Unchanged;
        }

        /// <summary>
        /// Duplicates are allowed, so a listener added twice is notified twice per access, and one
        /// Remove call deletes only one occurrence.
        /// </summary>
        public virtual void AddRenderingListener(IRenderingListener listener)
        {
            if (listener == null)
                throw new ArgumentNullException(nameof(listener));

            m_RenderingListeners.Add(listener);
        }

        public virtual void RemoveRenderingListener(IRenderingListener listener)
        {
            if (listener == null)
                throw new ArgumentNullException(nameof(listener));

            m_RenderingListeners.Remove(listener);
        }

        /// <summary>
        /// Listeners are notified in the order they were added; with none registered, nothing
        /// happens.
        /// </summary>
        public virtual void Dispatch(params object[] parameters)
        {
            foreach (IRenderingListener listener in m_RenderingListeners)
            {
                listener.ObjectAccessed(this, parameters);
            }
        }
    }

    internal class HandlerBase : BrilaLioObjectFactory, BrilaLioStreamFactory, BrilaLioHandlerFactory
    {
        /// <summary>
        /// Keys are matched with ==, which is ordinal and case-sensitive, unlike CreateHandler. A
        /// null or unknown name goes to CreateCustomObject, which yields null unless overridden.
        /// </summary>
        public virtual PdfObject CreateObject(string name)
        {
            if (name != null)
            {
                if (name == PdfNames.KeyResources)
                    return new PdfResources();

                if (name == PdfNames.KeyFeatureFilter)
                    return new PdfFeatureFilter();

                if (name == PdfNames.KeyOutline)
                    return new PdfOutline();

                if (name == PdfNames.KeyAnnotation)
                    return new PdfAnnotation();

                if (name == PdfNames.KeyAction)
                    return new PdfAction();
            }

            return CreateCustomObject(name);
        }

        public virtual PdfRect FormInstance(string name)
        {
            return new PdfRect(name);
        }

        public virtual PdfCollection AttachmentStream(string name)
        {
            return new PdfCollection(name);
        }

        /// <summary>
        /// Matching ignores case. A null name matches neither key, because string.Equals with a
        /// null argument returns false, so it reaches CreateCustomHandler.
        /// </summary>
        public virtual BrilaLioHandler CreateHandler(string name)
        {
            if (PdfNames.KeyDefaultHandler.Equals(name, StringComparison.OrdinalIgnoreCase))
                return new PdfDefaultHandler();

            if (PdfNames.KeyFallbackHandler.Equals(name, StringComparison.OrdinalIgnoreCase))
                return new PdfFallbackHandler();

            return CreateCustomHandler(name);
        }

        /// <summary>
        /// Override point for names the fixed table does not map; null means no object could be
        /// created.
        /// </summary>
        public virtual PdfObject CreateCustomObject(string name)
        {
            return null;
        }

        public virtual BrilaLioHandler CreateCustomHandler(string name)
        {
            return null;
        }

        public HandlerBase()
        {
        }
    }

    internal sealed class PdfResources : PdfObject
    {
        string m_Key;
        string m_Value;

        /// <summary>
        /// Fixed name passed to listeners by Dispatch and used in the path that Validate builds.
        /// </summary>
        public override string Name
        {
            get { return PdfNames.PRsrc; }
        }

        /// <summary>
        /// The getter notifies listeners with Name and the key tag before returning; the setter
        /// notifies no one.
        /// </summary>
        public string Key
        {
            get
            {
                Dispatch(Name, PdfNames.ResourcesKeyProperty);

                return m_Key;
            }
            set { m_Key = value; }
        }

        public string Value
        {
            get
            {
                Dispatch(Name, PdfNames.ResourcesValueProperty);

                return m_Value;
            }
            set { m_Value = value; }
        }

        public PdfResources()
        {
        }
    }

    internal sealed class PdfFeatureFilter : PdfObject
    {
        string m_Features;
        string m_Value;

        public override string Name
        {
            get { return PdfNames.PFeatures; }
        }

        public string Features
        {
            get
            {
                Dispatch(Name, PdfNames.FeaturesProperty);

                return m_Features;
            }
            set { m_Features = value; }
        }

        public string Value
        {
            get
            {
                Dispatch(Name, PdfNames.FeaturesValueProperty);

                return m_Value;
            }
            set { m_Value = value; }
        }

        public PdfFeatureFilter()
        {
        }

        /// <summary>
        /// A null context throws ArgumentNullException, and a context without an IFeatureProvider
        /// throws InvalidOperationException before any date check.
        /// </summary>
        public override ValidationResult Validate(IDrawingContext context, Type requestClass, object parameters)
        {
            if (context == null)
                throw new ArgumentNullException(nameof(context));

            IFeatureProvider provider = (IFeatureProvider) context.RequestComponent(typeof(IFeatureProvider));

            if (provider == null)
                throw new InvalidOperationException(PdfStrings.NeedContextSourceData);

            IEnumerable<string> available = provider.AvailableFeatures;
            string features = m_Features;

            // No features listed or no available list: only the base date comparison applies.
            if (String.IsNullOrEmpty(features) || (available == null))
                return base.Validate(context, requestClass, parameters);

            // If the separators include a comma, "x, y" splits into "x" and " y"; the second token
            // trims to "y" and matches an available "Y" because comparison ignores case.
            string[] tokens = features.Split(PdfNames.FeatureSeparators);
            int index;

            // Stops at the first token that matches any available feature, which leaves index
            // below tokens.Length.
            for (index = 0; index < tokens.Length; index++)
            {
                bool found = false;
                string token = tokens[index];

                if (token == null)
                    continue;

                token = token.Trim();

                foreach (string feature in available)
                {
                    if (String.Equals(feature, token, StringComparison.OrdinalIgnoreCase))
                    {
                        found = true;
                        break;
                    }
                }

                if (found)
                    break;
            }

            // No token matched, so the object is Unaffected and the date check is skipped; any
            // match falls through to the base comparison.
            if (index == tokens.Length)
                return ValidationResult.Unaffected;

            return base.Validate(context, requestClass, parameters);
        }
    }
}
