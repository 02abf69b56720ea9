using System;
using System.Collections;

namespace IronPdf.Extensions
{
	/// <summary>
	/// TokenHandler for tokens output Cascading Style Sheets (CSS) Level 3
	/// </summary>
	internal sealed class xmuxrh : xmuxre
	{
		private const string DefaultIndex = "0";

		private const int StatePropertyCode = 1;

		private const int StateIgnored = 4;

		private const int StateDone = 5;

		private const int StateValue = 2;

		private const int StatePropertyName = 0;

		private const int StateExtra = 3;

		private string name = string.Empty;

		private string classId = string.Empty;

		private string propertyCode = string.Empty;

		private string id = string.Empty;

		private int xPosition;

		private string propertyName = string.Empty;

		private string propertyValue = string.Empty;

		private string extraText = string.Empty;

		private Hashtable definitions;

		private int xOffset;

		private string tagValue = string.Empty;

		private string modifierValue = string.Empty;

		private xmuxqu target;

		private int state;

		/// <summary>
		/// Default constructor
		/// </summary>
		public xmuxrh()
			: base(null)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public xmuxrh(xmuxqv source)
			: base(source)
		{
			name = string.Empty;
			classId = string.Empty;
			propertyCode = string.Empty;
			id = string.Empty;
			propertyName = string.Empty;
			propertyValue = string.Empty;
			extraText = string.Empty;
			tagValue = string.Empty;
			modifierValue = string.Empty;
			Initialize(true);
		}

		/// <summary>
		/// Locate a Color or Constant definition in the Constants and Color tables
		/// </summary>
		private xmuxne FindDefinition(string key)
		{
			xmuxne definition = null;
			while (true)
			{
				definition = xmuxnf.houwqx(key);
				if (definition.tvicus != null)
				{
					break;
				}
				int separator = key.LastIndexOf("", StringComparison.OrdinalIgnoreCase);
				if (separator <= 0)
				{
					break;
				}
				key = key.Substring(0, separator);
			}
			return definition;
		}

		/// <summary>
		/// used by constructor to create default items in the definition table.
		/// </summary>
		private void LoadDefaults()
		{
			xmuxnf.houwrp();
		}

		/// <summary>
		/// Called by constructor to create Key matcher for Attributes.
		/// </summary>
		private void Initialize(bool loadDefaults)
		{
			definitions = new Hashtable();
			if (ypkyij != null)
			{
				target = ypkyij.fkvhki();
			}
			yidqaq();
			if (loadDefaults)
			{
				LoadDefaults();
			}
		}

		/// <summary>
		/// Called on close of the ClassID/Property/Value statement
		/// </summary>
		private void CloseStatement()
		{
			propertyName = propertyName.Trim();
			if (propertyName.Length == 0 || propertyValue.Length == 0)
			{
				return;
			}
			if (propertyName.Length > 0 && propertyName.IndexOf("", StringComparison.OrdinalIgnoreCase) >= 0)
			{
				propertyName = propertyName.Substring(0, propertyName.IndexOf("", StringComparison.OrdinalIgnoreCase));
			}
			if (ypkyij.fkvhkx() && !target.jfyyda(propertyValue, propertyName, int.Parse((name == string.Empty) ? "" : name)) && propertyCode.Length > 0)
			{
				target.jfyyda(propertyValue, propertyCode, int.Parse((name == string.Empty) ? "" : name));
			}
			if (ypkyij.fkvhkw())
			{
				xmuxne definition = FindDefinition(propertyName);
				if (definition.tvicus == null && propertyCode.Length > 0)
				{
					definition = FindDefinition(propertyCode);
				}
				if (definition.tvicus == null)
				{
					if ("color".IndexOf(propertyName, StringComparison.OrdinalIgnoreCase) > -1)
					{
						definition = xmuxnf.houwqx("color");
					}
					else if ("padding".IndexOf(propertyName, StringComparison.OrdinalIgnoreCase) > -1)
					{
						definition = xmuxnf.houwqx("padding");
					}
					else if ("display".IndexOf(propertyName, StringComparison.OrdinalIgnoreCase) > -1)
					{
						definition = xmuxnf.houwqx("display");
					}
					else if ("margin".IndexOf(propertyName, StringComparison.OrdinalIgnoreCase) > -1)
					{
						definition = xmuxnf.houwqx("margin");
					}
					else
					{
						definition = ((!"font".IndexOf(propertyName, StringComparison.OrdinalIgnoreCase).Equals(-1)) ? xmuxnf.houwqx("font") : xmuxnf.houwqx("padding"));
					}
				}
				definitions[propertyValue] = definition;
			}
			yidqaq();
		}

