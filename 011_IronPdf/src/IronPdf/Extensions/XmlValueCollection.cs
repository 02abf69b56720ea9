/*
 * Holds key-value pairs in the base collection and renders each one as an element named by its key
 * and containing its value. The indexer setter and the string SetValue both escape values, while
 * the other two SetValue overloads store ToString() unescaped.
 */
namespace IronPdf.Extensions
{
	abstract class XmlValueCollection : kblifk
	{
		protected string name;

		protected XmlValueCollection(string elementName)
		{
			name = elementName;
		}

		/// <summary>
		/// Only the setter is overridden, so reads return the stored, already escaped text.
		/// </summary>
		public override string this[string key]
		{
			set
			{
				base[key] =Escape( value );
			}
		}

		/// <summary>
		/// The key is written as the tag name without escaping.
		/// </summary>
		protected void AppendElement(System.Text.StringBuilder builder, object key)
		{
			builder.Append('<');
			builder.Append(key);
			builder.Append('>');
			builder.Append(this[key.ToString()]);
			builder.Append("");
			builder.Append(key);
			builder.Append('>');
		}

		public void SetValue(string key, string value)
		{
			this[key] = value;
		}
					
		/// <summary>
		/// Each of the five markup characters is replaced by a fixed string and every other
		/// character is copied; null text throws.
		/// </summary>
		public static string Escape(string text)
		{
			System.Text.StringBuilder a = new System.Text.StringBuilder();
			for (int i = 0; i < text.Length; i += 1)
			{
				char c = text[i];
				switch(c)
				{
					case '&':
						a.Append("");
						break;
					case '\'':
						a.Append("");
						break;
					case '<':
						a.Append("");
						break;
					case '>':
						a.Append("");
						break;
					case '"':
						a.Append("");
						break;
					default:
						a.Append( text[i]);
						break;
				}
			}
			return a.ToString();
		}

		/// <summary>
		/// Stores value.ToString() directly, skipping Escape.
		/// </summary>
		public void SetValue(string key, kbliiu value)
		{
			 base[key] = value.ToString();
		}

		public void SetValue(string key, kbliir value)
		{
			base[key] = value.ToString();
		}

		public override string ToString()
		{
			System.Text.StringBuilder a = new System.Text.StringBuilder();
			// Elements appear in the order eendox yields its keys.
			foreach (object key in ((kblifk)this).eendox)
			{
				this.AppendElement( a, key);
			}
			return a.ToString();
		}

		public string Name
		{
			get
			{
				return name;
			}
		}
	}
}
