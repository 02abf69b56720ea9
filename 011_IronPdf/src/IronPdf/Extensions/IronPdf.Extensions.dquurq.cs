/*
 * Reads and writes a check box's on/off state as the PDF entries "AS" and "V". When dxjyej is
 * false these live in the field's own ffirbh; when it is true they live in the two dictionaries
 * held in dxjyeh.qokxcs.totydi. In the two-dictionary case the setter gives one dictionary a name
 * found under its "/N" entry and the other "/Off", so the pair are set opposite to each other.
 */
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class CheckBoxField : dquurp
	{
		public class CheckBoxKeys : dquurp.mkxuqo
		{
			[dquuky(dquukx.ionsmg | dquukx.ionsmj | dquukx.ionsmn | dquukx.ionsnd)]
			public const string Opt = "/Opt";

			private static dquulm meta;

			/// <summary>
			/// Built from the CheckBoxKeys type on first read and cached in meta, so later reads
			/// return the cached object.
			/// </summary>
			internal static dquulm Meta
			{
				get
				{
					dquulm result = meta;
					if (result == null)
					{
						result = dquulk.yaayxh(typeof(CheckBoxField.CheckBoxKeys));
						meta = result;
					}
					return result;
				}
			}
		}

		/// <summary>
		/// Both names start as "Off"; only the dictionary constructor replaces them, with "/Off"
		/// and "/On".
		/// </summary>
		private string uncheckedValue = "Off";

		private string checkedValue = "Off";

		internal override dquulm xdtdhb
		{
			get
			{
				return CheckBoxKeys.Meta;
			}
		}

		public string UncheckedName
		{
			get
			{
				return uncheckedValue;
			}
			set
			{
				uncheckedValue = value;
			}
		}

		public string CheckedName
		{
			get
			{
				return checkedValue;
			}
			set
			{
				checkedValue = value;
			}
		}

		public bool Checked
		{
			get
			{
				// Without the dxjyej flag, the state comes from this field's own "AS": an empty
				// string gives false, and any name other than "Off" or "/Off" counts as checked.
				if (!dxjyej)
				{
					string text = ffirbh.ssvfkv("AS");
					if (text.Length == 0)
					{
						return false;
					}
					return text != "Off" && text != "/Off";
				}
				// With the flag set, only the first of exactly two dictionaries is read; any other
				// count reports false.
				if (dxjyeh.qokxcs.totydi.Length == 2)
				{
					string text2 = ((dquulu)((dquuqv)dxjyeh.qokxcs.totydi[0]).qhjopf).ffirbh.ssvfkv("AS");
					if (text2.Length > 0 && text2 != "Off" && text2 != "/Off")
					{
						return text2 != "Off";
					}
				}
				return false;
			}
			set
			{
				if (!dxjyej)
				{
					// The checked name comes from bcumks(), and "V" and "AS" are given the same
					// name.
					string invariableValue = value ? bcumks() : "/Off";
					ffirbh.ssvfld("V", invariableValue);
					ffirbh.ssvfld("AS", invariableValue);
				}
				else
				{
					// Any count other than two returns without changing any dictionary.
					if (dxjyeh.qokxcs.totydi.Length != 2)
					{
						return;
					}
					if (value)
					{
						string text = string.Empty;
						// To check the box, the first dictionary's "/N" entry is looked up, then
						// its "/Off" sub-entry, and the first key there that is not "/Off" becomes
						// the new state.
						dquulu outer = ((dquulu)((dquuqv)dxjyeh.qokxcs.totydi[0]).qhjopf).ffirbh["/N"] as dquulu;
						if (outer != null)
						{
							dquulu inner = outer.ffirbh["/Off"] as dquulu;
							if (inner != null)
							{
								IEnumerator<string> enumerator = inner.ffirbh.Keys.GetEnumerator();
								try
								{
									while (enumerator.MoveNext())
									{
										string name = enumerator.Current;
										if (name != "/Off")
										{
											text = name;
											break;
										}
									}
								}
								finally
								{
									if (enumerator != null)
									{
										enumerator.Dispose();
									}
								}
							}
						}
						// An empty text means no such key was found, and the first dictionary
						// keeps its old "AS" and "V".
						if (text.Length != 0)
						{
							((dquulu)((dquuqv)dxjyeh.qokxcs.totydi[0]).qhjopf).ffirbh.ssvfld("AS", text);
							((dquulu)((dquuqv)dxjyeh.qokxcs.totydi[0]).qhjopf).ffirbh.ssvfld("V", text);
						}
						// The second dictionary is switched off: text becomes "/Off" only when
						// that key exists under its "/N" then "/Off" path.
						outer = ((dquulu)((dquuqv)dxjyeh.qokxcs.totydi[1]).qhjopf).ffirbh["/N"] as dquulu;
						if (outer != null)
						{
							dquulu inner2 = outer.ffirbh["/Off"] as dquulu;
							if (inner2 != null)
							{
								IEnumerator<string> enumerator = inner2.ffirbh.Keys.GetEnumerator();
								try
								{
									while (enumerator.MoveNext())
									{
										string name2 = enumerator.Current;
										if (name2 == "/Off")
										{
											text = name2;
											break;
										}
									}
								}
								finally
								{
									if (enumerator != null)
									{
										enumerator.Dispose();
									}
								}
							}
						}
						// If no "/Off" key was found, text still holds the name chosen for the
						// first dictionary, and that name is written here.
						if (text.Length != 0)
						{
							((dquulu)((dquuqv)dxjyeh.qokxcs.totydi[1]).qhjopf).ffirbh.ssvfld("AS", text);
							((dquulu)((dquuqv)dxjyeh.qokxcs.totydi[1]).qhjopf).ffirbh.ssvfld("V", text);
						}
					}
					else
					{
						// Unchecking mirrors the branch above with the roles swapped: the second
						// dictionary gets the first non-"/Off" name and the first dictionary gets
						// "/Off".
						string text2 = string.Empty;
						dquulu outer3 = ((dquulu)((dquuqv)dxjyeh.qokxcs.totydi[1]).qhjopf).ffirbh["/N"] as dquulu;
						if (outer3 != null)
						{
							dquulu inner3 = outer3.ffirbh["/Off"] as dquulu;
							if (inner3 != null)
							{
								IEnumerator<string> enumerator = inner3.ffirbh.Keys.GetEnumerator();
								try
								{
									while (enumerator.MoveNext())
									{
										string name3 = enumerator.Current;
										if (name3 != "/Off")
										{
											text2 = name3;
											break;
										}
									}
								}
								finally
								{
									if (enumerator != null)
									{
										enumerator.Dispose();
									}
								}
							}
						}
						if (text2.Length != 0)
						{
							((dquulu)((dquuqv)dxjyeh.qokxcs.totydi[1]).qhjopf).ffirbh.ssvfld("AS", text2);
							((dquulu)((dquuqv)dxjyeh.qokxcs.totydi[1]).qhjopf).ffirbh.ssvfld("V", text2);
						}
						outer3 = ((dquulu)((dquuqv)dxjyeh.qokxcs.totydi[0]).qhjopf).ffirbh["/N"] as dquulu;
						if (outer3 != null)
						{
							dquulu inner4 = outer3.ffirbh["/Off"] as dquulu;
							if (inner4 != null)
							{
								IEnumerator<string> enumerator = inner4.ffirbh.Keys.GetEnumerator();
								try
								{
									while (enumerator.MoveNext())
									{
										string name4 = enumerator.Current;
										if (name4 == "/Off")
										{
											text2 = name4;
											break;
										}
									}
								}
								finally
								{
									if (enumerator != null)
									{
										enumerator.Dispose();
									}
								}
							}
						}
						if (text2.Length != 0)
						{
							((dquulu)((dquuqv)dxjyeh.qokxcs.totydi[0]).qhjopf).ffirbh.ssvfld("AS", text2);
							((dquulu)((dquuqv)dxjyeh.qokxcs.totydi[0]).qhjopf).ffirbh.ssvfld("V", text2);
						}
					}
				}
			}
		}

		internal CheckBoxField(dquulv document)
			: base(document)
		{
			isjram = document;
		}

		/// <summary>
		/// Fields loaded from an existing dictionary use the slash-prefixed names "/Off" and "/On".
		/// </summary>
		internal CheckBoxField(dquulu dictionary)
			: base(dictionary)
		{
			uncheckedValue = "/Off";
			checkedValue = "/On";
		}
	}
}
