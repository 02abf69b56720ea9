/*
 * Defines a sealed attribute that applies only to assemblies, may be used more than once and
 * stores two strings exposed read-only.
 */
using System;

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
	internal sealed class wxewds : Attribute
	{
		private readonly string firstValue;

		private readonly string secondValue;

		public string nwbdvv => firstValue;

		public string nwbdvw => secondValue;

		public wxewds(string first, string second)
		{
			firstValue = first;
			secondValue = second;
		}
	}
}
