/*
 * Resolves and caches, per template type, the seyqkb loader that builds an seyqjz extension.
 * FallbackSpliceElement checks the templateLoaders cache first; on a miss it reads the seyqkc
 * attribute of the template type, reuses a loader already made for that loader type from
 * customLoaders or creates one through seyqhp.euvsii, and stores the outcome. Both caches are
 * static and are created lazily on the first store.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class seyqka
    {
        private static Dictionary<Type, object> templateLoaders;
        private static Dictionary<Type, seyqkb> customLoaders;

        public static seyqjz FallbackSpliceElement(string syntaxName, seyqfy engine, Type templateType, object template)
        {
            var loader = GetTemplateExtensionLoader(templateType);

            // A cached null means the type was already probed and has no loader, so the attribute
            // lookup is not repeated; the Has check separates that from a key never seen.
            if (loader == null && !HasTemplateExtensionLoader(templateType))
            {
                var attr = (seyqkc)seyqhp.euvsik(templateType, typeof(seyqkc), false);
                if (attr != null)
                {
                    var loaderType = attr.LoaderType;
                    loader = GetCustomTemplateExtensionLoader(loaderType);
                    if (loader == null)
                    { loader = (seyqkb)seyqhp.euvsii(loaderType); }
                }
                // Stored even when null, so a template type without the attribute is remembered
                // and skipped next time.
                SetCustomTemplateExtensionLoader(templateType, loader);
            }

            // Yields null when no loader exists for the type.
            return loader?.CreateExtension(syntaxName, templateType, template);
        }

        private static seyqkb GetTemplateExtensionLoader(Type key)
        {
            object loader;
            return templateLoaders != null && templateLoaders.TryGetValue(key, out loader) ? (seyqkb)loader : null;
        }

        private static bool HasTemplateExtensionLoader(Type key)
        {
            return templateLoaders?.ContainsKey(key) ?? false;
        }

        private static seyqkb GetCustomTemplateExtensionLoader(Type key)
        {
            seyqkb loader;
            return customLoaders != null && customLoaders.TryGetValue(key, out loader) ? loader : null;
        }

        private static void SetCustomTemplateExtensionLoader(Type key, seyqkb customTemplateExtensionLoader)
        {
            // Values are typed object, but only seyqkb instances or null are ever written here.
            if (templateLoaders == null) { templateLoaders = new Dictionary<Type, object>(); }
            templateLoaders[key] = customTemplateExtensionLoader;

            if (customTemplateExtensionLoader == null) { return; }
            if (customLoaders == null) { customLoaders = new Dictionary<Type, seyqkb>(); }
            // Keyed by the loader's runtime type, so other template types whose attribute names
            // that same type reuse this one instance.
            customLoaders[customTemplateExtensionLoader.GetType()] = customTemplateExtensionLoader;
        }
    }
}
