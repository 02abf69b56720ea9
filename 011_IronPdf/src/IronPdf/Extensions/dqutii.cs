/*
 * Describes one token kind and sends matching tokens on to the owner's current handler. The
 * constructor fixes the kind, label, prefix, suffix and an optional default number. ywbwlw then
 * stamps these onto each incoming token and routes it by kind: as a whole token through vwafsz, as
 * single characters through vwafsx, or by passing its name to the owner's qyofup.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class dqutii
	{
		private static readonly bool debug;

		protected dqutih token;

		protected int number;

		protected bool numeric;

		protected dquthn owner;

		protected string name = string.Empty;

		protected string prefix = "00.00";

		protected string suffix = "0000.00";

		protected int kind = -1;

		protected string extra = string.Empty;

		protected float scale = 4.5f;

		protected string label = string.Empty;

		public dqutii(dquthn owner, string name, int number, bool numeric, int kind, string prefix, string suffix, string label)
		{
			this.owner = owner;
			this.prefix = prefix;
			this.name = name;
			this.suffix = suffix;
			this.numeric = numeric;
			this.kind = kind;
			this.label = label;
			this.number = number;
			// Kinds 0 and 1 turn a null label into "FILE"; kind 26 keeps the label as given, even
			// when it is null.
			if (this.kind == 0 || this.kind == 1)
			{
				if (this.label == null)
				{
					this.label = "FILE";
				}
				string empty = string.Empty;
				dqutic.dyovor(this.name, new object[2] { this.label, empty });
			}
			else if (this.kind != 26)
			{
				if (this.label == null)
				{
					this.label = this.name;
				}
				else if (this.label.Length > 1 && this.label.EndsWith("_"))
				{
					// With label "X_" and name "Y" the label becomes "X_Y"; a lone "_" is left as
					// it is.
					this.label += this.name;
				}
			}
		}

		private void Log(string message)
		{
			Console.Out.WriteLine(GetType().Name + ": " + message);
		}

		protected bool OnExported()
		{
			return true;
		}

		protected bool CanExport()
		{
			return true;
		}

		protected bool ShouldSkip()
		{
			return false;
		}

		public bool ywbwlw(dqutih source)
		{
			bool result = false;
			dquthw handler = null;
			token = source;
			token.cfsfht = kind;
			token.cfsfia = label;
			token.cfsfib = suffix;
			token.cfsfhz = prefix;
			token.cfsfhx = owner.qyoftx().qlnxkv;
			// The default number is filled in only when the token carries none, so a number the
			// token already has wins.
			if (!token.cfsfhu && numeric)
			{
				token.cfsfhu = true;
				token.cfsfhy = number.ToString();
			}
			if (debug)
			{
				Log("Exporting: " + token.cfsfhs + "=" + source.cfsfhy);
				dquthn.qyofun(owner.qyoftw(), owner.qyoftt() + 1, "Exporting: " + token.cfsfhs + "=  ...");
			}
			// A WIDTH token returns early but keeps the fields stamped above.
			if (token.cfsfhs.Equals("WIDTH"))
			{
				return true;
			}
			if (!CanExport())
			{
				return true;
			}
			switch (kind)
			{
				case 2:
				case 3:
				case 4:
					handler = owner.qyofto();
					if (handler != null)
					{
						handler.vwafsz(token);
					}
					break;
				case 5:
					{
						handler = owner.qyofto();
						if (handler != null)
						{
							string text = null;
							if (owner.qyofuh())
							{
								text = prefix + token.cfsfhs + suffix;
							}
							// This check comes after qyofuh, so when both hold, the label replaces
							// the built text.
							if (owner.qyofug())
							{
								text = label;
							}
							if (text != null)
							{
								string characters = text;
								for (int i = 0; i < characters.Length; i++)
								{
									char character = characters[i];
									handler.vwafsx(character);
								}
							}
							else
							{
								handler.vwafsz(token);
							}
						}
						break;
					}
				case 0:
				case 1:
					owner.qyofup(name);
					handler = owner.qyofto();
					if (handler != null)
					{
						// For kinds 0 and 1 the token reaches the handler only when its umgaso is
						// 26; otherwise the owner receives that code through qyofuy.
						if (handler.umgaso() == 26)
						{
							handler.vwafsz(token);
						}
						else
						{
							owner.qyofuy(handler.umgaso());
						}
					}
					break;
			}
			OnExported();
			if (debug)
			{
				dquthn.qyofun(owner.qyoftw(), owner.qyoftt() + 1, "Exported: " + token.cfsfhs + "=  ...");
			}
			// result is still false here; true comes only from the early returns.
			return result;
		}
	}
}
