/*
 * Cuts a string into the pieces between '<' characters, dropping each '<'; Next hands them out in
 * order, then null once HasMore is false.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class LessThanSplitter
	{
		public LessThanSplitter(string text)
		{
			this.text = text;
		}

		public bool HasMore
		{
			get
			{
				return index != -1;
			}
		}

		public string Next()
		{
			if (index == -1)
			{
				return null;
			}
			int num = text.IndexOf('<', index);
			if (num == -1)
			{
				string rest = text.Substring(index);
				index = -1;
				return rest;
			}
			string result = text.Substring(index, num - index);
			// Skips past the '<' itself, so "a<b" yields "a" and then "b".
			index = num + 1;
			return result;
		}

		private string text;

		private int index;
	}
}
