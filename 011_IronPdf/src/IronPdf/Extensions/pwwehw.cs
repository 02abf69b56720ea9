/*
 * Keeps names in lowercase, invariant culture, both when constructed and when cuuptx stores a
 * value. cuuptw builds a new pwwdro from syrvot, adds syrvov under one fixed key, then merges the
 * optional extra entries.
 */
using System;
using System.Collections;
using System.Globalization;
namespace IronPdf.Extensions
{
	internal class pwwehw : pwwdus
	{
		public pwwehw(string value, string name)
			: base(value, name.ToLower(CultureInfo.InvariantCulture))
		{
		}

		public override void cuuptx(string value, string name)
		{
			// The invariant culture makes lowercasing give the same result whatever the current
			// culture is.
			syrvos.vgotue(name.ToLower(CultureInfo.InvariantCulture), value);
		}

		public override pwwdro cuuptw(Hashtable extra)
		{
			pwwdro result = new pwwdro();
			result.vgotue(syrvot);
			// The fixed key is written only when syrvov is not null.
			if (syrvov != null)
			{
				result[pwweyr.bddbwd("", 61471)] = syrvov;
			}

			// A null extra is skipped; its values must be strings because of the cast.
			if (extra != null)
			{
				foreach (string text in extra.Keys)
				{
					string key = text;
					// Each key goes through the cuuptw(string) overload before being lowercased.
					result.vgotue(cuuptw(key).ToLower(CultureInfo.InvariantCulture), (string)extra[key]);
				}
			}

			return result;
		}

		internal static int afearc(int index)
		{
			int num = index;
			// Offsets of index from 70 that are not listed fall to -1.
			return (num - 70) switch
			{
				12 => -8, 
				3 => -5, 
				6 => -1, 
				5 => unchecked(73890415 - -445343987) ^ -519234404, 
				7 => ~(446 >> 1) >> 4, 
				8 => unchecked(-440854522 - -440854402), 
				4 => unchecked((-~-(-153038344) ^ 399810233) + -516665549), 
				9 => unchecked(-(1197963603 - 680608758)) ^ 517354847, 
				0 => ~50219136 ^ 50219157, 
				10 => unchecked(-(21)), 
				22 => -19, 
				13 => -7, 
				15 => -28, 
				_ => -1, 
			};
		}
	}
}
