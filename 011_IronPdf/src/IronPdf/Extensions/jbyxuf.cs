/*
 * Drives a base-class block transform whose state array wonoyl holds a length word, key-derived
 * words, a counter word and further input words, and writes the transformed wonoym into the
 * caller's buffer.
 */
using System;
using System.Security.Cryptography;
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class jbyxuf : jbyxvj
	{
		public override string ythnse => jbzaiz.upnwfu("", 59762) + wonoyj;

		protected override int ysvjfd => jbzaiw.upnwfu(77);

		protected override void wnutxs()
		{
			ref uint reference = ref wonoyl[jbzaiw.upnwfu(77)];
			// The word is incremented before the check: uint.MaxValue plus 1 wraps to 0, which
			// triggers the exception and leaves the counter stored as 0.
			uint counter = (reference = reference + (uint)jbzaiw.upnwfu(1));
			if (counter == 0u)
			{
				throw new InvalidOperationException(jbzaiz.upnwfu("", 63508));
			}
		}

		protected override void wnutxt()
		{
			wonoyl[jbzaiw.upnwfu(77)] = (uint)jbzaiw.upnwfu(0);
		}

		protected override void wnutxr(byte[] vaw, byte[] a)
		{
			// A null vaw skips the length check and leaves the earlier words of wonoyl as they
			// were, but a is always loaded.
			if (vaw != null)
			{
				if (vaw.Length != jbzaiw.upnwfu(38))
				{
					throw new ArgumentException(ythnse + jbzaiz.upnwfu("", 60155));
				}
				wnutxr(vaw.Length, wonoyl, jbzaiw.upnwfu(0));
				jbyxfa.mepecq(vaw, jbzaiw.upnwfu(0), wonoyl, jbzaiw.upnwfu(2), jbzaiw.upnwfu(7));
			}
			jbyxfa.mepecq(a, jbzaiw.upnwfu(0), wonoyl, jbzaiw.upnwfu(78), jbzaiw.upnwfu(6));
		}

		protected override void wnutxu(byte[] vbm)
		{
			jbyxug.gmwast(wonoyj, wonoyl, wonoym);
			jbyxfa.mepecr(wonoym, vbm, jbzaiw.upnwfu(0));
		}
	}
}
