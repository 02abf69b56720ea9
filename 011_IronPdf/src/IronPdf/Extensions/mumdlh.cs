/*
 * Builds .NET objects from XML nodes using reflection, and runs XPath queries over the node tree.
 * The entity builder vrllbj creates an instance and fills each of its properties. Each property
 * carries an mumdll attribute: its kmymko is an XPath selector evaluated against the active
 * context's xdfdyc, and its optional kmymkp selects the value text inside the matched node. Nested
 * entities and lists of entities recurse through vrllbj, each with a fresh mumdld. The query
 * methods wrap the shared elnjlx together with a start node in an mumdlq navigator. They return
 * the jqvckq of each result, either as an mumdlp collection or as a single first match.
 */
using System;
using System.Linq;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Reflection;
using System.Collections;

namespace IronPdf.Extensions
{
    internal partial class mumdlh : IXPathNavigable
    {
        /// <summary>
        /// Returns a new instance of entityType whose properties are populated from XML. When
        /// context is null, selectors run against elnjlx. Any missing node, empty selection,
        /// unconvertible text or empty collection aborts the whole build with an exception, so no
        /// partially filled object is returned.
        /// </summary>
        public object vrllbj(Type entityType, mumdld context = null)

        {
            if (entityType == null)
            {
                throw new ArgumentNullException(mumfwt.eyypbu("CgsRCTYMCA4PNkggEBlA", 59299));
            }

            mumdld childContext = null;
            mumdld activeContext = ((context != null) ? context : elnjlx);
            if (!mumdli.janbtl(entityType))
            {
                throw new MissingMethodException("Entity type does not have a parameterless constructor: " + entityType.FullName);
            }

