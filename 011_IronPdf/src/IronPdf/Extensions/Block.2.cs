/*
 * Extends the block type with string replacement inside entry values, whitespace-token key lookup,
 * XPath selection, and reflection-driven mapping of blocks onto model classes. Parse reads the
 * BlockPathAttribute on each mapped property, resolves its path against the root of a document,
 * and fills the property either from a single block or from a list of blocks. Nested model
 * properties are parsed by loading each matched block into a fresh BlockDocument and recursing.
 * Select and CreateNavigator both rely on BlockNavigator, so path-based lookups in Parse run
 * through the same navigator as direct Select calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
    internal partial class Block : IXPathNavigable
    {
        /// <summary>
        /// Handles the empty cases first: an empty value removes fullStringValue, and an empty
        /// fullStringValue adds value. Execution then continues into the replacement loop rather
        /// than returning. For example, an entry "a b c" with fullStringValue "b" and value "x"
        /// becomes "a x c", and an entry that is exactly "b" becomes "x".
        /// </summary>
        public void Replace(string value, string fullStringValue, bool throwIfMissing)
        {
            var vaue = string.Empty;
            if (string.IsNullOrEmpty(value))
            {
                RemoveValue(fullStringValue);
            }
            if (string.IsNullOrEmpty(fullStringValue))
            {
                AddValue(value);
            }
            IEnumerable<BlockEntry> acc = entries.Find(StringTable.Get("", 58881));
            // IsEmpty only looks at the first element, and the foreach below walks acc again, so
            // the result of Find must support being enumerated twice.
            if (IsEmpty(acc) && throwIfMissing)
            {
                throw new Exception(BlockDocument.MissingMessage);
            }
            foreach (BlockEntry block in acc)
            {
                if (block.Value != null)
                {
                    // An exact match is rewritten and skipped ahead, so it never reaches the
                    // containment check below.
                    if (block.Value.Equals(fullStringValue))
                    {
                        vaue = block.Value.Replace(fullStringValue, value);
                        SetValue(block.Name, vaue);
                        continue;
                    }
                    // An entry that lacks fullStringValue throws when throwIfMissing is set, even
                    // after earlier entries have already been rewritten; otherwise it is left
                    // unchanged.
                    if (!block.Value.Contains(fullStringValue))
                    {
                        if (throwIfMissing)
                        {
                            throw new Exception(BlockDocument.MissingMessage);
                        }
                        continue;
                    }
                    vaue = block.Value.Replace(fullStringValue, value);
                    SetValue(block.Name, vaue);
                }
            }
        }

        /// <summary>
        /// Each key is split on whitespace, because a null separator array means whitespace, with
        /// empty pieces dropped. The method returns true as soon as any single token equals key
        /// exactly. For example, the key "alpha beta" matches "beta" but not "alpha beta" or "bet".
        /// </summary>
        public bool Exists(string key)
        {
            foreach (var stringArray in Keys())
            {
                string str3;
                string[] strArray2 = stringArray.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                int index = 0;
                while (index < strArray2.Length)
                {
                    str3 = strArray2[index];
                    if (str3 == key)
                    {
                        return true;
                    }
                    index++;
                }
            }
            return false;
        }

        /// <summary>
        /// Stops at the first successful MoveNext, so the cost stays constant however long the
        /// sequence is. The enumerator is disposed in finally when it implements IDisposable, which
        /// releases iterator-based sources even on the early return.
        /// </summary>
        private bool IsEmpty(IEnumerable enumerable)
        {
            var line = enumerable.GetEnumerator();
            try
            {
                while (line.MoveNext())
                {
                    return false;
                }
            }
            finally
            {
                var disposable = line as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return true;
        }

        /// <summary>
        /// Casts the object produced by the Type overload, so an unusable T fails inside that
        /// overload before the cast is reached.
        /// </summary>
        public T Parse<T>(BlockDocument source = null)
        {
            return (T)Parse(typeof(T), source);
        }

        /// <summary>
        /// A null source falls back to this block's own document. The type must have a default
        /// constructor, implement IBlockModel and expose at least one mapped property, otherwise it
        /// throws before any property is read. Each property is resolved through the first
        /// BlockPathAttribute it carries.
        /// </summary>
        public object Parse(Type type, BlockDocument source = null)
        {
            if (type == null)
            {
                throw new ArgumentNullException(StringTable.Get("", 57869));
            }
            var header = source;
            BlockDocument val2 = ((header != null) ? header : document);
            if (!BlockReflection.HasDefaultConstructor(type))
            {
                throw new MissingMethodException(StringTable.Get("", 62160) + type.FullName);
            }
            object obj2 = Activator.CreateInstance(type);
            if (!BlockReflection.Implements(type, typeof(IBlockModel)))
            {
                throw new BlockMappingException(StringTable.Get("", 61153));
            }
            IEnumerable<PropertyInfo> enumerable = BlockReflection.GetMappedProperties(type);
            if (BlockReflection.Count<PropertyInfo>(enumerable) == 0)
            {
                throw new BlockMappingException(StringTable.Get("", 59681) + type.FullName + StringTable.Get("", 57643));
            }
            foreach (PropertyInfo pinfo in enumerable)
            {
                var customValue = ((IList)pinfo.GetCustomAttributes(typeof(BlockPathAttribute), false))[0] as BlockPathAttribute;
                if (!BlockReflection.IsList(pinfo))
                {
                    Block parseInfo = null;
                    try
                    {
                        // Any failure during path evaluation is reported as
                        // BlockNotFoundException, the same kind of exception used when no block
                        // matches.
                        parseInfo = val2.Root.SelectSingle(customValue.Path);
                    }
                    catch
                    {
                        throw new BlockNotFoundException(StringTable.Get("", 57783) + pinfo.PropertyType.FullName + StringTable.Get("", 63704) + pinfo.Name);
                    }
                    if (parseInfo == null)
                    {
                        throw new BlockNotFoundException(StringTable.Get("", 62953) + pinfo.PropertyType.FullName + StringTable.Get("", 63704) + pinfo.Name);
                    }
                    if (BlockReflection.Implements(pinfo.PropertyType, typeof(IBlockModel)))
                    {
                        // The matched block is reloaded into its own document, so paths on the
                        // nested model are resolved against that block's content rather than the
                        // outer document.
                        BlockDocument source2 = new BlockDocument();
                        source2.Load(parseInfo.wwsljd);
                        object child = Parse(pinfo.PropertyType, source2);
                        pinfo.SetValue(obj2, child, null);
                    }
                    else
                    {
                        string text = string.Empty;
                        // Without a Key the value comes from ReadValue using the attribute. With a
                        // Key it comes from the block's named value, and a missing one yields
                        // null, which the check below turns into BlockValueNotFoundException.
                        if (customValue.Key == null)
                        {
                            text = BlockReflection.ReadValue<string>(parseInfo, customValue);
                        }
                        else
                        {
                            text = parseInfo.GetValue(customValue.Key, null);
                        }
                        if (text == null)
                        {
                            throw new BlockValueNotFoundException(StringTable.Get("", 60861) + customValue.Key + StringTable.Get("", 61935) + parseInfo.Name + StringTable.Get("", 58688) + pinfo.PropertyType.FullName + StringTable.Get("", 63704) + pinfo.Name);
                        }
                        object obj;
                        try
                        {
                            // Converts the raw text to the property type, so the text "42" on an
                            // int property becomes a boxed 42. A FormatException is rethrown with
                            // the type and property name, and any other failure is rethrown as a
                            // plain Exception carrying only the original message.
                            obj = Convert.ChangeType(text, pinfo.PropertyType);
                        }
                        catch (FormatException)
                        {
                            throw new FormatException(StringTable.Get("", 60342) + pinfo.PropertyType.FullName + StringTable.Get("", 63704) + pinfo.Name);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(StringTable.Get("", 62574) + ex.Message);
                        }
                        pinfo.SetValue(obj2, obj, null);
                    }
                }
                else
                {
                    // A list property must report exactly one item type; zero or several both
                    // raise the same ArgumentException, so the Count == 1 branch is the only path
                    // that follows.
                    IList<Type> list = BlockReflection.GetItemTypes(pinfo) as IList<Type>;
                    if (list == null || list.Count == 0)
                    {
                        throw new ArgumentException(pinfo.Name + StringTable.Get("", 60478));
                    }
                    if (list.Count > 1)
                    {
                        throw new ArgumentException(pinfo.Name + StringTable.Get("", 60478));
                    }
                    if (list.Count == 1)
                    {
                        BlockList blocks;
                        try
                        {
                            blocks = val2.Root.Select(customValue.Path);
                        }
                        catch
                        {
                            throw new BlockNotFoundException(StringTable.Get("", 62953) + pinfo.PropertyType.FullName + StringTable.Get("", 63704) + pinfo.Name);
                        }
                        // The null check covers Select returning null when the document disallows
                        // empty selections, and the Count check covers the case where it allows
                        // them.
                        if (blocks == null || blocks.Count == 0)
                        {
                            throw new BlockNotFoundException(StringTable.Get("", 62953) + pinfo.PropertyType.FullName + StringTable.Get("", 63704) + pinfo.Name);
                        }
                        IList arylist = BlockReflection.CreateList(list[0]);
                        if (BlockReflection.Implements(list[0], typeof(IBlockModel)))
                        {
                            // Each matched block is parsed as a separate model against its own
                            // freshly loaded document, and the results are added in the order the
                            // blocks were selected.
                            foreach (Block block in blocks)
                            {
                                BlockDocument source3 = new BlockDocument();
                                source3.Load(block.wwsljd);
                                arylist.Add(Parse(list[0], source3));
                            }
                        }
                        else
                        {
                            if (customValue.Key == null)
                            {
                                try
                                {
                                    // With no Key, ConvertValues builds the whole list and
                                    // replaces the one created above.
                                    arylist = BlockReflection.ConvertValues(blocks, customValue, list[0]);
                                }
                                catch (FormatException)
                                {
                                    throw new FormatException(StringTable.Get("", 59639) + list[0].FullName + StringTable.Get("", 63704) + pinfo.Name);
                                }
                                catch (Exception ex2)
                                {
                                    throw new Exception(StringTable.Get("", 62574) + ex2.Message);
                                }
                            }
                            else
                            {
                                // With a Key, every block must carry that value; the first block
                                // without it aborts the whole list with
                                // BlockValueNotFoundException.
                                foreach (Block block2 in blocks)
                                {
                                    var arrayValue = block2.GetValue(customValue.Key, null);
                                    if (arrayValue == null)
                                    {
                                        throw new BlockValueNotFoundException(StringTable.Get("", 60861) + customValue.Key + StringTable.Get("", 61935) + block2.Name + StringTable.Get("", 58688) + pinfo.PropertyType.FullName + StringTable.Get("", 63704) + pinfo.Name);
                                    }
                                    object obj;
                                    try
                                    {
                                        obj = Convert.ChangeType(arrayValue, list[0]);
                                    }
                                    catch (FormatException)
                                    {
                                        throw new FormatException(StringTable.Get("", 60342) + list[0].FullName + StringTable.Get("", 63704) + pinfo.Name);
                                    }
                                    catch (Exception ex3)
                                    {
                                        throw new Exception(StringTable.Get("", 62574) + ex3.Message);
                                    }
                                    arylist.Add(obj);
                                }
                            }
                        }
                        // A list that ends up empty is treated as an error instead of being
                        // assigned.
                        if (arylist == null || arylist.Count == 0)
                        {
                            throw new Exception(StringTable.Get("", 60842) + pinfo.PropertyType.FullName + StringTable.Get("", 63704) + pinfo.Name + StringTable.Get("", 62634));
                        }
                        pinfo.SetValue(obj2, arylist, null);
                    }
                }
            }
            return obj2;
        }

        /// <summary>
        /// The navigator starts at this block, which lets XPath expressions be evaluated relative
        /// to it.
        /// </summary>
        public XPathNavigator CreateNavigator()
        {
            return new BlockNavigator(document, this);
        }

        /// <summary>
        /// Unlike CreateNavigator, this starts at the document root no matter which block it is
        /// called on.
        /// </summary>
        public XPathNavigator Navigator()
        {
            return new BlockNavigator(document, document.Root);
        }

        /// <summary>
        /// Evaluates the XPath from this block and collects the block behind each resulting
        /// navigator. When nothing matches, it returns the empty list if the document sets
        /// AllowEmptySelection and null otherwise, so callers must handle both outcomes.
        /// </summary>
        public BlockList Select(string xpath)
        {
            BlockList highZIndex = new BlockList(null);
            foreach (BlockNavigator item in (XPathNodeIterator)new BlockNavigator(document, this).Select(xpath))
            {
                highZIndex.Add(item.CurrentBlock, false);
            }
            if (highZIndex.Count != 0)
            {
                return highZIndex;
            }
            if (document.AllowEmptySelection)
            {
                return highZIndex;
            }
            return null;
        }
    }
}
