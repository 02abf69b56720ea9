/*
 * Collects form field values into a tree of nested Hashtables and writes them out as a field
 * array. SetField, GetField and RemoveField split a field name with tmkzlx and walk the tree one
 * token at a time; inner tables are branches and other values are leaves. The SetFieldsFrom
 * methods fill the tree from a tmkzuh or from tmkzte entries. WriteTo hands the tree to
 * FdfStreamWriter, which writes the header, then one dictionary per tree node, then the trailer.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions {
    internal sealed class FdfWriter {
        private static readonly byte[] HeaderBytes = tmkznc.xjvbhw(tmlesr.cilcds(523896));

        /// <summary>
        /// Root of the field tree: keys are name tokens, and values are either child Hashtables or
        /// tmkzxe leaves.
        /// </summary>
        private readonly Hashtable fields = new Hashtable();

        private string file;

        public string FileSpec {
            get { return file; }
            set { file = value; }
        }

        /// <summary>
        /// Flattens the tree into values by recursing into each child table with the key added to
        /// the prefix. The Substring call trims the start of each built name. The top call in
        /// GetFields passes an empty prefix, so every built name starts with the separator.
        /// </summary>
        internal void IterateFields(Hashtable values, Hashtable map, string prefix) {
		string key;
		object value;
		foreach (DictionaryEntry entry in map) {
			key = (string)entry.Key;
			value = entry.Value;
			if (value is Hashtable) {
				IterateFields(values, (Hashtable)value, prefix + tmlesr.cilcds(523853) + key);
			} else {
				values[(prefix + tmlesr.cilcds(523853) + key).Substring(tmless.cilcdv(2))] = value;
			}
		}
	}

        /// <summary>
        /// Walks the tree and creates any missing inner table on the way. It rejects the call if an
        /// inner step meets a leaf or if the last token names a branch, so a branch is never
        /// overwritten. An existing leaf is replaced.
        /// </summary>
        internal bool SetField(string field, tmkzxe value) {
		Hashtable map = this.fields;
		tmkzlx tokens = new tmkzlx(field, tmlesr.cilcds(523855));
		if (!tokens.ldhxno()) {
			return tmless.cilcdv(0) != 0;
		}
		string key;
		object obj;
		// The entry is looked up before checking for more tokens, so on loop exit obj holds the
		// entry for the last token.
		while (true) {
			key = tokens.ldhxnp();
			obj = map[key];
			if (!tokens.ldhxno()) {
				break;
			}
			if (obj == (null)) {
				obj = new Hashtable();
				map[key] = obj;
				map = (Hashtable) obj;
				continue;
			}

			if (obj is Hashtable) {
				map = (Hashtable) obj;
			} else {
				return tmless.cilcdv(0) != 0;
			}
		}
		
		if (obj is Hashtable) {
			return tmless.cilcdv(0) != 0;
		}
		map[key] = value;
		return tmless.cilcdv(2) != 0;
	}

        /// <summary>
        /// Returns null for an empty name, a missing step, a leaf in the middle of the path, or a
        /// name that ends on a branch.
        /// </summary>
        public string GetField(string field) {
		Hashtable map = this.fields;
		tmkzlx tokens = new tmkzlx(field, tmlesr.cilcds(523849));
		if (!tokens.ldhxno()) {
			return null;
		}
		string key;
		object obj;
		while (true) {
			key = tokens.ldhxnp();
			obj = map[key];
			if (obj == (null)) {
				return null;
			}
			if (!tokens.ldhxno()) {
				break;
			}

			if (obj is Hashtable) {
				map = (Hashtable) obj;
			} else {
				return null;
			}
		}
		
		if (obj is Hashtable) {
			return null;
		}
		// When jerbci holds, the leaf is read as tmkzyk. Otherwise its ToString text is passed
		// through tmkzwz.vccijv.
		if (((tmkzxe) obj).jerbci()) {
			return ((tmkzyk) obj).qoqjlx();
		}
		return tmkzwz.vccijv(obj.ToString());
	}

        public Hashtable GetFields() {
		Hashtable values = new Hashtable();
		IterateFields(values, this.fields, string.Empty);
		return values;
	}

        public bool RemoveField(string field) {
		Hashtable map = this.fields;
		tmkzlx tokens = new tmkzlx(field, tmlesr.cilcds(523851));
		if (!tokens.ldhxno()) {
			return tmless.cilcdv(0) != 0;
		}
		// Records each visited table followed by its key, so the cleanup loop can walk back up the
		// path.
		System.Collections.ArrayList history = new System.Collections.ArrayList();
		string key;
		object obj;
		while (true) {
			key = tokens.ldhxnp();
			obj = map[key];
			if (obj == (null)) {
				return tmless.cilcdv(0) != 0;
			}
			history.Add(map);
			history.Add(key);
			if (!tokens.ldhxno()) {
				break;
			}
			if (obj is Hashtable) {
				map = (Hashtable) obj;
				continue;
			} else {
				return tmless.cilcdv(0) != 0;
			}
		}

		if (obj is Hashtable) {
			return tmless.cilcdv(0) != 0;
		}
		// Goes from the deepest recorded table outward, removing the key from each. It stops at
		// the first table whose count check still passes, so emptied branches are dropped from
		// their parents.
		for (int idx = history.Count - tmless.cilcdv(4); idx >= tmless.cilcdv(0) ; idx -= tmless.cilcdv(4)) {
			map = (Hashtable) history[idx];
			key = (string) history[idx + tmless.cilcdv(2)];
			map.Remove(key);
			if (map.Count > tmless.cilcdv(0)) {
				break;
			}
		}

		return tmless.cilcdv(2) != 0;
	}

        public bool SetFieldAsAction(string field, tmkzvg action) {
            return SetField(field, action);
        }

        public bool SetFieldAsName(string field, string value) {
            return SetField(field, new tmkzwz(value));
        }

        public bool SetFieldAsString(string field, string value) {
            return SetField(field, new tmkzyk(value, tmlesr.cilcds(523893)));
        }

        /// <summary>
        /// Each entry may carry both a ygstmg and a ygsspy value. When both are present, the second
        /// SetField call replaces the first, because SetField overwrites leaves.
        /// </summary>
        public void SetFieldsFromFdf(tmkzuh fdf) {
		foreach (DictionaryEntry entry in fdf.xiypuv) {
			string name = (string) entry.Key;
			tmkzwc dictionary = (tmkzwc) entry.Value;
			tmkzxe value = dictionary.uhpmoz(tmkzwz.ygstmg);
			if (value != (null)) {
				SetField(name, value);
			}
			value = dictionary.uhpmoz(tmkzwz.ygsspy);
			if (value != (null)) {
				SetField(name, value);
			}
		}
	}

        public void SetFieldsFromReader(tmkzxu reader) {
            SetFieldsFromAcroFields(reader.qyfauh);
        }

        /// <summary>
        /// Skips entries with no value, with no field type, or whose type equals ygstik.
        /// </summary>
        public void SetFieldsFromAcroFields(tmkzte acroFields) {
		foreach (DictionaryEntry entry in acroFields.yfugyq) {
			string name = (string) entry.Key;
			tmkzwc dictionary = ((tmkzte.gdymcr) entry.Value).cfhcfy(tmless.cilcdv(0));
			tmkzxe value = tmkzxu.ebiwrd(dictionary.uhpmoz(tmkzwz.ygstmg));
			if (value == (null)) {
				continue;
			}
			tmkzxe fieldType = tmkzxu.ebiwrd(dictionary.uhpmoz(tmkzwz.ygssyq));
			if (fieldType == (null)) {
				continue;
			}
			if (tmkzwz.ygstik.Equals(fieldType)) {
				continue;
			}
			SetField(name, value);
		}
	}

        /// <summary>
        /// A new FdfStreamWriter is made per call, because WriteFdf disposes ijugww when it
        /// finishes.
        /// </summary>
        public void WriteTo(Stream stream) {
            FdfStreamWriter writer = new FdfStreamWriter(stream, this);
            writer.WriteFdf();
        }

        internal class FdfStreamWriter : tmkzys {
            private readonly FdfWriter owner;

            /// <summary>
            /// The header is written here, so it precedes everything WriteFdf emits.
            /// </summary>
            internal FdfStreamWriter(Stream stream, FdfWriter owner) : base(new tmkzwd(), stream) {
                this.owner = owner;
                this.ijugww.Write(HeaderBytes, tmless.cilcdv(0), HeaderBytes.Length);
                this.ijuhdv = new tmkzys.vsnbdz(this);
            } 

            /// <summary>
            /// Turns each tree node into a dictionary named by its key under ygstju. Branches hold
            /// their children's array under ygstbf, tmkzvg leaves go under ygsspy, and other leaves
            /// under ygstmg. These are the same keys SetFieldsFromFdf reads back.
            /// </summary>
            internal tmkzvj CalculateFields(Hashtable map) {
            var array = new tmkzvj();
            foreach (DictionaryEntry entry in map) {
                string key = (string)entry.Key;
                object value = entry.Value;
                var field = new tmkzwc();
                if (value is Hashtable) {
                    field.uhpmpq(tmkzwz.ygstbf, this.CalculateFields((Hashtable)value));
                } else if (value is tmkzvg) {
                    field.uhpmpq(tmkzwz.ygsspy, (tmkzvg)value);
                } else {
                    field.uhpmpq(tmkzwz.ygstmg, (tmkzxe)value);
                }
                field.uhpmpq(tmkzwz.ygstju, new tmkzyk(key, tmlesr.cilcds(523796)));
                array.vfreug((tmkzxe)field);
            }
            return array;
	    }

        /// <summary>
        /// The root must go through hwjxue before the trailer is built, because the trailer stores
        /// the aiyuwe of the returned reference. The optional file spec is added under ygssxb only
        /// when one is set.
        /// </summary>
        internal void WriteFdf() {
            var fdfDictionary = new tmkzwc();
            var target = fdfDictionary;
            var fieldsName = tmkzwz.ygssxi;
            var fieldArray = this.CalculateFields(this.owner.fields);
            target.uhpmpq(fieldsName, fieldArray);
            if (this.owner.file != null) {
                fdfDictionary.uhpmpq(tmkzwz.ygssxb, new tmkzyk(this.owner.file, tmlesr.cilcds(523807)));
            }
            var root = new tmkzwc();
            root.uhpmpq(tmkzwz.ygssxf, fdfDictionary);
            var reference = hwjxue(root);
            byte[] bytes = tmkznc.xjvbhw(tmlesr.cilcds(523778));
            this.ijugww.Write(bytes, tmless.cilcdv(0), bytes.Length);
            var trailer = new tmkzwc();
            trailer.uhpmpq(tmkzwz.ygsths, reference.aiyuwe);
            trailer.yvicdt(null, this.ijugww);
            bytes = tmkznc.xjvbhw(tmlesr.cilcds(523787));
            this.ijugww.Write(bytes, tmless.cilcdv(0), bytes.Length);
            this.ijugww.Dispose();
        }
        }
    }
}
