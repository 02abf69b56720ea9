using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Reads license validation policies from any resources that exist in the namespace spaceNamespace.
	/// </summary>
	/// <remarks>Allows a policy to be stored by a developer in an assembly manifest for retrieval.</remarks>
	internal sealed class xmutzn : xmutys
	{
		/// <summary>Gets an Enumerable containing the list of dictionary keys.</summary>
		public IEnumerable<string> tyvaif => xmuuee.damutu("PolicyOrder", new[] { "PolicyOrder" });

		/// <summary>Gets an Enumerable containing the list of policies in dictionary form.</summary>
		public IEnumerable<string> tyvaig
		{
			get
			{
				// A fresh list is built on every get, so callers never share the result.
				var returnList = new List<string>();
				foreach (var singleDict in xmuuee.damutv("Policy"))
				{
					foreach (var dictElement in singleDict.Values)
					{
						// Values may be string arrays or single strings, so arrays are flattened
						// to give callers one flat list of policy strings.
						if (dictElement is Array arrayElement)
						{
							returnList.AddRange((string[])arrayElement);
						}
						else
						{
							// Any value that is neither an array nor a string throws
							// InvalidCastException here.
							returnList.Add((string)dictElement);
						}
					}
				}
				return returnList;
			}
		}

		public xmutzn() { }
		public static readonly xmutys feabgc = new xmutzn();
	}

}
