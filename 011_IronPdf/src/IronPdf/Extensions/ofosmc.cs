/*
 * ofosmc stores an owner, a name, an index, a flag, a mode and prefix, suffix and target strings,
 * and its constructor resolves the target according to the mode. The protected fields and methods
 * serve derived types. bbvlfb, bbvlfc and bbvlfd each write a fixed message to standard output
 * unless quiet is set, then return a fixed result.
 */
using System;

namespace IronPdf.Extensions
{
	internal class ofosmc
	{
		public ofosmc(ofoslh owner, string name, int index, bool flag, int mode, string prefix, string suffix, string target)
		{
			this.eqcvui = owner;
			this.eqcvua = name;
			this.eqcvuf = index;
			this.eqcvuh = flag;
			this.eqcvue = mode;
			this.eqcvuc = prefix;
			this.eqcvud = suffix;
			this.eqcvuk = target;
			// Modes 0 and ryfcoj(1) give a null target a fixed default. They then pass the name to
			// ofoslw.wbapxq along with an object array of ryfcoj(7) slots, whose first two slots
			// hold the target and an empty string and whose rest stay null, and skip the remaining
			// logic.
			if (this.eqcvue == 0 || this.eqcvue == ofoxdg.ryfcoj(1))
			{
				if (this.eqcvuk == null)
				{
					this.eqcvuk = ofoxdf.ryfcoj(264026);
				}
				object[] array = new object[ofoxdg.ryfcoj(7)];
				array[ofoxdg.ryfcoj(0)] = this.eqcvuk;
				array[ofoxdg.ryfcoj(1)] = string.Empty;
				ofoslw.wbapxq(this.eqcvua, array);
				return;
			}
			// Mode ryfcoj(32) keeps the target as passed, even null. Other modes use the name when
			// the target is null, or append the name when the target is longer than ryfcoj(1)
			// characters and ends with a fixed suffix.
			if (this.eqcvue != ofoxdg.ryfcoj(32))
			{
				if (this.eqcvuk == null)
				{
					this.eqcvuk = this.eqcvua;
					return;
				}
				if (this.eqcvuk.Length > ofoxdg.ryfcoj(1) && this.eqcvuk.EndsWith(ofoxdf.ryfcoj(263847)))
				{
					this.eqcvuk += this.eqcvua;
				}
			}
		}

		/// <summary>
		/// Uses GetType, so a derived type's own name prefixes the message.
		/// </summary>
		private void Log(string message)
		{
			System.Console.Out.WriteLine(base.GetType().Name + ofoxdf.ryfcoj(263845) + message);
		}

		protected bool bbvlfb()
		{
			if (!ofosmc.quiet)
			{
				this.Log(ofoxdf.ryfcoj(263841));
			}
			return ofoxdg.ryfcoj(1) != 0;
		}

		protected bool bbvlfc()
		{
			if (!ofosmc.quiet)
			{
				this.Log(ofoxdf.ryfcoj(263856));
			}
			return ofoxdg.ryfcoj(1) != 0;
		}

		protected bool bbvlfd()
		{
			if (!ofosmc.quiet)
			{
				this.Log(ofoxdf.ryfcoj(263838));
			}
			return ofoxdg.ryfcoj(0) != 0;
		}

		/// <summary>
		/// Has no initializer or assignment, so it stays false and the messages are always written.
		/// </summary>
		private static readonly bool quiet;

		protected ofosmb eqcvub;

		protected int eqcvuf;

		protected bool eqcvuh;

		protected ofoslh eqcvui;

		protected string eqcvua = string.Empty;

		protected string eqcvuc = ofoxdf.ryfcoj(264030);

		protected string eqcvud = ofoxdf.ryfcoj(264028);

		protected int eqcvue = -1;

		protected string eqcvug = string.Empty;

		protected float eqcvuj = ofoxdg.aycs(44);

		protected string eqcvuk = string.Empty;
	}
}
