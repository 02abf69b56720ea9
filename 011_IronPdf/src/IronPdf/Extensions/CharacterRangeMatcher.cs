/*
 * Returns the character at an index, transformed by a position-selected rule when rules are
 * supplied, otherwise unchanged.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class CharacterRangeMatcher : jbyzdv
	{
		public static readonly jbyzdv Instance = new CharacterRangeMatcher();

		protected char GetMappedChar(int index, char[] array, jbyzln[] allowedRuleForContext)
		{
			if (allowedRuleForContext == null)
			{
				return array[index];
			}
			// Math.Min caps the rule index, so positions beyond the rule array still select a
			// rule.
			return (char)allowedRuleForContext[Math.Min(index, allowedRuleForContext.Length - jbzaiw.upnwfu(1))].yjw(array[index]);
		}
	}
}
