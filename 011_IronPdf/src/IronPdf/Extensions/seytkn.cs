/*
 * Wraps an XML node that can be navigated with XPath, and adds attribute value replacement,
 * whitespace token lookup and reflection-based deserialization. Deserialize builds an instance of
 * a type from the nodes under a document, using a seytkr attribute on each property. That
 * attribute's ygxttu expression is evaluated against the document's nnexml node. Properties whose
 * type passes the seytkq check are filled recursively, each from its own seytkj loaded with the
 * matched node's uxtrqe. Scalar values and list items are converted from text with
 * Convert.ChangeType. CreateNavigator, CreateRootNavigator and SelectNodes all build seytkw
 * navigators over the owning document bfrnde.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal partial class seytkn : IXPathNavigable
    {
        /// <summary>
        /// Each attribute returned by bfrncl.qqesqa whose value contains oldValue is written back
        /// through mbglqk under its own name, with every occurrence replaced. For example, a value
        /// of "a b a" with oldValue "a" and newValue "c" becomes "c b c". When required is true, an
        /// empty attribute sequence throws, and so does any non-null value that lacks oldValue.
        /// Null values are skipped even when required is true.
        /// </summary>
        public void ReplaceValue(string newValue, string oldValue, bool required)
        {
            // These empty-string checks do not return, so the attribute loop below still runs
            // after mbglre or mbglra.
            if (string.IsNullOrEmpty(newValue))
                mbglre(oldValue);
            if (string.IsNullOrEmpty(oldValue))
                mbglra(newValue);

            IEnumerable<seytkd> attributes = bfrncl.qqesqa(seyvvz.vgnykm("", 59368));
            // IsEmpty reads at most one element, so the sequence is not enumerated in full before
            // the loop.
            if (IsEmpty(attributes) && required)
                throw new Exception(seytkj.dnmnlx);

            foreach (seytkd attribute in attributes)
            {
                if (attribute.cyrsxj == null)
                    continue;
                if (attribute.cyrsxj.Equals(oldValue) || attribute.cyrsxj.Contains(oldValue))
                {
                    string replaced = attribute.cyrsxj.Replace(oldValue, newValue);
                    mbglqk(attribute.Name, replaced);
                }
                else if (required)
                {
                    throw new Exception(seytkj.dnmnlx);
                }
            }
        }

        /// <summary>
        /// Returns true when token equals, ordinally and case-sensitively, one whitespace-separated
        /// word of any string from mbglri. For example, "foo  bar" matches "bar" but "foobar" does
        /// not.
        /// </summary>
        public bool ContainsToken(string token)
        {
            foreach (string value in mbglri())
            {
                // A null separator array splits on whitespace characters, and RemoveEmptyEntries
                // drops the empty pieces left by runs of spaces.
                foreach (string part in value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (part == token)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Advances the enumerator only once, then disposes it if it is IDisposable, as foreach
        /// would.
        /// </summary>
        private bool IsEmpty(IEnumerable items)
        {
            IEnumerator enumerator = items.GetEnumerator();
            try
            {
                if (enumerator.MoveNext())
                    return false;
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
            return true;
        }

        public T Deserialize<T>(seytkj document = null)
        {
            return (T)Deserialize(typeof(T), document);
        }

        /// <summary>
        /// The type must pass seytko.ebxrjc before Activator.CreateInstance is called, must pass
        /// ebxrit against seytkq, and must expose at least one property through ebxriu. Any failure
        /// while filling a property throws, and no partly filled instance is returned.
        /// </summary>
        public object Deserialize(Type type, seytkj document = null)
        {
            if (type == null)
                throw new ArgumentNullException(seyvvz.vgnykm("", 61774));

            // With no document passed in, XPath expressions resolve against the owning document
            // bfrnde.
            seytkj source = document ?? bfrnde;
            if (!seytko.ebxrjc(type))
                throw new MissingMethodException(seyvvz.vgnykm("", 59544) + type.FullName);

            object instance = Activator.CreateInstance(type);
            if (!seytko.ebxrit(type, typeof(seytkq)))
                throw new seytku(seyvvz.vgnykm("", 61428));

            IEnumerable<PropertyInfo> properties = seytko.ebxriu(type);
            if (seytko.ebxrjd<PropertyInfo>(properties) == 0)
                throw new seytku(seyvvz.vgnykm("", 61685) + type.FullName + seyvvz.vgnykm("", 59424));

            foreach (PropertyInfo property in properties)
            {
                // The first seytkr on the property supplies the mapping, so each property listed
                // by ebxriu is expected to carry one.
                seytkr mapping = ((IList)property.GetCustomAttributes(typeof(seytkr), false))[0] as seytkr;
                // Properties for which ebxriv is false are mapped to a single node. The else
                // branch treats the property as a list with exactly one generic argument.
                if (!seytko.ebxriv(property))
                {
                    seytkn child = null;
                    try
                    {
                        // Any exception from mbglrq is replaced by a seytks that names the
                        // property type and name. A null match throws the same way.
                        child = source.nnexml.mbglrq(mapping.ygxttu);
                    }
                    catch
                    {
                        throw new seytks(seyvvz.vgnykm("", 60700) + property.PropertyType.FullName + seyvvz.vgnykm("", 57746) + property.Name);
                    }
                    if (child == null)
                        throw new seytks(seyvvz.vgnykm("", 58855) + property.PropertyType.FullName + seyvvz.vgnykm("", 57746) + property.Name);

                    if (seytko.ebxrit(property.PropertyType, typeof(seytkq)))
                    {
                        // The nested value is deserialized against a fresh document loaded from
                        // the child's uxtrqe, so its inner XPaths resolve within that document.
                        seytkj childDocument = new seytkj();
                        childDocument.sccqct(child.uxtrqe);
                        object value = Deserialize(property.PropertyType, childDocument);
                        property.SetValue(instance, value, null);
                    }
                    else
                    {
                        string text = string.Empty;
                        // Without ygxttv, the text comes from seytko.ebxriz. Otherwise it comes
                        // from child.mbglpw(ygxttv, null), and a null result throws seytkt.
                        if (mapping.ygxttv == null)
                            text = seytko.ebxriz<string>(child, mapping);
                        else
                            text = child.mbglpw(mapping.ygxttv, null);

                        if (text == null)
                        {
                            throw new seytkt(seyvvz.vgnykm("", 58898) + mapping.ygxttv + seyvvz.vgnykm("", 63668) + child.Name +
                                seyvvz.vgnykm("", 61784) + property.PropertyType.FullName + seyvvz.vgnykm("", 57746) + property.Name);
                        }

                        object value;
                        try
                        {
                            // Convert.ChangeType turns "42" into an Int32 of 42 for an int
                            // property. A FormatException is rethrown naming the property, and any
                            // other exception is rewrapped with only its message.
                            value = Convert.ChangeType(text, property.PropertyType);
                        }
                        catch (FormatException)
                        {
                            throw new FormatException(seyvvz.vgnykm("", 63132) + property.PropertyType.FullName + seyvvz.vgnykm("", 57746) + property.Name);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(seyvvz.vgnykm("", 59531) + ex.Message);
                        }
                        property.SetValue(instance, value, null);
                    }
                }
                else
                {
                    // Zero or several generic arguments raise the same ArgumentException, so only
                    // single-argument collections are accepted.
                    IList<Type> genericArguments = seytko.ebxriw(property) as IList<Type>;
                    if (genericArguments == null || genericArguments.Count == 0)
                        throw new ArgumentException(property.Name + seyvvz.vgnykm("", 59872));
                    if (genericArguments.Count > 1)
                        throw new ArgumentException(property.Name + seyvvz.vgnykm("", 59872));
                    if (genericArguments.Count == 1)
                    {
                        seytkv children;
                        try
                        {
                            children = source.nnexml.SelectNodes(mapping.ygxttu);
                        }
                        catch
                        {
                            throw new seytks(seyvvz.vgnykm("", 58855) + property.PropertyType.FullName + seyvvz.vgnykm("", 57746) + property.Name);
                        }
                        // A list property needs at least one matching node; no match throws rather
                        // than leaving an empty list.
                        if (children == null || children.Count == 0)
                            throw new seytks(seyvvz.vgnykm("", 58855) + property.PropertyType.FullName + seyvvz.vgnykm("", 57746) + property.Name);

                        // The list comes from ebxriy for the element type. Each branch below
                        // either appends to it or replaces it.
                        IList items = seytko.ebxriy(genericArguments[0]);
                        if (seytko.ebxrit(genericArguments[0], typeof(seytkq)))
                        {
                            foreach (seytkn node in (IEnumerable<seytkn>)children)
                            {
                                seytkj nodeDocument = new seytkj();
                                nodeDocument.sccqct(node.uxtrqe);
                                object item = Deserialize(genericArguments[0], nodeDocument);
                                items.Add(item);
                            }
                        }
                        else if (mapping.ygxttv == null)
                        {
                            try
                            {
                                // Without ygxttv, ebxrja builds the whole list from the matched
                                // nodes and replaces the one from ebxriy.
                                items = seytko.ebxrja(children, mapping, genericArguments[0]);
                            }
                            catch (FormatException)
                            {
                                throw new FormatException(seyvvz.vgnykm("", 60023) + genericArguments[0].FullName + seyvvz.vgnykm("", 57746) + property.Name);
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(seyvvz.vgnykm("", 59531) + ex.Message);
                            }
                        }
                        else
                        {
                            foreach (seytkn node in (IEnumerable<seytkn>)children)
                            {
                                // With ygxttv set, each node's text is read and converted one at a
                                // time, and the first null or unconvertible value aborts the whole
                                // property.
                                string text = node.mbglpw(mapping.ygxttv, null);
                                if (text == null)
                                {
                                    throw new seytkt(seyvvz.vgnykm("", 58898) + mapping.ygxttv + seyvvz.vgnykm("", 63668) + node.Name +
                                        seyvvz.vgnykm("", 61784) + property.PropertyType.FullName + seyvvz.vgnykm("", 57746) + property.Name);
                                }

                                object item;
                                try
                                {
                                    item = Convert.ChangeType(text, genericArguments[0]);
                                }
                                catch (FormatException)
                                {
                                    throw new FormatException(seyvvz.vgnykm("", 63132) + genericArguments[0].FullName + seyvvz.vgnykm("", 57746) + property.Name);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(seyvvz.vgnykm("", 59531) + ex.Message);
                                }
                                items.Add(item);
                            }
                        }

                        // This also catches a null or empty list returned by ebxrja.
                        if (items == null || items.Count == 0)
                        {
                            throw new Exception(seyvvz.vgnykm("", 62897) + property.PropertyType.FullName + seyvvz.vgnykm("", 57746) +
                                property.Name + seyvvz.vgnykm("", 63269));
                        }
                        property.SetValue(instance, items, null);
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// The navigator starts at this node, while CreateRootNavigator starts at the document's
        /// nnexml.
        /// </summary>
        public XPathNavigator CreateNavigator()
        {
            return new seytkw(bfrnde, this);
        }

        public XPathNavigator CreateRootNavigator()
        {
            return new seytkw(bfrnde, bfrnde.nnexml);
        }

        /// <summary>
        /// The XPath is evaluated starting from this node. The qbsjlm of each matched navigator is
        /// added in document order through xitqlz(…, false).
        /// </summary>
        public seytkv SelectNodes(string xpath)
        {
            seytkv result = new seytkv(null);
            XPathNodeIterator iterator = new seytkw(bfrnde, this).Select(xpath);
            while (iterator.MoveNext())
            {
                seytkw navigator = (seytkw)iterator.Current;
                result.xitqlz(navigator.qbsjlm, false);
            }
            // When bfrnde.dnmnlg is false, no matches yield null instead of an empty collection,
            // so callers must check for both.
            if (result.Count == 0 && !bfrnde.dnmnlg)
                return null;
            return result;
        }
    }
}
