/*
 * Produces message strings through a set of Format overloads and read-only MessageNN properties.
 * Each property asks jydelf.pobmof for its text by a fixed number and passes it to Format with one
 * null argument. The Format overloads consult UsingResourceKeys, which tests jydelg.pobmof(0)
 * against zero. When it is nonzero, the text and arguments are joined with a separator instead of
 * being formatted. Otherwise string.Format fills the placeholders. Nothing is cached, so each
 * property read repeats both the lookup and the check.
 */
using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// The class is being used to simplify access to the managed resources.
	/// </summary>
	internal static partial class ResourceStrings
	{
		private const string ResourceTypeName = @"FxResources.System.Xml.XmlDocument.SR";

		/// <summary>
		/// NoInlining keeps the JIT from folding this check into its callers, so every Format call
		/// evaluates it through a real call; any nonzero value from jydelg.pobmof(0) counts as key
		/// mode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool UsingResourceKeys()
		{
			return jydelg.pobmof(0)!=0 ;
		}

		/// <summary>
		/// A null array returns the format text unchanged, before UsingResourceKeys is even
		/// consulted; otherwise the arguments are either appended after the text as a
		/// separator-joined list or substituted into its placeholders.
		/// </summary>
		internal static string Format(string format, params object[] args)
		{
			if (args == null)
				return format;

			// In key mode no placeholder is read and no separator sits between the text and the
			// first argument: for args {1, 2} the result is the text, then 1, the separator, then
			// 2.
			if (UsingResourceKeys()) 
				return format + string.Join(jydelf.pobmof(509588), args);
			else 
				return string.Format(format, args);
		}

		/// <summary>
		/// Single-argument overload, the one every MessageNN property reaches; branch is 0 in key
		/// mode and 1 otherwise, and only branch 0 builds the joined array.
		/// </summary>
		internal static string Format(string format, object arg0)
		{
			int branch;
			if (!UsingResourceKeys()) branch = 1;
			else branch = 0;
			if (branch == 0)
			{
				object[] values = new object[jydelg.pobmof(2)];
				values[jydelg.pobmof(0)] = format;
				values[jydelg.pobmof(1)] = arg0;
				// string.Join writes null elements as empty strings, so a null arg0 contributes no
				// text of its own to the joined result.
				return string.Join(jydelf.pobmof(509585), values);
			}

			// With arg0 null, a {0} placeholder formats as empty text, while an index such as {1},
			// an unescaped single brace, or a null format makes string.Format throw
			// FormatException or ArgumentNullException.
			return string.Format(format, arg0);
		}

		/// <summary>
		/// Two-argument form of the same key-or-format choice; outside key mode the text may use
		/// placeholders {0} and {1}.
		/// </summary>
		internal static string Format(string format, object arg0, object arg1)
		{
			int branch;
			if (!UsingResourceKeys()) branch = 1;
			else branch = 0;
			if (branch == 0)
			{
				object[] values = new object[jydelg.pobmof(3)];
				values[jydelg.pobmof(0)] = format;
				values[jydelg.pobmof(1)] = arg0;
				values[jydelg.pobmof(2)] = arg1;
				return string.Join(jydelf.pobmof(509678), values);
			}

			return string.Format(format, arg0, arg1);
		}

		/// <summary>
		/// Three-argument form of the same choice, with {0} to {2} available to string.Format
		/// outside key mode.
		/// </summary>
		internal static string Format(string format, object arg0, object arg1, object arg2)
		{
			int branch;
			if (!UsingResourceKeys()) branch = 1;
			else branch = 0;
			if (branch == 0)
			{
				object[] values = new object[jydelg.pobmof(13)];
				values[jydelg.pobmof(0)] = format;
				values[jydelg.pobmof(1)] = arg0;
				values[jydelg.pobmof(2)] = arg1;
				values[jydelg.pobmof(3)] = arg2;
				return string.Join(jydelf.pobmof(509675), values);
			}

			return string.Format(format, arg0, arg1, arg2);
		}
		/// <summary>
		/// The (string)null cast makes overload resolution pick Format(string, object) with arg0
		/// null; a bare null would bind to the params overload as a null array and return the text
		/// untouched, skipping both string.Format and the key-mode join.
		/// </summary>
		internal static string Message01
		{
			get
			{
				return Format(jydelf.pobmof(509672),(string)null);
			}
		}

		/// <summary>
		/// Like every MessageNN property, this getter recomputes its string on each read, so
		/// repeated use pays for the jydelf.pobmof lookup and the UsingResourceKeys check every
		/// time.
		/// </summary>
		internal static string Message02
		{
			get
			{
				return Format(jydelf.pobmof(509685),(string)null);
			}
		}

		internal static string Message03
		{
			get
			{
				return Format(jydelf.pobmof(509662),(string)null);
			}
		}

		internal static string Message04
		{
			get
			{
				return Format(jydelf.pobmof(509477),(string)null);
			}
		}

		/// <summary>
		/// The number passed to jydelf.pobmof is the only input that differs between these
		/// properties; the surrounding Format call and null argument are the same in each.
		/// </summary>
		internal static string Message05
		{
			get
			{
				return Format(jydelf.pobmof(509455),(string)null);
			}
		}

		internal static string Message06
		{
			get
			{
				return Format(jydelf.pobmof(509462),(string)null);
			}
		}

		internal static string Message07
		{
			get
			{
				return Format(jydelf.pobmof(509564),(string)null);
			}
		}

		internal static string Message08
		{
			get
			{
				return Format(jydelf.pobmof(509534),(string)null);
			}
		}

		internal static string Message09
		{
			get
			{
				return Format(jydelf.pobmof(508325),(string)null);
			}
		}

		internal static string Message10
		{
			get
			{
				return Format(jydelf.pobmof(508302),(string)null);
			}
		}

		internal static string Message11
		{
			get
			{
				return Format(jydelf.pobmof(508308),(string)null);
			}
		}

		internal static string Message12
		{
			get
			{
				return Format(jydelf.pobmof(508412),(string)null);
			}
		}

		internal static string Message13
		{
			get
			{
				return Format(jydelf.pobmof(508355),(string)null);
			}
		}

		internal static string Message14
		{
			get
			{
				return Format(jydelf.pobmof(508369),(string)null);
			}
		}

		internal static string Message15
		{
			get
			{
				return Format(jydelf.pobmof(508215),(string)null);
			}
		}

		internal static string Message16
		{
			get
			{
				return Format(jydelf.pobmof(508186),(string)null);
			}
		}

		internal static string Message17
		{
			get
			{
				return Format(jydelf.pobmof(508257),(string)null);
			}
		}

		internal static string Message18
		{
			get
			{
				return Format(jydelf.pobmof(508277),(string)null);
			}
		}

		internal static string Message19
		{
			get
			{
				return Format(jydelf.pobmof(508224),(string)null);
			}
		}

		internal static string Message20
		{
			get
			{
				return Format(jydelf.pobmof(508241),(string)null);
			}
		}

		internal static string Message21
		{
			get
			{
				return Format(jydelf.pobmof(508066),(string)null);
			}
		}

		internal static string Message22
		{
			get
			{
				return Format(jydelf.pobmof(508046),(string)null);
			}
		}

		internal static string Message23
		{
			get
			{
				return Format(jydelf.pobmof(508058),(string)null);
			}
		}

		internal static string Message24
		{
			get
			{
				return Format(jydelf.pobmof(508131),(string)null);
			}
		}

		internal static string Message25
		{
			get
			{
				return Format(jydelf.pobmof(508150),(string)null);
			}
		}

		internal static string Message26
		{
			get
			{
				return Format(jydelf.pobmof(508102),(string)null);
			}
		}

		internal static string Message27
		{
			get
			{
				return Format(jydelf.pobmof(508118),(string)null);
			}
		}

		internal static string Message28
		{
			get
			{
				return Format(jydelf.pobmof(507939),(string)null);
			}
		}

		internal static string Message29
		{
			get
			{
				return Format(jydelf.pobmof(507952),(string)null);
			}
		}

		internal static string Message30
		{
			get
			{
				return Format(jydelf.pobmof(507907),(string)null);
			}
		}

		internal static string Message31
		{
			get
			{
				return Format(jydelf.pobmof(507922),(string)null);
			}
		}

		internal static string Message32
		{
			get
			{
				return Format(jydelf.pobmof(508029),(string)null);
			}
		}

		internal static string Message33
		{
			get
			{
				return Format(jydelf.pobmof(507979),(string)null);
			}
		}

		internal static string Message34
		{
			get
			{
				return Format(jydelf.pobmof(507995),(string)null);
			}
		}

		internal static string Message35
		{
			get
			{
				return Format(jydelf.pobmof(508837),(string)null);
			}
		}

		internal static string Message36
		{
			get
			{
				return Format(jydelf.pobmof(508814),(string)null);
			}
		}

		internal static string Message37
		{
			get
			{
				return Format(jydelf.pobmof(508904),(string)null);
			}
		}

		internal static string Message38
		{
			get
			{
				return Format(jydelf.pobmof(508915),(string)null);
			}
		}

		internal static string Message39
		{
			get
			{
				return Format(jydelf.pobmof(508891),(string)null);
			}
		}

		/// <summary>
		/// In key mode the result comes from the string.Join branch of Format(string, object), not
		/// from string.Format, so braces in the looked-up text are not interpreted and cannot raise
		/// FormatException.
		/// </summary>
		internal static string Message40
		{
			get
			{
				return Format(jydelf.pobmof(508704),(string)null);
			}
		}

		internal static string Message41
		{
			get
			{
				return Format(jydelf.pobmof(508683),(string)null);
			}
		}

		internal static string Message42
		{
			get
			{
				return Format(jydelf.pobmof(508689),(string)null);
			}
		}

		internal static string Message43
		{
			get
			{
				return Format(jydelf.pobmof(508789),(string)null);
			}
		}

		internal static string Message44
		{
			get
			{
				return Format(jydelf.pobmof(508736),(string)null);
			}
		}

		internal static string Message45
		{
			get
			{
				return Format(jydelf.pobmof(508591),(string)null);
			}
		}

		internal static string Message46
		{
			get
			{
				return Format(jydelf.pobmof(508595),(string)null);
			}
		}

		internal static string Message47
		{
			get
			{
				return Format(jydelf.pobmof(508572),(string)null);
			}
		}

		internal static string Message48
		{
			get
			{
				return Format(jydelf.pobmof(508647),(string)null);
			}
		}

		internal static string Message49
		{
			get
			{
				return Format(jydelf.pobmof(508658),(string)null);
			}
		}

		internal static string Message50
		{
			get
			{
				return Format(jydelf.pobmof(508639),(string)null);
			}
		}

		internal static string Message51
		{
			get
			{
				return Format(jydelf.pobmof(508455),(string)null);
			}
		}

		internal static string Message52
		{
			get
			{
				return Format(jydelf.pobmof(508473),(string)null);
			}
		}

		internal static string Message53
		{
			get
			{
				return Format(jydelf.pobmof(508420),(string)null);
			}
		}

		internal static string Message54
		{
			get
			{
				return Format(jydelf.pobmof(508436),(string)null);
			}
		}

		internal static string Message55
		{
			get
			{
				return Format(jydelf.pobmof(508531),(string)null);
			}
		}

		internal static string Message56
		{
			get
			{
				return Format(jydelf.pobmof(508502),(string)null);
			}
		}

		/// <summary>
		/// Outside key mode, text without placeholders comes back unchanged, except that doubled
		/// braces such as {{ collapse to a single brace.
		/// </summary>
		internal static string Message57
		{
			get
			{
				return Format(jydelf.pobmof(511411),(string)null);
			}
		}

		internal static string Message58
		{
			get
			{
				return Format(jydelf.pobmof(511378),(string)null);
			}
		}

		internal static string Message59
		{
			get
			{
				return Format(jydelf.pobmof(511486),(string)null);
			}
		}

		internal static string Message60
		{
			get
			{
				return Format(jydelf.pobmof(511431),(string)null);
			}
		}

		internal static string Message61
		{
			get
			{
				return Format(jydelf.pobmof(511446),(string)null);
			}
		}

		internal static string Message62
		{
			get
			{
				return Format(jydelf.pobmof(511275),(string)null);
			}
		}

		internal static string Message63
		{
			get
			{
				return Format(jydelf.pobmof(511291),(string)null);
			}
		}

		internal static string Message64
		{
			get
			{
				return Format(jydelf.pobmof(511242),(string)null);
			}
		}

		internal static string Message65
		{
			get
			{
				return Format(jydelf.pobmof(511341),(string)null);
			}
		}

		internal static string Message66
		{
			get
			{
				return Format(jydelf.pobmof(511350),(string)null);
			}
		}

		internal static string Message67
		{
			get
			{
				return Format(jydelf.pobmof(511300),(string)null);
			}
		}

		internal static string Message68
		{
			get
			{
				return Format(jydelf.pobmof(511150),(string)null);
			}
		}

		internal static string Message69
		{
			get
			{
				return Format(jydelf.pobmof(511158),(string)null);
			}
		}

		internal static string Message70
		{
			get
			{
				return Format(jydelf.pobmof(511107),(string)null);
			}
		}

		internal static string Message71
		{
			get
			{
				return Format(jydelf.pobmof(511124),(string)null);
			}
		}

		internal static string Message72
		{
			get
			{
				return Format(jydelf.pobmof(511202),(string)null);
			}
		}

		internal static string Message73
		{
			get
			{
				return Format(jydelf.pobmof(511183),(string)null);
			}
		}

		internal static string Message74
		{
			get
			{
				return Format(jydelf.pobmof(511188),(string)null);
			}
		}

		internal static string Message75
		{
			get
			{
				return Format(jydelf.pobmof(511012),(string)null);
			}
		}

		internal static string Message76
		{
			get
			{
				return Format(jydelf.pobmof(511033),(string)null);
			}
		}

		internal static string Message77
		{
			get
			{
				return Format(jydelf.pobmof(510986),(string)null);
			}
		}

		internal static string Message78
		{
			get
			{
				return Format(jydelf.pobmof(511003),(string)null);
			}
		}

		internal static string Message79
		{
			get
			{
				return Format(jydelf.pobmof(511097),(string)null);
			}
		}

		internal static string Message80
		{
			get
			{
				return Format(jydelf.pobmof(511044),(string)null);
			}
		}

		/// <summary>
		/// A new message property should follow the same pattern: a fresh number passed through
		/// Format with a (string)null argument, so it keeps to the single-argument overload.
		/// </summary>
		internal static string Message81
		{
			get
			{
				return Format(jydelf.pobmof(511919),(string)null);
			}
		}

		internal static string Message82
		{
			get
			{
				return Format(jydelf.pobmof(511931),(string)null);
			}
		}

		internal static string Message83
		{
			get
			{
				return Format(jydelf.pobmof(511881),(string)null);
			}
		}

		internal static string Message84
		{
			get
			{
				return Format(jydelf.pobmof(511892),(string)null);
			}
		}

		/// <summary>
		/// Returns the Type for jydeec through typeof; unlike the messages, it does not depend on
		/// UsingResourceKeys or on any pobmof lookup.
		/// </summary>
		internal static System.Type ResourceType
		{
			get
			{
				return typeof(jydeec);
			}
		}
	}
}
