/*
 * Adds string-value helpers to jbyzaq, an IXPathNavigable type. The removal and edit methods get a
 * sequence of jbyzag items from sskgao.yac and test each item's xnuroh string. Changed values are
 * written back through fddjoq, keyed by the item's xnurof, and some items are passed to
 * sskgao.xzy. exHasAttribute scans whitespace-separated tokens from fddjpo, and exParseAttribute
 * casts what fddjps returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
	internal partial class jbyzaq : IXPathNavigable
	{
		public void exRemoveAttribute(string AttrName, bool ThrowIfNotFound)
		{
			IEnumerable<jbyzag> Attributes = this.sskgao.yac(jbzaiz.upnwfu("XAttribute", 59594));
			// When ThrowIfNotFound is set, an empty sequence throws before any item is read; when
			// it is clear, an empty sequence does nothing.
			if (this.IsEmpty(Attributes) & ThrowIfNotFound)
			{
				throw new Exception(jbyzam.xjpwln);
			}
			using (IEnumerator<jbyzag> enumerator = Attributes.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					jbyzag attribute = enumerator.Current;
					string value = attribute.xnuroh;
					if (value != null)
					{
						// An exact match is handed to sskgao.xzy; a value that only contains
						// AttrName is split on character code 38, tokens equal to AttrName are
						// dropped, and each remaining token is followed by the upnwfu result
						// before trimming.
						if (attribute.xnuroh.Equals(AttrName))
						{
							this.sskgao.xzy(attribute);
						}
						else if (attribute.xnuroh.Contains(AttrName))
						{
							string[] strArray = attribute.xnuroh.Split(new char[]
							{
								Convert.ToChar(38)
							});
							string Res = "";
							foreach (string item in strArray)
							{
								if (!item.Equals(AttrName))
								{
									Res = Res + item + jbzaiz.upnwfu("~", 62409);
								}
							}
							string text = Res.Trim();
							this.fddjoq(attribute.xnurof, text);
						}
						else if (ThrowIfNotFound)
						{
							throw new Exception(jbyzam.xjpwln);
						}
						// xnuroh is read again after the write, so a value left null or empty also
						// goes to sskgao.xzy.
						if (string.IsNullOrEmpty(attribute.xnuroh))
						{
							this.sskgao.xzy(attribute);
						}
					}
				}
			}
		}

		public void exEditAttribute(string NewValue, string OldValue)
		{
			this.exEditAttribute(NewValue, OldValue, false);
		}

		public void exEditAttribute(string NewValue, string OldValue, bool ThrowIfNotFound)
		{
			// Neither branch returns, so the replacement loop still runs after fddjpk or fddjpg.
			if (string.IsNullOrEmpty(NewValue))
			{
				this.fddjpk(OldValue);
			}
			if (string.IsNullOrEmpty(OldValue))
			{
				this.fddjpg(NewValue);
			}
			IEnumerable<jbyzag> Attributes = this.sskgao.yac(jbzaiz.upnwfu("XAttribute", 59824));
			if (this.IsEmpty(Attributes) & ThrowIfNotFound)
			{
				throw new Exception(jbyzam.xjpwln);
			}
			using (IEnumerator<jbyzag> enumerator = Attributes.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					jbyzag attribute = enumerator.Current;
					if (attribute.xnuroh != null)
					{
						// string.Replace swaps every occurrence of OldValue, not just the first.
						if (attribute.xnuroh.Equals(OldValue) || attribute.xnuroh.Contains(OldValue))
						{
							string text = attribute.xnuroh.Replace(OldValue, NewValue);
							this.fddjoq(attribute.xnurof, text);
						}
						else if (ThrowIfNotFound)
						{
							throw new Exception(jbyzam.xjpwln);
						}
					}
				}
			}
		}

		public bool exHasAttribute(string Value)
		{
			using (IEnumerator<string> enumerator = this.fddjpo().GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					// A null separator array splits on whitespace and drops empty entries, so "x
					// y" gives x and y and only whole tokens can match.
					string[] Parts = enumerator.Current.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					for (int i = 0; i < Parts.Length; i++)
					{
						if (Parts[i] == Value)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Reads at most one element, then disposes the enumerator if it is disposable.
		/// </summary>
		private bool IsEmpty(IEnumerable Attributes)
		{
			IEnumerator enumerator = Attributes.GetEnumerator();
			try
			{
				if (enumerator.MoveNext())
				{
					object o = enumerator.Current;
					return false;
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return true;
		}

		public T exParseAttribute<T>(jbyzam Ex = null)
		{
			// An incompatible result throws InvalidCastException, and a null result throws when T
			// is a non-nullable value type.
			return (T)((object)this.fddjps(typeof(T), Ex));
		}
	}
}
