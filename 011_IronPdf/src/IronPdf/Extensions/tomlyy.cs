/*
 * Gives a tomlyy value replacement across entries, a whitespace-token lookup, reflection-driven
 * filling of objects, and XPath-style navigation. Deserialize creates an instance of the requested
 * type and, for each property, reads its tomlzc attribute and finds a table under source.jdivpj by
 * the attribute's yjofwh path. It then recurses for nested types that pass tomlyz.sftrdj against
 * tomlzb, converts a single value with Convert.ChangeType, or fills a list for collection
 * properties. Query and the navigator factories wrap the shared wvjmdu document in a tomlzh
 * navigator, and Deserialize falls back to wvjmdu when no document is passed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.XPath;

namespace IronPdf.Extensions {
	internal partial class tomlyy : IXPathNavigable {
		/// <summary>
		/// Replaces <c>oldValue</c> by <c>value</c> in every entry that contains it.
		/// </summary>
		/// <param name="value">Value to substitute.</param>
		/// <param name="oldValue">Old value to replace.</param>
		/// <param name="oldValueRequired">Old value is required to be there for the key to be changed.</param>
		/// <exception cref="Exception">Thrown if the oldValueRequired is true, but there is no match.</exception>
		public void Replace(string value, string oldValue, bool oldValueRequired) {
			string replaced = null;

			// An empty value passes oldValue to wkognk and an empty oldValue passes value to
			// wkogng, but neither returns, so the loop below still runs afterwards.
			if (string.IsNullOrEmpty(value))
				wkognk(oldValue);
			if (string.IsNullOrEmpty(oldValue))
				wkogng(value);

			IEnumerable<tomlyo> entries = wvjmdb.tuwcde(tomokk.bfpxhq("", 58839));

			// With oldValueRequired set and no entries at all, the call throws before any entry is
			// touched; IsEmpty only starts an enumeration and stops at the first item.
			if (IsEmpty(entries) & oldValueRequired)
				throw new Exception(tomlyu.uqxgom);

			foreach (tomlyo entry in entries) {
				// Entries with a null qucboy are skipped, even when oldValueRequired is set.
				if (entry.qucboy == null)
					continue;

				if (entry.qucboy.Equals(oldValue) || entry.qucboy.Contains(oldValue)) {
					// string.Replace swaps every occurrence, so "a b a" with oldValue "a" and
					// value "c" becomes "c b c", which wkogmq stores under the entry's Name.
					replaced = entry.qucboy.Replace(oldValue, value);
					wkogmq(entry.Name, replaced);
				} else if (oldValueRequired)
					throw new Exception(tomlyu.uqxgom);
			}
		}

		/// <summary>
		/// Check if a value exists.
		///
		/// Splits every entry on white space and compares each part with <c>value</c>.
		/// </summary>
		/// <param name="value">Value to compare with.</param>
		/// <returns>True when found.</returns>
		public bool ContainsValue(string value) {
			string[] parts;

			foreach (string entry in wkogno()) {
				// A null separator splits on any whitespace, and RemoveEmptyEntries drops the
				// gaps, so "  a  b " gives "a" and "b"; a value that itself contains a space can
				// therefore never match, and the comparison is exact and case-sensitive.
				parts = entry.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				foreach (string part in parts)
					if (part == value)
						return true;
			}

			return false;
		}

		private bool IsEmpty(IEnumerable source) {
			foreach (object item in source)
				return false;

			return true;
		}

		/// <summary>
		/// Deserialize an object using this table as root.
		/// </summary>
		/// <typeparam name="T">Type to deserialize to.</typeparam>
		/// <returns>Instance of object.</returns>
		public T Deserialize<T>(tomlyu document = null) {
			return (T)Deserialize(typeof(T), document);
		}

		public object Deserialize(Type type, tomlyu document = null) {
			if (type == null)
				throw new ArgumentNullException(tomokk.bfpxhq("", 63012));

			// An explicit document wins; recursive calls pass sub-documents here so that nested
			// paths resolve against them.
			tomlyu source = document ?? wvjmdu;

			if (!tomlyz.sftrds(type))
				throw new MissingMethodException(tomokk.bfpxhq("", 59724) + type.FullName);

			// Activator.CreateInstance needs a public parameterless constructor, and it runs
			// before the tomlzb check below, so a constructor executes even for a type that is
			// then rejected.
			object result = Activator.CreateInstance(type);

			if (!tomlyz.sftrdj(type, typeof(tomlzb)))
				throw new tomlzf(tomokk.bfpxhq("", 60068));

			IEnumerable<PropertyInfo> properties = tomlyz.sftrdk(type);
			if (tomlyz.sftrdt<PropertyInfo>(properties) == 0)
				throw new tomlzf(tomokk.bfpxhq("", 62759) + type.FullName + tomokk.bfpxhq("", 57505));

			foreach (PropertyInfo property in properties) {
				// Only the first tomlzc attribute declared directly on the property is read.
				tomlzc attribute = property.GetCustomAttributes(typeof(tomlzc), false)[0] as tomlzc;

				if (!tomlyz.sftrdl(property)) {
					tomlyy table = null;
					try {
						table = source.jdivpj.wkognw(attribute.yjofwh);
					} catch {
						throw new tomlzd(tomokk.bfpxhq("", 58263) + property.PropertyType.FullName + tomokk.bfpxhq("", 63691) + property.Name);
					}

					if (table == null)
						throw new tomlzd(tomokk.bfpxhq("", 60432) + property.PropertyType.FullName + tomokk.bfpxhq("", 63691) + property.Name);

					if (tomlyz.sftrdj(property.PropertyType, typeof(tomlzb))) {
						tomlyu subDocument = new tomlyu();
						// The matched table's wvjmdz is loaded into a fresh tomlyu, so the
						// recursive call's paths resolve from that table rather than from the
						// outer root.
						subDocument.atufea(table.wvjmdz);
						object value = Deserialize(property.PropertyType, subDocument);
						property.SetValue(result, value, null);
					} else {
						string text = string.Empty;
						// Without a yjofwi key, tomlyz.sftrdp reads the table's value; with one,
						// wkogmc reads that key with a null default, and a null from either path
						// raises tomlze.
						if (attribute.yjofwi == null)
							text = tomlyz.sftrdp<string>(table, attribute);
						else
							text = table.wkogmc(attribute.yjofwi, null);

						if (text == null)
							throw new tomlze(string.Concat(
								tomokk.bfpxhq("", 62719), attribute.yjofwi,
								tomokk.bfpxhq("", 60347), table.Name,
								tomokk.bfpxhq("", 58976), property.PropertyType.FullName,
								tomokk.bfpxhq("", 63691), property.Name));

						object converted;
						try {
							// "42" to Int32 gives 42; "abc" raises FormatException, rethrown with
							// type and property names, while other failures such as "300" to Byte
							// (OverflowException) become a plain Exception carrying only the
							// message.
							converted = Convert.ChangeType(text, property.PropertyType);
						} catch (FormatException) {
							throw new FormatException(tomokk.bfpxhq("", 61979) + property.PropertyType.FullName + tomokk.bfpxhq("", 63691) + property.Name);
						} catch (Exception ex) {
							throw new Exception(tomokk.bfpxhq("", 61565) + ex.Message);
						}

						property.SetValue(result, converted, null);
					}
				} else {
					IList<Type> itemTypes = tomlyz.sftrdm(property) as IList<Type>;
					// The list path needs exactly one item type from tomlyz.sftrdm; none and
					// several raise the same ArgumentException.
					if (itemTypes == null || itemTypes.Count == 0)
						throw new ArgumentException(property.Name + tomokk.bfpxhq("", 59413));
					if (itemTypes.Count > 1)
						throw new ArgumentException(property.Name + tomokk.bfpxhq("", 59413));

					tomlzg tables;
					try {
						tables = source.jdivpj.Query(attribute.yjofwh);
					} catch {
						throw new tomlzd(tomokk.bfpxhq("", 60432) + property.PropertyType.FullName + tomokk.bfpxhq("", 63691) + property.Name);
					}

					// Query may return null or an empty collection, and both count as a missing
					// table here.
					if (tables == null || tables.Count == 0)
						throw new tomlzd(tomokk.bfpxhq("", 60432) + property.PropertyType.FullName + tomokk.bfpxhq("", 63691) + property.Name);

					IList list = tomlyz.sftrdo(itemTypes[0]);

					if (tomlyz.sftrdj(itemTypes[0], typeof(tomlzb))) {
						foreach (tomlyy item in (IEnumerable<tomlyy>)tables) {
							tomlyu subDocument = new tomlyu();
							subDocument.atufea(item.wvjmdz);
							object value = Deserialize(itemTypes[0], subDocument);
							list.Add(value);
						}
					} else if (attribute.yjofwi == null) {
						try {
							// tomlyz.sftrdq builds its own list, which replaces the one created by
							// sftrdo.
							list = tomlyz.sftrdq(tables, attribute, itemTypes[0]);
						} catch (FormatException) {
							throw new FormatException(tomokk.bfpxhq("", 61413) + itemTypes[0].FullName + tomokk.bfpxhq("", 63691) + property.Name);
						} catch (Exception ex) {
							throw new Exception(tomokk.bfpxhq("", 61565) + ex.Message);
						}
					} else {
						// Each queried table is read and converted like the single-value path, and
						// items are added in query order.
						foreach (tomlyy item in (IEnumerable<tomlyy>)tables) {
							string text = item.wkogmc(attribute.yjofwi, null);
							if (text == null)
								throw new tomlze(string.Concat(
									tomokk.bfpxhq("", 62719), attribute.yjofwi,
									tomokk.bfpxhq("", 60347), item.Name,
									tomokk.bfpxhq("", 58976), property.PropertyType.FullName,
									tomokk.bfpxhq("", 63691), property.Name));

							object converted;
							try {
								converted = Convert.ChangeType(text, itemTypes[0]);
							} catch (FormatException) {
								throw new FormatException(tomokk.bfpxhq("", 61979) + itemTypes[0].FullName + tomokk.bfpxhq("", 63691) + property.Name);
							} catch (Exception ex) {
								throw new Exception(tomokk.bfpxhq("", 61565) + ex.Message);
							}

							list.Add(converted);
						}
					}

					// An empty result list is rejected, so a collection property is only ever set
					// with at least one element.
					if (list == null || list.Count == 0)
						throw new Exception(string.Concat(
							tomokk.bfpxhq("", 62308), property.PropertyType.FullName,
							tomokk.bfpxhq("", 63691), property.Name,
							tomokk.bfpxhq("", 59575)));

					property.SetValue(result, list, null);
				}
			}

			return result;
		}

		/// <summary>
		/// Navigate this TOML.
		/// <seealso cref="System.Xml.XPath.XPathNavigator" />
		/// </summary>
		/// <returns>TOML Navigator.</returns>
		public XPathNavigator CreateNavigator() => new tomlzh(wvjmdu, this);

		/// <summary>
		/// Navigate the TOML starting from the root table of the document.
		/// <seealso cref="System.Xml.XPath.XPathNavigator" />
		/// </summary>
		/// <returns>TOML Navigator.</returns>
		public XPathNavigator CreateRootNavigator() => new tomlzh(wvjmdu, wvjmdu.jdivpj);

		/// <summary>
		/// Runs a query of objects from this selection.
		/// <seealso cref="System.Xml.XPath.XPathNavigator" />
		/// </summary>
		/// <returns>List of TOML objects.</returns>
		public tomlzg Query(string xpath) {
			tomlzg result = new tomlzg(null);
			XPathNodeIterator iterator = new tomlzh(wvjmdu, this).Select(xpath);

			while (iterator.MoveNext()) {
				tomlzh navigator = (tomlzh)iterator.Current;
				tomlyy item = navigator.vwsbsl;
				// Each node from the tomlzh Select iteration contributes its tomlyy through
				// vwsbsl, added with muljtq passing false.
				result.muljtq(item, false);
			}

			// No matches yields null unless wvjmdu.uqxgnv is true, in which case the empty
			// collection is returned.
			if (result.Count == 0 && !wvjmdu.uqxgnv)
				return null;

			return result;
		}
	}
}
