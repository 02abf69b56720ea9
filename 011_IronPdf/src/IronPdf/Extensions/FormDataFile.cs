/*
 * Keeps form field values in a tree of nested Hashtables keyed by the dot-separated parts of each
 * field name, and writes that tree out as an FDF document. SetValue, GetValue and RemoveValue all
 * split the name with curady and walk the tree one part at a time: setting creates missing inner
 * tables, and removing prunes tables it leaves empty. The import methods feed values from other
 * objects through SetValue, and FlattenValues turns the tree back into dotted keys. Writer puts
 * the header down as soon as it is built, then Write emits the body and trailer and disposes
 * uslnek.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions {
  using System;
  using System.Collections;
  using System.IO;

  internal sealed class FormDataFile {
    /// <summary>
    /// Recurses into each nested Hashtable with the dotted path so far, so only leaves reach
    /// result. Because the first prefix is empty, every key starts with "." and Substring(1) drops
    /// it; e.g. {a: {b: v}} gives prefix ".a", key ".a.b", stored as "a.b".
    /// </summary>
    internal void FlattenValues(Hashtable result, Hashtable values, string prefix) {
      string key = null;
      object val = null;
      IDictionaryEnumerator enum1 = values.GetEnumerator();
      while (enum1.MoveNext()) {
        DictionaryEntry entry = (DictionaryEntry)enum1.Current;
        key = (string)entry.Key;
        val = entry.Value;
        if (val is Hashtable) {
          FlattenValues(result, (Hashtable)val, prefix + "." + key);
          continue;
        }
        result[(prefix + "." + key).Substring(1)] = val;
      }
    }

    /// <summary>
    /// Fails when the name yields no parts, when an inner part already holds a leaf, or when the
    /// last part holds a subtree; e.g. after "a.b" is set, setting "a" or "a.b.c" returns false. An
    /// existing leaf is overwritten.
    /// </summary>
    internal bool SetValue(string fieldName, curapf fieldValue) {
      Hashtable curValue = fieldValues;
      curady elementEnum = new curady(fieldName, ".");
      if (!elementEnum.oaejmi()) {
        return false;
      }

      string strElement;
      object value;
      while (true) {
        strElement = elementEnum.oaejmj();
        value = curValue[strElement];
        if (!elementEnum.oaejmi()) {
          break;
        }

        // A missing inner part is created as an empty table so deeper parts have somewhere to go.
        if (value == null) {
          value = new Hashtable();
          curValue[strElement] = value;
          curValue = (Hashtable)value;
          continue;
        }

        if (!(value is Hashtable)) {
          return false;
        }

        curValue = (Hashtable)value;
      }

      // Refuses to replace a whole subtree with a single value.
      if (value is Hashtable) {
        return false;
      }

      curValue[strElement] = fieldValue;
      return true;
    }

    /// <summary>
    /// Returns null for an empty name, a missing part, a path running through a leaf, or a name
    /// that ends at a subtree.
    /// </summary>
    public string GetValue(string fieldName) {
      Hashtable curValue = fieldValues;
      curady elementEnum = new curady(fieldName, ".");
      if (!elementEnum.oaejmi()) {
        return null;
      }

      string strElement;
      object value;
      while (true) {
        strElement = elementEnum.oaejmj();
        value = curValue[strElement];
        if (value == null) {
          return null;
        }

        if (!elementEnum.oaejmi()) {
          break;
        }

        if (!(value is Hashtable)) {
          return null;
        }

        curValue = (Hashtable)value;
      }

      if (value is Hashtable) {
        return null;
      }

      // The leaf is cast to curapf; when fbddoq is true it is read as a curaql through lsjiki,
      // otherwise its ToString text goes through curapa.owutwh.
      if (((curapf)value).fbddoq()) {
        return ((curaql)value).lsjiki();
      }

      return curapa.owutwh(value.ToString());
    }

    public Hashtable GetFlattenedValues() {
      Hashtable map = new Hashtable();
      FlattenValues(map, fieldValues, string.Empty);
      return map;
    }

    public bool RemoveValue(string fieldName) {
      Hashtable curValue = fieldValues;
      curady elementEnum = new curady(fieldName, ".");
      if (!elementEnum.oaejmi()) {
        return false;
      }

      string strElement = null;
      // Holds alternating (table, key) pairs along the path, so entry i is a table and entry i + 1
      // its key.
      ArrayList stack = new ArrayList();
      while (true) {
        strElement = elementEnum.oaejmj();
        object value = curValue[strElement];
        if (value == null) {
          return false;
        }

        stack.Add(curValue);
        stack.Add(strElement);
        if (elementEnum.oaejmi()) {
          if (!(value is Hashtable)) {
            return false;
          }

          curValue = (Hashtable)value;
          continue;
        }

        if (value is Hashtable) {
          return false;
        }

        break;
      }

      // Walks back from the deepest pair, removing each key and stopping once a table keeps other
      // entries. If "a.b" is the only value, b is removed, a's table is then empty, so "a" is
      // removed from the root too.
      for (int i = stack.Count - 2; i >= 0; i -= 2) {
        curValue = (Hashtable)stack[i];
        strElement = (string)stack[i + 1];
        curValue.Remove(strElement);
        if (curValue.Count > 0) {
          return true;
        }
      }

      return true;
    }

    public bool SetObjectValue(string fieldName, curanh fieldValue) {
      return SetValue(fieldName, fieldValue);
    }

    public bool SetNameValue(string fieldName, string nameValue) {
      return SetValue(fieldName, new curapa(nameValue));
    }

    public bool SetStringValue(string fieldName, string textValue) {
      return SetValue(fieldName, new curaql(textValue, "."));
    }

    /// <summary>
    /// Both the swfkzy and swfkdq entries go to the same name, so when both exist the second
    /// replaces the first; SetValue failures are ignored.
    /// </summary>
    public void ImportFields(curami fieldSource) {
      IDictionaryEnumerator enum1 = fieldSource.dyfyyc.GetEnumerator();
      while (enum1.MoveNext()) {
        DictionaryEntry entry = (DictionaryEntry)enum1.Current;
        string name = (string)entry.Key;
        curaod fields = (curaod)entry.Value;
        curapf value = fields.nfwtou(curapa.swfkzy);
        if (value != null) {
          SetValue(name, value);
        }

        curapf kid = fields.nfwtou(curapa.swfkdq);
        if (kid != null) {
          SetValue(name, kid);
        }
      }
    }

    public void ImportForm(curapv form) {
      ImportFieldTree(form.qitkqi);
    }

    /// <summary>
    /// Uses only the first item of each entry and skips fields without a value or type, or whose
    /// type equals curapa.swfkwc.
    /// </summary>
    public void ImportFieldTree(curalf fieldTree) {
      IDictionaryEnumerator enum1 = fieldTree.rogelp.GetEnumerator();
      while (enum1.MoveNext()) {
        DictionaryEntry entry = (DictionaryEntry)enum1.Current;
        string name = (string)entry.Key;
        curaod fields = ((curalf.vbhixy)entry.Value).luhxvz(0);
        curapf value = curapv.duglof(fields.nfwtou(curapa.swfkzy));
        if (value == null) {
          continue;
        }

        curapf type = curapv.duglof(fields.nfwtou(curapa.swfkmi));
        if (type == null) {
          continue;
        }

        if (!curapa.swfkwc.Equals(type)) {
          SetValue(name, value);
        }
      }
    }

    public void WriteTo(Stream output) {
      Writer writer = new Writer(output, this);
      writer.Write();
    }

    public string SourceFile {
      get {
        return sourceFile;
      }
      set {
        sourceFile = value;
      }
    }

    /// <summary>
    /// Root of the tree; a key holds either a leaf value or a nested Hashtable, never both.
    /// </summary>
    private readonly Hashtable fieldValues = new Hashtable();
    private string sourceFile;

    public FormDataFile() {
    }

    private static readonly byte[] headerBytes = curafd.luifaj("%FDF-1.2\r\n");

    internal class Writer : curaqt {
      /// <summary>
      /// The header is written here, before any body bytes, so it always comes first in the output.
      /// </summary>
      internal Writer(Stream output, FormDataFile owner) : base(new curaoe(), output) {
        this.owner = owner;
        uslnek.Write(headerBytes, 0, headerBytes.Length);
        uslnlj = new curaqt.qbfnpc(this);
      }

      /// <summary>
      /// Puts the converted field tree under swfkla and the optional source file under swfkkt,
      /// wraps them in a dictionary under swfkkx, and passes that to jedwib. Its odbohi result then
      /// goes into the trailer dictionary under swfkvk.
      /// </summary>
      internal void Write() {
        curaod fields = new curaod();
        curaod map = fields;
        curapa key = curapa.swfkla;
        curank value = dfkaxz(owner.fieldValues);
        map.nfwtpl(key, value);
        if (owner.sourceFile != null) {
          fields.nfwtpl(curapa.swfkkt, new curaql(owner.sourceFile, "."));
        }

        curaou fileIds = null;
        curaod info = new curaod();
        info.nfwtpl(curapa.swfkkx, fields);
        fileIds = jedwib(info).odbohi;
        byte[] zipBytes = curafd.luifaj(Environment.NewLine + "trailer" + Environment.NewLine);
        uslnek.Write(zipBytes, 0, zipBytes.Length);
        curaod idmap = new curaod();
        idmap.nfwtpl(curapa.swfkvk, fileIds);
        idmap.xipgem(null, uslnek);
        zipBytes = curafd.luifaj(Environment.NewLine);
        uslnek.Write(zipBytes, 0, zipBytes.Length);
        // Disposing uslnek at the end means each Writer serves one Write call.
        uslnek.Dispose();
      }

      private readonly FormDataFile owner;
    }
  }
}
