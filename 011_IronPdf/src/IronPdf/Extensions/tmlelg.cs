/*
 * Records one attribute declaration from a document type: its name and prefix via tmlele, a
 * default value, the line and column of the declaration and of its value, a tmleky value type and
 * a kdssir kind. It implements two interfaces. tmlejk reports name, position and flags, and tmlejl
 * reports the default value and its position. tmleld stores these objects by name and lists the
 * qualifying ones.
 */
namespace IronPdf.Extensions
{
	internal sealed class tmlelg : tmlele, tmlejl, tmlejk
	{
		internal enum kdssir
		{
			kmhajs,
			kmhajt,
			kmhaju
		}

		private string defaultValue;

		private int lineNumber;

		private int linePosition;

		private int valueLineNumber;

		private int valueLinePosition;

		private kdssir reservedKind;

		private tmleky valueType;

		public tmlelg(tmlejb name, string prefix)
			: base(name, prefix)
		{
		}

		string tmlejk.ypouvb
		{
			get
			{
				return bnoknn;
			}
		}

		string tmlejk.ypouvc
		{
			get
			{
				return Name.Name;
			}
		}

		/// <summary>
		/// Maps to lineNumber, while ypouve maps to linePosition; the internal names run in the
		/// opposite order.
		/// </summary>
		int tmlejk.ypouvd
		{
			get
			{
				return ypouuv;
			}
		}

		int tmlejk.ypouve
		{
			get
			{
				return ypouuu;
			}
		}

		bool tmlejk.ypouvf
		{
			get
			{
				// True whenever the value type holds any value other than zero.
				return ypouuz != 0;
			}
		}

		bool tmlejk.ypouvg
		{
			get
			{
				return bnokno;
			}
		}

		bool tmlejk.ypouvh
		{
			get
			{
				// True for any kind other than kmhajs, which is the default a new object starts
				// with.
				return ypouva != kdssir.kmhajs;
			}
		}

		string tmlejl.ypouvi
		{
			get
			{
				return ypouuy;
			}
		}

		object tmlejl.ypouvj
		{
			get
			{
				// Always null; no typed default value is stored, only the text from ypouuy.
				return null;
			}
		}

		int tmlejl.ypouvk
		{
			get
			{
				// Reports the value's line number, and ypouvl its column, both separate from the
				// declaration's own position.
				return ypouux;
			}
		}

		int tmlejl.ypouvl
		{
			get
			{
				return ypouuw;
			}
		}

		internal int ypouuu
		{
			get
			{
				return linePosition;
			}
			set
			{
				linePosition = value;
			}
		}

		internal int ypouuv
		{
			get
			{
				return lineNumber;
			}
			set
			{
				lineNumber = value;
			}
		}

		internal int ypouuw
		{
			get
			{
				return valueLinePosition;
			}
			set
			{
				valueLinePosition = value;
			}
		}

		internal int ypouux
		{
			get
			{
				return valueLineNumber;
			}
			set
			{
				valueLineNumber = value;
			}
		}

		internal string ypouuy
		{
			get
			{
				// A missing default reads as an empty string, so callers cannot tell an absent
				// default from an empty one.
				if (defaultValue == null)
				{
					return string.Empty;
				}
				return defaultValue;
			}
			set
			{
				defaultValue = value;
			}
		}

		internal tmleky ypouuz
		{
			get
			{
				return valueType;
			}
			set
			{
				valueType = value;
			}
		}

		internal kdssir ypouva
		{
			get
			{
				return reservedKind;
			}
			set
			{
				reservedKind = value;
			}
		}
	}
}
