/*
 * Scans a type's public static fields once, at construction, and maps each field's string value to
 * an entry built from its single KeyedFieldAttribute, so later lookups by key need no reflection.
 */
using System; using System.Reflection;
using System.Collections.Generic;
namespace IronPdf.Extensions { internal sealed class KeyedAttributeRegistry {
private readonly Dictionary<string, AttributeEntry> entries;

public KeyedAttributeRegistry(Type type) {
object[] d = default; AttributeEntry e = default; entries = new Dictionary<string, AttributeEntry>(); var m = type.GetFields(BindingFlags.Static | BindingFlags.Public); for (var n = 0; n < m.Length; n++) { var f = m[n];

d = f.GetCustomAttributes(typeof(KeyedFieldAttribute), false);
// Fields with no attribute, or with more than one, are skipped.
if (d.Length != 1) continue;

e = new AttributeEntry((KeyedFieldAttribute)d[0]);

e.Key = (string)f.GetValue(null);

// When two fields hold the same key, the later field overwrites the earlier one; an unknown key
// makes the indexer return the default entry.
entries[e.Key] = e;}}public AttributeEntry this[string key] { get { AttributeEntry d; entries.TryGetValue(key, out d); return d;}}
}}