		/// <summary>
		/// Always returns true.
		/// </summary>
		public override bool yidqaj()
		{
			return true;
		}

		/// <summary>
		/// Returns the definition stored for a property value.
		/// </summary>
		public xmuxne foeydt(string key)
		{
			return (xmuxne)definitions[key];
		}

		/// <summary>
		/// Called once per character in a token.
		/// </summary>
		public override bool yidqak(int character)
		{
			switch (state)
			{
				case 0:
					propertyName += (char)character;
					break;
				case 1:
					propertyCode += (char)character;
					break;
				case 3:
					extraText += (char)character;
					break;
			}
			return true;
		}

		/// <summary>
		/// Called before each token is output.
		/// </summary>
		public override bool yidqal()
		{
			if (state == 0)
			{
				CloseStatement();
			}
			state = 0;
			return true;
		}

		/// <summary>
		/// Applies a token to the current statement.
		/// </summary>
		public override bool yidqam(xmuxrp token)
		{
			if (token.iawbkf.Equals(""))
			{
				foeyea(token.iawbkl);
			}
			if (token.iawbkf.Equals(""))
			{
				foeydv(token.iawbkl);
			}
			if (token.iawbkf.Equals(""))
			{
				foeydy("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeydy("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeydy("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeydy("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeydy("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeydy("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeydy("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeydy("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeyeb(token.iawbkl);
			}
			if (token.iawbkf.Equals(""))
			{
				foeydu(token.iawbkl);
			}
			if (token.iawbkf.Equals(""))
			{
				foeyec("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeyec("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeyec("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeyec("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeyec("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeyec("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeyec("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeyec("");
			}
			if (token.iawbkf.Equals(""))
			{
				state = 4;
			}
			if (token.iawbkf.Equals(""))
			{
				state = 3;
			}
			if (token.iawbkf.Equals(""))
			{
				state = 1;
			}
			if (token.iawbkf.Equals(""))
			{
				state = 14;
			}
			if (token.iawbkf.Equals(""))
			{
				foeyed("");
			}
			if (token.iawbkf.Equals(""))
			{
				foeyed("");
			}
			if (token.iawbkf.Equals(""))
			{
				state = 27;
			}
			if (token.iawbkf.Equals(""))
			{
				foeydw(token.iawbkl);
			}
			ypkyih = token;
			return true;
		}

		/// <summary>
		/// Always returns true.
		/// </summary>
		public override bool yidqan()
		{
			return true;
		}

		/// <summary>
		/// Not used; always returns true.
		/// </summary>
		public override bool yidqao()
		{
			return true;
		}

		/// <summary>
		/// Sets the x position.
		/// </summary>
		public void foeydu(string value)
		{
			xPosition = int.Parse(value);
		}

		/// <summary>
		/// Called at the end of the name
		/// </summary>
		public void foeydv(string value)
		{
			if (value.Length == 0)
			{
				value = "*";
			}
			name = value;
		}

		/// <summary>
		/// Called at the end of the classid
		/// </summary>
		public void foeydw(string value)
		{
			classId = value;
		}

		/// <summary>
		/// Called at the end of the property code
		/// </summary>
		public void foeydx(string value)
		{
			propertyCode = value;
		}

		/// <summary>
		/// Called at the end of the id
		/// </summary>
		public void foeydy(string value)
		{
			id = value;
		}

		/// <summary>
		/// Called at the end of the property name
		/// </summary>
		public void foeydz(string value)
		{
			propertyName = value;
		}

		/// <summary>
		/// Called at the end of the property value
		/// </summary>
		public void foeyea(string value)
		{
			propertyValue = value;
		}

		/// <summary>
		/// Attaches the handler to a new source and reinitializes it.
		/// </summary>
		public override void yidqap(xmuxqv source)
		{
			if (ypkyij != null && ypkyij.Equals(source))
			{
				return;
			}
			ypkyij = source;
			Initialize(true);
		}

		/// <summary>
		/// Sets the x offset.
		/// </summary>
		public void foeyeb(string value)
		{
			xOffset = int.Parse(value);
		}

		/// <summary>
		/// Sets the tag value.
		/// </summary>
		public void foeyec(string value)
		{
			tagValue = value;
		}

		/// <summary>
		/// Sets the modifier value.
		/// </summary>
		public void foeyed(string value)
		{
			modifierValue = value;
		}
	}
}
