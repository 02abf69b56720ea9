/*
 * Publishes the extensions held by the service-wide ExtensionRegistry into the render arguments as
 * a list of JSON objects, one per extension. Initialize resolves the registry, stores it in
 * _registry and then walks it: SerializeExtension builds the object from each manifest, adding
 * optional source, target, method, property and event sections. SerializeAnnotations and
 * SerializeAnnotation add annotations to a member's object, filtered by RenderOptions. Each
 * member's attributes are activated while its values are read and deactivated afterwards.
 * Initialize must run before any serialization, because the serializers read _registry, which only
 * Initialize assigns.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ScriptBindingExtension : RenderExtension
    {
        /// <summary>
        /// Supplies the annotation switches and the category filter read during serialization.
        /// </summary>
        private readonly RenderOptions _options;
        /// <summary>
        /// Stays null until Initialize resolves a registry; SerializeExtensions dereferences it, so
        /// it is only called after that assignment.
        /// </summary>
        private ExtensionRegistry _registry;

        public ScriptBindingExtension(JsonObject arguments, RenderOptions options)
            : base(arguments)
        {
            _options = options;
        }

        public override void Initialize()
        {
            // With no registry resolved, Initialize returns early and no extension list is written
            // into Arguments.
            var registry = (ExtensionRegistry)ServiceRegistry.Current.Resolve(typeof(ExtensionRegistry));

            if (registry == null)
                return;

            _registry = registry;

            var extensionArgument = new List<JsonObject>();

            // The list is filled in full before it is attached, so Arguments never holds a partly
            // built list.
            SerializeExtensions(extensionArgument);

            Arguments.Set(StringCache.Intern(StringPool.Get("", 62054), 598), extensionArgument);
        }

        private void SerializeExtensions(List<JsonObject> extensionArgument)
        {
            // Each extension is serialized on its own: an exception is logged and only that
            // extension is left out, and the rest of the list is still built.
            foreach (var extension in _registry.Extensions)
            {
                var extensionArgumentItem = new JsonObject();
                try
                {
                    SerializeExtension(extensionArgumentItem, extension);
                    // The add comes after the serialize call, so an item is kept only if
                    // SerializeExtension returns normally. An extension with a null manifest
                    // returns at once and is still added as an empty object.
                    extensionArgument.Add(extensionArgumentItem);
                }
                catch (Exception e)
                {
                    LogError(e);
                }
            }
        }

        private void SerializeExtension(JsonObject extensionArgumentItem, ExtensionInfo extension)
        {
            if (extension.Manifest == null)
                return;

            var manifest = extension.Manifest;

            extensionArgumentItem.SetString(StringCache.Intern(StringPool.Get("", 63537), 601), manifest.Id);
            extensionArgumentItem.SetString(StringCache.Intern(StringPool.Get("", 62636), 600), manifest.Title);
            extensionArgumentItem.SetValue(StringCache.Intern(StringPool.Get("", 61648), 599), manifest.Version);
            extensionArgumentItem.SetValue(StringCache.Intern(StringPool.Get("", 61166), 602), manifest.Settings);

            // Keywords, source, target, properties and events are optional. A null or empty value
            // leaves its key out of the object instead of writing an empty value.
            var keywords = manifest.Keywords;

            if (keywords != null && keywords.Count > 0)
            {
                var keywordArray = new JsonArray();

                foreach (var keyword in keywords)
                {
                    keywordArray.Add(keyword);
                }

                extensionArgumentItem.Set(StringCache.Intern(StringPool.Get("", 62080), 330), keywordArray);
            }

            var source = manifest.Source;

            if (source != null)
            {
                var sourceObject = new JsonObject();

                sourceObject.SetValue(StringCache.Intern(StringPool.Get("", 63537), 601), source.Id);
                sourceObject.SetValue(StringCache.Intern(StringPool.Get("", 62543), 605), source.Name);
                sourceObject.SetValue(StringCache.Intern(StringPool.Get("", 63591), 603), source.Location);
                sourceObject.SetValue(StringCache.Intern(StringPool.Get("", 59350), 604), source.Version);

                extensionArgumentItem.Set(StringCache.Intern(StringPool.Get("", 57853), 606), sourceObject);
            }

            var target = manifest.Target;

            if (target != null)
            {
                var targetObject = new JsonObject();

                targetObject.SetValue(StringCache.Intern(StringPool.Get("", 63537), 601), target.Id);
                targetObject.SetValue(StringCache.Intern(StringPool.Get("", 62543), 605), target.Name);
                targetObject.SetValue(StringCache.Intern(StringPool.Get("", 63086), 607), target.Version);

                extensionArgumentItem.Set(StringCache.Intern(StringPool.Get("", 60949), 608), targetObject);
            }

            var methods = manifest.Methods;

            if (methods.Count > 0)
            {
                var methodObjects = new List<JsonObject>();

                foreach (var method in methods)
                {
                    var methodObject = new JsonObject();

                    // Activation wraps the reads of the member's values, and the finally clause
                    // deactivates even when a read throws. The exception then goes on to
                    // SerializeExtensions, which drops the whole extension.
                    ActivateAttributes(method.Attributes);
                    try
                    {
                        methodObject.SetValue(StringCache.Intern(StringPool.Get("", 63537), 601), method.Id);
                        methodObject.Set(StringCache.Intern(StringPool.Get("", 62543), 605), method.Name);
                        methodObject.SetValue(StringCache.Intern(StringPool.Get("", 61648), 599), method.DataType);

                        // Method and property annotations share the IncludeMemberAnnotations
                        // switch. Events use IncludeEventAnnotations instead.
                        if (_options.IncludeMemberAnnotations)
                        {
                            SerializeAnnotations(methodObject, method.Name, extension.MethodAnnotations);
                        }
                    }
                    finally
                    {
                        DeactivateAttributes(method.Attributes);
                    }

                    methodObjects.Add(methodObject);
                }

                // The methods key is written only when at least one method object was built.
                if (methodObjects.Count > 0)
                {
                    extensionArgumentItem.Set(StringCache.Intern(StringPool.Get("", 60743), 609), methodObjects);
                }
            }

            var properties = manifest.Properties;

            if (properties != null && properties.Count > 0)
            {
                var propertyObjects = new List<JsonObject>();

                foreach (var property in properties)
                {
                    var propertyObject = new JsonObject();

                    ActivateAttributes(property.Attributes);
                    try
                    {
                        propertyObject.SetValue(StringCache.Intern(StringPool.Get("", 63537), 601), property.Id);
                        propertyObject.Set(StringCache.Intern(StringPool.Get("", 62543), 605), property.Name);
                        propertyObject.SetValue(StringCache.Intern(StringPool.Get("", 61648), 599), property.DataType);

                        if (_options.IncludeMemberAnnotations)
                        {
                            SerializeAnnotations(propertyObject, property.Name, extension.PropertyAnnotations);
                        }
                    }
                    finally
                    {
                        DeactivateAttributes(property.Attributes);
                    }

                    propertyObjects.Add(propertyObject);
                }

                if (propertyObjects.Count > 0)
                {
                    extensionArgumentItem.Set(StringCache.Intern(StringPool.Get("", 62623), 610), propertyObjects);
                }
            }

            var events = manifest.Events;

            if (events != null && events.Count > 0)
            {
                var eventObjects = new List<JsonNode>();

                foreach (var scriptEvent in events)
                {
                    var eventObject = new JsonObject();

                    ActivateAttributes(scriptEvent.Attributes);
                    try
                    {
                        eventObject.SetValue(StringCache.Intern(StringPool.Get("", 63537), 601), scriptEvent.Id);
                        // The event's parameters are written as the string that ValueFormatter
                        // produces, not as a nested JSON structure.
                        eventObject.Set(StringCache.Intern(StringPool.Get("", 58679), 611), ValueFormatter.Format(scriptEvent.Parameters, 73));
                        eventObject.Set(StringCache.Intern(StringPool.Get("", 62543), 605), scriptEvent.Name);

                        if (_options.IncludeEventAnnotations)
                        {
                            SerializeAnnotations(eventObject, scriptEvent.Name, extension.EventAnnotations);
                        }
                    }
                    finally
                    {
                        DeactivateAttributes(scriptEvent.Attributes);
                    }

                    eventObjects.Add(eventObject);
                }

                if (eventObjects.Count > 0)
                {
                    extensionArgumentItem.Set(StringCache.Intern(StringPool.Get("", 57969), 612), eventObjects);
                }
            }
        }

        /// <summary>
        /// Attaches to target only the annotations whose key names this member and, when a category
        /// filter is set, whose category is in that filter. The whole dictionary is scanned once
        /// for each member serialized.
        /// </summary>
        private void SerializeAnnotations(JsonObject target, string memberName, IDictionary<AnnotationKey, Annotation> annotations)
        {
            // An empty dictionary returns before the category list is copied.
            if (annotations.Count == 0)
                return;

            var categories = new List<string>();

            // A null or empty AnnotationCategories means no category filter, so every annotation
            // for the member passes.
            if (_options.AnnotationCategories != null)
            {
                categories.AddRange(_options.AnnotationCategories);
            }

            var annotationObjects = new List<JsonObject>();

            foreach (var entry in annotations)
            {
                var key = entry.Key;

                // Member names are compared with string equality, which is case-sensitive. With
                // memberName "Print", a key for "print" is skipped.
                if (key.MemberName != memberName)
                    continue;

                // Example: with categories ["Docs"], a key with category "Docs" is kept and one
                // with "Internal" is skipped. With no categories configured, both are kept.
                if (categories.Count > 0 && !categories.Contains(key.Category))
                    continue;

                var annotationObject = new JsonObject();

                SerializeAnnotation(annotationObject, entry.Value);

                annotationObjects.Add(annotationObject);
            }

            // If nothing matched, the annotations key is left off the member's object entirely.
            if (annotationObjects.Count > 0)
            {
                target.Set(StringCache.Intern(StringPool.Get("", 58502), 613), annotationObjects);
            }
        }

        /// <summary>
        /// Writes the five fields of one annotation into target. Text, Index and Value go through
        /// Set, while Kind and Flags go through SetValue.
        /// </summary>
        private void SerializeAnnotation(JsonObject target, Annotation annotation)
        {
            target.Set(StringCache.Intern(StringPool.Get("", 60049), 614), annotation.Text);
            target.SetValue(StringCache.Intern(StringPool.Get("", 63732), 615), annotation.Kind);
            target.Set(StringCache.Intern(StringPool.Get("", 58805), 616), annotation.Index);
            target.SetValue(StringCache.Intern(StringPool.Get("", 60605), 617), annotation.Flags);
            target.Set(StringCache.Intern(StringPool.Get("", 58301), 618), annotation.Value);
        }

        /// <summary>
        /// Only attributes that implement IActivatable are touched, and the others are passed over.
        /// Each Activate call here is matched by a Deactivate on the same sequence in
        /// DeactivateAttributes.
        /// </summary>
        private void ActivateAttributes(IEnumerable<MemberAttribute> attributes)
        {
            foreach (var attribute in attributes)
            {
                var activatable = attribute as IActivatable;

                if (activatable != null)
                {
                    activatable.Activate();
                }
            }
        }

        /// <summary>
        /// Runs over the same attributes in the same order as ActivateAttributes and calls
        /// Deactivate on those that implement IActivatable.
        /// </summary>
        private void DeactivateAttributes(IEnumerable<MemberAttribute> attributes)
        {
            foreach (var attribute in attributes)
            {
                var activatable = attribute as IActivatable;

                if (activatable != null)
                {
                    activatable.Deactivate();
                }
            }
        }
    }
}