            // The instance is created before any property is checked, so a type that fails the
            // mumdlk check below still has its constructor run before mumdlo is thrown.
            object obj = Activator.CreateInstance(entityType);
            if (mumdli.janbtc(entityType, typeof(mumdlk)))
            {
                IEnumerable<PropertyInfo> properties = mumdli.janbtd(entityType);
                if (mumdli.janbtm(properties) == 0)
                {
                    throw new mumdlo("Entity of type " + entityType.FullName + " does not have any public instance settable properties to write XML to.");
                }

                using (IEnumerator<PropertyInfo> enumerator = properties.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        PropertyInfo propertyInfo = enumerator.Current;
                        // Indexing [0] assumes every property returned by janbtd carries an mumdll
                        // attribute; a property without one would fail here with an index error
                        // rather than a descriptive exception.
                        mumdll attribute = propertyInfo.GetCustomAttributes(typeof(mumdll), false)[0] as mumdll;
                        // Properties for which janbte is false take the single-node path. The
                        // others are treated as collections and handled after this block.
                        if (!mumdli.janbte(propertyInfo))
                        {
                            mumdlh node = null;
                            try
                            {
                                // The selector resolves against the active context's xdfdyc, not
                                // against this node. Any exception from the query is replaced by
                                // mumdlm, and the original error is not kept.
                                node = activeContext.xdfdyc.vrllbn(attribute.kmymko);
                            }
                            catch
                            {
                                throw new mumdlm("Cannot build property value for property '" + propertyInfo.PropertyType.FullName + "::" + propertyInfo.Name);
                            }

                            if (node == null)
                            {
                                throw new mumdlm("Cannot build property value for property '" + propertyInfo.PropertyType.FullName + "::" + propertyInfo.Name);
                            }

                            // A nested entity property is built recursively with its own new
                            // context. The matched node's sryyoj is passed to uoiedc only after
                            // the recursive call has returned.
                            if (mumdli.janbtc(propertyInfo.PropertyType, typeof(mumdlk)))
                            {
                                childContext = new mumdld();
                                object child = vrllbj(propertyInfo.PropertyType, childContext);
                                childContext.uoiedc(node.sryyoj);
                                propertyInfo.SetValue(obj, child, null);
                                continue;
                            }

                            string text = string.Empty;
                            // With kmymkp set, the text comes from a sub-selection inside the
                            // matched node. Otherwise mumdli.janbti extracts it using the
                            // attribute. Both may yield null, which is rejected just below.
                            text = ((attribute.kmymkp != null) ? node.vrlkzt(attribute.kmymkp, null) : mumdli.janbti<string>(node, attribute));
                            if (text == null)
                            {
                                throw new mumdln("Cannot convert XML value with node selector '" + attribute.kmymkp + "' configured in node '" + node.Name + "' to entity type " + propertyInfo.PropertyType.FullName + "::" + propertyInfo.Name);
                            }

                            object value;
                            try
                            {
                                // Convert.ChangeType handles IConvertible targets. For example,
                                // "42" becomes int 42 for an int property, while "abc" for an int
                                // raises FormatException, which is rethrown with the property
                                // name. Other failures are rewrapped as a plain Exception that
                                // keeps only the message.
                                value = Convert.ChangeType(text, propertyInfo.PropertyType);
                            }
                            catch (FormatException)
                            {
                                throw new FormatException("Given string cannot be converted to entity property " + propertyInfo.PropertyType.FullName + "::" + propertyInfo.Name);
                            }
                            catch (Exception ex)
                            {
                                throw new Exception("Exception occured while trying to bulind entity: " + ex.Message);
                            }

                            propertyInfo.SetValue(obj, value, null);
                            continue;
                        }

                        // janbtf must give exactly one element type. Zero types or several types
                        // both produce the same ArgumentException.
                        if (!(mumdli.janbtf(propertyInfo) is IList<Type> list) || list.Count == 0)
                        {
                            throw new ArgumentException(propertyInfo.Name + " is enumerable but must implement IList<T> where T is a type that inherits from System.Object. T may not be a generic type.");
                        }

                        if (list.Count > 1)
                        {
                            throw new ArgumentException(propertyInfo.Name + " is enumerable but must implement IList<T> where T is a type that inherits from System.Object. T may not be a generic type.");
                        }

                        if (list.Count != 1)
                        {
                            continue;
                        }

                        mumdlp nodes;
                        try
                        {
                            // A collection property selects all matching nodes at once. A null
                            // result and an empty result are treated alike, so a collection must
                            // match at least one node.
                            nodes = activeContext.xdfdyc.vrllbl(attribute.kmymko);
                        }
                        catch
                        {
                            throw new mumdlm("Cannot build property value for property '" + propertyInfo.PropertyType.FullName + "::" + propertyInfo.Name);
                        }

                        if (nodes == null || nodes.Count == 0)
                        {
                            throw new mumdlm("Cannot build property value for property '" + propertyInfo.PropertyType.FullName + "::" + propertyInfo.Name);
                        }

                        // janbth supplies the list that receives the converted elements. In the
                        // simple-value branch below without kmymkp, that list is replaced by the
                        // one returned from janbtj.
                        IList items = mumdli.janbth(list[0]);
                        if (mumdli.janbtc(list[0], typeof(mumdlk)))
                        {
                            // Each matched node yields one child entity, built recursively with
                            // its own new context, so three matched nodes add three children in
                            // node order.
                            foreach (mumdlh childNode in nodes)
                            {
                                childContext = new mumdld();
                                object child = vrllbj(list[0], childContext);
                                childContext.uoiedc(childNode.sryyoj);
                                items.Add(child);
                            }
                        }
                        else if (attribute.kmymkp == null)
                        {
                            try
                            {
                                items = mumdli.janbtj(nodes, attribute, list[0]);
                            }
                            catch (FormatException)
                            {
                                throw new FormatException("Given string cannot be converted to child property types " + list[0].FullName + "::" + propertyInfo.Name);
                            }
                            catch (Exception ex)
                            {
                                throw new Exception("Exception occured while trying to bulind entity: " + ex.Message);
                            }
                        }
                        else
                        {
                            // Each node's value is read with the kmymkp sub-selector and converted
                            // to the element type. For example, nodes whose values are "1", "2"
                            // and "3", with an int element type, produce the list [1, 2, 3]. A
                            // single null value stops the whole build.
                            using (IEnumerator<mumdlh> nodeEnumerator = nodes.GetEnumerator())
                            {
                                while (nodeEnumerator.MoveNext())
                                {
                                    mumdlh childNode = nodeEnumerator.Current;
                                    string childText = childNode.vrlkzt(attribute.kmymkp, null);
                                    if (childText == null)
                                    {
                                        throw new mumdln("Cannot convert XML value with node selector '" + attribute.kmymkp + "' configured in node '" + childNode.Name + "' to entity type " + propertyInfo.PropertyType.FullName + "::" + propertyInfo.Name);
                                    }

                                    object value;
                                    try
                                    {
                                        value = Convert.ChangeType(childText, list[0]);
                                    }
                                    catch (FormatException)
                                    {
                                        throw new FormatException("Given string cannot be converted to entity property " + list[0].FullName + "::" + propertyInfo.Name);
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception("Exception occured while trying to bulind entity: " + ex.Message);
                                    }

                                    items.Add(value);
                                }
                            }
                        }

                        // Covers a null list returned by janbtj, and a list that stayed empty
                        // after conversion.
                        if (items == null || items.Count == 0)
                        {
                            throw new Exception("Cannot populate collection property " + propertyInfo.PropertyType.FullName + "::" + propertyInfo.Name + " because no valid child entities were found.");
                        }

                        propertyInfo.SetValue(obj, items, null);
                    }
                }

