/*
 * Keeps named values in a tree of nested Hashtables, where each name is split by pwwdrq into path
 * parts and each part selects one level. The rujoaj overloads set single values or copy them in
 * from pwweaa, pwwedn and pwwdyx sources. Other members read, flatten or remove entries from the
 * same tree. Writing to a stream goes through the nested anvjvq writer, which reads the owner's
 * fields and file directly. Its constructor writes the header, so kguncx must be called once after
 * construction to finish the output and dispose the stream.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal partial class pwweab
    {
        /// <summary>
        /// Each value is either a leaf pwwecx or a nested Hashtable for the next path part. A part
        /// never holds both, which the setter enforces.
        /// </summary>
        private readonly Hashtable fields = new Hashtable();

        /// <summary>
        /// Written by the writer under key wqnqjl only when it is not null.
        /// </summary>
        private string file;

        public pwweab()
        {
        }

        public string phlugf
        {
            get { return file; }
            set { file = value; }
        }

        /// <summary>
        /// Static and shared by every writer instance; the constructor writes it before anything
        /// else.
        /// </summary>
        private static readonly byte[] header = pwwdsv.yio(pwweyr.bddbwd("", 63218));

        internal partial class anvjvq : pwweel
        {
            private readonly pwweab owner;

            internal anvjvq(Stream stream, pwweab owner)
                : base(new pwwebw(), stream)
            {
                this.owner = owner;
                dqubwb.Write(header, 0, header.Length);
                // Set after the header is written, so whatever this object emits comes after those
                // bytes.
                dqucda = new pwweel.sawprx(this);
            }

            internal void kguncx()
            {
                pwwebv content = new pwwebv(),
                       target = content;
                pwwecs key = pwwecs.wqnqjs;
                // The same content dictionary goes into root below, so every later snpanp on
                // content also shows up in the output.
                pwwebc fieldArray = kguncx(owner.fields);
                target.snpanp(key, fieldArray);

                if (owner.file != null)
                    content.snpanp(pwwecs.wqnqjl, new pwweed(owner.file, pwweyr.bddbwd("", 61824)));

                pwwebv root = new pwwebv();
                root.snpanp(pwwecs.wqnqjp, content);
                // qupkib writes root and hands back the reference that the trailer points to, so
                // root must be complete before this call.
                pwwecm reference = qupkib(root).rqbtic;

                byte[] bytes = pwwdsv.yio(pwweyr.bddbwd("", 60800));
                dqubwb.Write(bytes, 0, bytes.Length);

                pwwebv trailer = new pwwebv();
                trailer.snpanp(pwwecs.wqnquc, reference);
                // The trailer follows the bytes written just above. The closing bytes and the
                // Dispose below end the stream, so the writer cannot be used again.
                trailer.yooepf(null, dqubwb);

                bytes = pwwdsv.yio(pwweyr.bddbwd("", 57655));
                dqubwb.Write(bytes, 0, bytes.Length);
                dqubwb.Dispose();
            }
        }

        /// <summary>
        /// Walks the path and creates missing intermediate tables. It returns false for an empty
        /// name, when an intermediate part already holds a leaf, or when the final part holds a
        /// subtree. For example, after setting a-then-b, setting just a fails, because replacing it
        /// would drop b.
        /// </summary>
        internal bool rujoaj(string name, pwwecx value)
        {
            Hashtable map = fields;

            pwwdrq tokenizer = new pwwdrq(name, pwweyr.bddbwd("", 60998));
            if (!tokenizer.yhd())
            {
                return false;
            }
            while (true)
            {
                string part = tokenizer.yhe();

                object entry = map[part];
                if (!tokenizer.yhd())
                {
                    if (entry is Hashtable)
                    {
                        return false;
                    }
                    // An existing leaf at this part is overwritten.
                    map[part] = value;
                    return true;
                }
                if (entry == null)
                {
                    entry = new Hashtable();
                    map[part] = entry;
                }
                if (!(entry is Hashtable))
                {
                    return false;
                }
                map = (Hashtable)entry;
            }
        }

        /// <summary>
        /// Builds keys depth-first by appending the separator and each key to prefix, so the
        /// flattened names mirror the tree.
        /// </summary>
        internal void rujoaj(Hashtable target, Hashtable source, string prefix)
        {
            string key = null;
            object entry = null;
            foreach (DictionaryEntry item in source)
            {
                key = (string)item.Key;
                entry = item.Value;
                if (entry is Hashtable)
                {
                    rujoaj(target, (Hashtable)entry, prefix + pwweyr.bddbwd("", 63362) + key);
                    continue;
                }
                // Substring(1) drops the first character, which removes the leading separator
                // added at the top level when that separator is one character long.
                target[(prefix + pwweyr.bddbwd("", 63362) + key).Substring(1)] = entry;
            }
        }

        /// <summary>
        /// Returns a new flat table whose values are the same leaf objects held in the tree.
        /// </summary>
        public Hashtable rujoaj()
        {
            Hashtable result = new Hashtable();
            rujoaj(result, fields, string.Empty);
            return result;
        }

        /// <summary>
        /// Returns null for an empty name, a missing part, a path that runs through a leaf, or a
        /// name that ends on a subtree.
        /// </summary>
        public string rujoaj(string name)
        {
            Hashtable map = fields;
            pwwdrq tokenizer = new pwwdrq(name, pwweyr.bddbwd("", 58552));
            if (!tokenizer.yhd())
            {
                return null;
            }
            object entry;
            while (true)
            {
                string part = tokenizer.yhe();
                entry = map[part];
                if (entry == null)
                {
                    return null;
                }
                if (!tokenizer.yhd())
                {
                    break;
                }
                if (!(entry is Hashtable))
                {
                    return null;
                }
                map = (Hashtable)entry;
            }

            if (entry is Hashtable)
            {
                return null;
            }
            // When okvrvt is true the entry is cast to pwweed and read through yxd. Otherwise its
            // text goes through pwwecs.akdxrk.
            if (((pwwecx)entry).okvrvt())
            {
                return ((pwweed)entry).yxd();
            }
            return pwwecs.akdxrk(entry.ToString());
        }

        /// <summary>
        /// Removes only leaves and returns false when the path is missing or ends on a subtree.
        /// </summary>
        public bool ysb(string name)
        {
            Hashtable map = fields;
            pwwdrq tokenizer = new pwwdrq(name, pwweyr.bddbwd("", 62030));
            if (!tokenizer.yhd())
            {
                return false;
            }
            // Holds pairs of (table, key) from the root down to the leaf, so the cleanup loop can
            // walk back up.
            ArrayList history = new ArrayList();
            while (true)
            {
                string part = tokenizer.yhe();
                object entry = map[part];
                if (entry == null)
                {
                    return false;
                }
                history.Add(map);
                history.Add(part);
                if (tokenizer.yhd())
                {
                    if (entry is Hashtable)
                    {
                        map = (Hashtable)entry;
                        continue;
                    }
                    return false;
                }
                if (entry is Hashtable)
                {
                    return false;
                }
                break;
            }
            // Walks pairs from the deepest one upward and stops at the first table that still has
            // entries. Example: removing a-then-b from {a:{b:x}} empties the inner table, so a is
            // also removed from fields.
            for (int i = history.Count - 2; i >= 0; i -= 2)
            {
                map = (Hashtable)history[i];
                string key = (string)history[i + 1];
                map.Remove(key);
                if (map.Count > 0)
                {
                    break;
                }
            }
            return true;
        }

        public bool rujoaj(string name, pwweaz value)
        {
            return rujoaj(name, (pwwecx)value);
        }

        public bool rujoaj(string name, string value)
        {
            return rujoaj(name, new pwwecs(value));
        }

        /// <summary>
        /// Stores the value wrapped in pwweed, not in pwwecs as the overload above does.
        /// </summary>
        public bool rujoak(string name, string value)
        {
            return rujoaj(name, new pwweed(value, pwweyr.bddbwd("", 62748)));
        }


        public void rujoaj(pwweaa source)
        {
            foreach (DictionaryEntry item in source.qslant)
            {
                string fieldName = (string)item.Key;
                pwwebv dictionary = (pwwebv)item.Value;
                // When both wqnqyq and wqnqci give a value, the second call overwrites the first
                // for the same name.
                pwwecx value = dictionary.ytx(pwwecs.wqnqyq);
                if (value != null)
                    rujoaj(fieldName, value);

                value = dictionary.ytx(pwwecs.wqnqci);
                if (value != null)
                    rujoaj(fieldName, value);
            }
        }

        public void rujoaj(pwwedn source)
        {
            rujoaj(source.xfghbj);
        }

        public void rujoaj(pwwdyx source)
        {
            foreach (DictionaryEntry item in source.wbnjvh)
            {
                string fieldName = (string)item.Key;
                // Reads only the first item ypb(0) of each entry.
                pwwebv dictionary = ((pwwdyx.ohjmgc)item.Value).ypb(0);
                pwwecx value = pwwedn.ucbhae(dictionary.ytx(pwwecs.wqnqyq));
                if (value == null)
                {
                    continue;
                }
                pwwecx fieldType = pwwedn.ucbhae(dictionary.ytx(pwwecs.wqnqla));
                // Skips entries whose type value is missing or equals wqnquu.
                if (fieldType == null || pwwecs.wqnquu.Equals(fieldType))
                {
                    continue;
                }
                rujoaj(fieldName, value);
            }
        }

        public void rujoaj(Stream stream)
        {
            // Creating the writer already writes the header, and kguncx completes the output and
            // disposes the stream.
            pwweab.anvjvq writer = new pwweab.anvjvq(stream, this);
            writer.kguncx();
        }
    }
}
