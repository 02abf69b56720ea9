/*
 * Turns the Model obtained from the service locator into a JSON structure. It builds one object
 * per page, holding summary values plus optional nested tags, style, producer, items, fields and
 * shapes. SerializeJson stores the model in _model, attaches an empty page list to Output and then
 * has BuildPages fill it by calling BuildPageJson for each page. BuildPageJson in turn uses
 * AddProperties and WriteProperty for per-element properties. Each item, field or shape has its
 * resources locked while its JSON is written and unlocked afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IronPdf.Extensions;
using IronPdf.Util;

namespace IronPdf.Extensions
{
    internal sealed class CommonFormatter : JsonFormatter
    {
        private readonly FormatterOptions _options;
        /// <summary>
        /// Assigned only in SerializeJson, so BuildPages and BuildPageJson depend on SerializeJson
        /// having found a model first.
        /// </summary>
        private Model _model;

        public CommonFormatter(Json jsonSerializer, FormatterOptions options) : base(jsonSerializer)
        {
            _options = options;
        }

        public override void SerializeJson()
        {
            var model = (Model)ServiceLocator.Current.GetService(typeof(Model));
            // When no Model is registered, nothing at all is written to Output, not even the empty
            // page list.
            if (model == null)
            {
                return;
            }
            _model = model;

            var pages = new List<Json>();
            // The list is attached before it is filled, and pages are added to it afterwards by
            // BuildPages.
            Output.SetObject(Key(769), pages);
            BuildPages(pages);
        }

        private void BuildPages(List<Json> pages)
        {
            foreach (var page in _model.Pages)
            {
                var pageJson = new Json();
                try
                {
                    BuildPageJson(pageJson, page);
                    pages.Add(pageJson);
                }
                catch (Exception e)
                {
                    // A page whose build throws is handed to WaitFor and never added, so that page
                    // drops out while the remaining pages are still processed.
                    WaitFor(e);
                }
            }
        }

        private void BuildPageJson(Json pageJson, PageResult page)
        {
            if (page.Summary == null)
            {
                // Returning leaves pageJson empty, but BuildPages still appends it, so a page
                // without a summary shows up as an empty object.
                return;
            }
            var summary = page.Summary;

            pageJson.SetString(Key(770), summary.Label);
            pageJson.SetValue(Key(771), summary.Data);
            pageJson.SetString(Key(772), summary.Description);
            pageJson.SetValue(Key(773), summary.Index);

            var tags = summary.Tags;
            // A null tag list and an empty one both leave the tags key out of the page object.
            if (tags != null && tags.Count != 0)
            {
                var tagArray = new JsonArray();
                foreach (var tag in tags)
                {
                    tagArray.Add(tag);
                }
                pageJson.SetObject(Key(774), tagArray);
            }

            var style = summary.Style;
            if (style != null)
            {
                var styleJson = new Json();
                styleJson.SetValue(Key(775), style.Version);
                styleJson.SetValue(Key(776), style.Name);
                styleJson.SetValue(Key(777), style.Vendor);
                styleJson.SetValue(Key(770), style.Kind);
                pageJson.SetObject(Key(778), styleJson);
            }

            var producer = summary.Producer;
            if (producer != null)
            {
                var producerJson = new Json();
                producerJson.SetValue(Key(770), producer.Kind);
                producerJson.SetValue(Key(776), producer.Name);
                producerJson.SetValue(Key(779), producer.Version);
                pageJson.SetObject(Key(780), producerJson);
            }

            var items = summary.Items;
            if (items.Count != 0)
            {
                var itemList = new List<Json>();
                foreach (var item in items)
                {
                    var itemJson = new Json();
                    // The finally block unlocks the resources even if writing throws; that
                    // exception then reaches BuildPages and discards the whole page.
                    LockResources(item.Resources);
                    try
                    {
                        itemJson.SetValue(Key(770), item.Id);
                        itemJson.SetObject(Key(776), item.Name);
                        itemJson.SetValue(Key(773), item.Index);
                        if (_options.IncludeItemProperties)
                        {
                            // Properties are matched to this item by its Name among
                            // page.ItemProperties.
                            AddProperties(itemJson, item.Name, page.ItemProperties);
                        }
                    }
                    finally
                    {
                        UnlockResources(item.Resources);
                    }
                    itemList.Add(itemJson);
                }
                if (itemList.Count != 0)
                {
                    pageJson.SetObject(Key(781), itemList);
                }
            }

            var fields = summary.Fields;
            if (fields != null && fields.Count != 0)
            {
                var fieldList = new List<Json>();
                foreach (var field in fields)
                {
                    var fieldJson = new Json();
                    LockResources(field.Resources);
                    try
                    {
                        fieldJson.SetValue(Key(770), field.Id);
                        fieldJson.SetObject(Key(776), field.Name);
                        fieldJson.SetValue(Key(773), field.Index);
                        // Fields share the IncludeItemProperties switch with items but take their
                        // properties from page.FieldProperties.
                        if (_options.IncludeItemProperties)
                        {
                            AddProperties(fieldJson, field.Name, page.FieldProperties);
                        }
                    }
                    finally
                    {
                        UnlockResources(field.Resources);
                    }
                    fieldList.Add(fieldJson);
                }
                if (fieldList.Count != 0)
                {
                    pageJson.SetObject(Key(782), fieldList);
                }
            }

            var shapes = summary.Shapes;
            if (shapes != null && shapes.Count != 0)
            {
                var shapeList = new List<JsonNode>();
                foreach (var shape in shapes)
                {
                    var shapeJson = new Json();
                    LockResources(shape.Resources);
                    try
                    {
                        shapeJson.SetValue(Key(770), shape.Id);
                        shapeJson.SetObject(Key(776), shape.Name);
                        // Size is stored as text produced by JsonNumber.Format with a format
                        // obtained from Numbers, not as a raw number.
                        shapeJson.SetObject(Key(783), JsonNumber.Format(shape.Size, Numbers.Get(58)));
                        // Shapes have their own switch, IncludeShapeProperties, separate from the
                        // one used for items and fields.
                        if (_options.IncludeShapeProperties)
                        {
                            AddProperties(shapeJson, shape.Name, page.ShapeProperties);
                        }
                    }
                    finally
                    {
                        UnlockResources(shape.Resources);
                    }
                    shapeList.Add(shapeJson);
                }
                if (shapeList.Count != 0)
                {
                    pageJson.SetObject(Key(784), shapeList);
                }
            }
        }

        private void AddProperties(Json json, string ownerName, IDictionary<PropertyKey, PropertyValue> properties)
        {
            if (properties.Count == 0)
            {
                return;
            }

            // The configured categories are copied into a fresh list on every call; a null or
            // empty setting means no category filtering.
            var categories = new List<string>();
            if (_options.Categories != null)
            {
                categories.AddRange(_options.Categories);
            }

            var propertyList = new List<Json>();
            foreach (var pair in properties)
            {
                var key = pair.Key;
                // Example: with Categories set to Color and ownerName Logo, a Logo property in
                // category Size is skipped, and every property owned by Box is skipped regardless
                // of category.
                if (key.OwnerName != ownerName)
                {
                    continue;
                }
                if (categories.Count != 0 && !categories.Contains(key.Category))
                {
                    continue;
                }
                var propertyJson = new Json();
                WriteProperty(propertyJson, pair.Value);
                propertyList.Add(propertyJson);
            }

            // The properties key is written only when at least one property passed both filters.
            if (propertyList.Count != 0)
            {
                json.SetObject(Key(787), propertyList);
            }
        }

        /// <summary>
        /// Writes one property's five values: Value, Start and End through SetObject, and Flag and
        /// Priority through SetValue.
        /// </summary>
        private void WriteProperty(Json json, PropertyValue value)
        {
            json.SetObject(Key(788), value.Value);
            json.SetValue(Key(792), value.Flag);
            json.SetObject(Key(793), value.Start);
            json.SetObject(Key(794), value.End);
            json.SetValue(Key(795), value.Priority);
        }

        private void LockResources(IEnumerable<IResource> resources)
        {
            // Only resources implementing ILockableResource are locked, and the others are passed
            // over; UnlockResources walks the same sequence to release them.
            foreach (var resource in resources)
            {
                var lockable = resource as ILockableResource;
                if (lockable != null)
                {
                    lockable.Lock();
                }
            }
        }

        private void UnlockResources(IEnumerable<IResource> resources)
        {
            foreach (var resource in resources)
            {
                var lockable = resource as ILockableResource;
                if (lockable != null)
                {
                    lockable.Unlock();
                }
            }
        }

        private static string Key(int index)
        {
            // The index goes through Numbers.Get and then ProtectedStrings.Get, so one index
            // always gives one name; for example, 770 supplies the same key in the page, style,
            // producer, item, field and shape objects.
            return ProtectedStrings.Get(Numbers.Get(index));
        }
    }
}
