/*
 * Serializes a key/value collection into tagged text, writing each value between markers built
 * from its key. Values set through the string indexer or SetValue pass through escapeString first.
 * SetColor and SetUnit store the value's ToString result through the base indexer, so it is not
 * escaped. ToString walks the keys collection in order and calls serializeObject for each key. The
 * name given to the constructor is kept and returned by KeyName.
 */
using System;
using System.Text;
namespace IronPdf.Extensions
{
    abstract internal class KeyValueFile : KeyValue
	{
		protected string fileDockString;
		protected KeyValueFile(string nDockString) { fileDockString = nDockString; }

		#region Serializer
		protected void serializeObject(StringBuilder strBuilder, object key)
		{
			strBuilder.Append('<');
			strBuilder.Append(key);
			strBuilder.Append('>');
			// Reads back through the indexer using the key's string form, so the value written is
			// the one already stored, escaped or not.
			strBuilder.Append(this[key.ToString()]);
			strBuilder.Append("");
			strBuilder.Append(key);
			strBuilder.Append('>');
		}


		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (object key in keys)
			{
				serializeObject(sb, key);
			}
			return sb.ToString();
		}
		#endregion


		#region Properties
		public string KeyName
		{
			get { return fileDockString; }
		}

		public override string this[string key]
		{
			// Only the setter is overridden; reads go to the base indexer unchanged.
			set { base[key] = KeyValueFile.escapeString(value); }
		}

		public void SetValue(string key, string value)
		{
			this[key] = value;
		}

		public void SetColor(string key, ColorValue value)
		{
			base[key] = value.ToString();
		}

		public void SetUnit(string key, UnitValue value)
		{
			base[key] = value.ToString();
		}
		#endregion

		#region Static String Escaping Methods
		/// <summary>
		/// Walks the input one character at a time, giving each of the five markup characters its
		/// own case and copying every other character unchanged; a null input throws on Length.
		/// </summary>
		static public string escapeString(string szInputString)
		{
			StringBuilder outString = new StringBuilder();
			for (int i = 0; i < szInputString.Length; i++)
			{
				char p = szInputString[i];
				switch (p)
				{
					case '"':
						outString.Append("");
						break;
					case '&':
						outString.Append("");
						break;
					case '\'':
						outString.Append("");
						break;
					case '<':
						outString.Append("");
						break;
					case '>':
						outString.Append("");
						break;
					default:
						outString.Append(p); break;
				}
			}
			return outString.ToString();
		}
        #endregion

    } //class KeyValueFile

} //namespace