                return obj;
            }

            // Reached only when janbtc rejects entityType against mumdlk. In that case no property
            // is touched.
            throw new mumdlo("Specified Type parameter is an mumdlk implementation and cannot be populated generically, try using instantiating it and calling ParseFromXmlNavigator manually.");
        }

        /// <summary>
        /// The navigator starts at this node and shares elnjlx, so queries through it see the same
        /// tree state as the other methods.
        /// </summary>
        public XPathNavigator CreateNavigator()
        {
            return new mumdlq(elnjlx, this);
        }

        /// <summary>
        /// Unlike CreateNavigator, this navigator starts at elnjlx.xdfdyc instead of at this node.
        /// </summary>
        public XPathNavigator vrllbk()
        {
            return new mumdlq(elnjlx, elnjlx.xdfdyc);
        }

        /// <summary>
        /// Collects every node matched by xpath, evaluated from this node. Each result is cast to
        /// mumdlq, so every node the iterator yields must be an mumdlq. An empty match returns null
        /// unless elnjlx.emqxzl is set, in which case the empty collection is returned.
        /// </summary>
        public mumdlp vrllbl(string xpath)
        {
            mumdlp result = new mumdlp(null);
            XPathNodeIterator iterator = new mumdlq(elnjlx, this).Select(xpath);
            while (iterator.MoveNext())
            {
                mumdlq navigator = (mumdlq)iterator.Current;
                result.lylpmv(navigator.jqvckq, false);
            }

            if (result.Count == 0 && !elnjlx.emqxzl)
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Same as vrllbl, but takes a precompiled XPathExpression, which lets a caller reuse one
        /// expression across many queries.
        /// </summary>
        public mumdlp vrllbm(XPathExpression expression)
        {
            mumdlp result = new mumdlp(null);
            XPathNodeIterator iterator = new mumdlq(elnjlx, this).Select(expression);
            while (iterator.MoveNext())
            {
                mumdlq navigator = (mumdlq)iterator.Current;
                result.lylpmv(navigator.jqvckq, false);
            }

            if (result.Count == 0 && !elnjlx.emqxzl)
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Returns only the first node matched by xpath in document iteration order, or null when
        /// nothing matches. A null xpath throws before any navigator is created.
        /// </summary>
        public mumdlh vrllbn(string xpath)
        {
            if (xpath == null)
            {
                throw new ArgumentNullException(mumfwt.eyypbu("DQ8OFzAPDQoWAhYpHA==", 61826));
            }

            XPathNodeIterator iterator = new mumdlq(elnjlx, this).Select(xpath);
            if (!iterator.MoveNext())
            {
                return null;
            }

            return ((mumdlq)iterator.Current).jqvckq;
        }

        /// <summary>
        /// Same as vrllbn, but for a precompiled expression. A null expression is rejected before
        /// any navigator is created.
        /// </summary>
        public mumdlh vrllbo(XPathExpression expression)
        {
            if (expression == null)
            {
                throw new ArgumentNullException(mumfwt.eyypbu("BgsaAhABASssARAjEiYbER05EwYdEw==", 61130));
            }

            XPathNodeIterator iterator = new mumdlq(elnjlx, this).Select(expression);
            if (!iterator.MoveNext())
            {
                return null;
            }

            return ((mumdlq)iterator.Current).jqvckq;
        }
    }
}
