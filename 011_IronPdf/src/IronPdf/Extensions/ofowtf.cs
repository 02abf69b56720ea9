/*
 * Gives a generic value struct equality and await helpers. Object Equals and the ==/!= operators
 * all route to the typed Equals. axwv and imtptg wrap the value in awaiter-style structs, the
 * second also carrying continueOnCapturedContext. axww creates an ofowth builder.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
	[StructLayout(LayoutKind.Auto)]
	internal partial struct ofowtf<TResult>
	{
		public override bool Equals(object obj)
		{
			// Null, or a boxed ofowtf with a different TResult, fails this type test and yields
			// false.
			if (obj is ofowtf<TResult>)
			{
				return this.Equals((ofowtf<TResult>)obj);
			}
			return false;
		}

		public static bool operator ==(ofowtf<TResult> left, ofowtf<TResult> right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(ofowtf<TResult> left, ofowtf<TResult> right)
		{
			return !left.Equals(right);
		}

		public ofowtj<TResult> axwv()
		{
			return new ofowtj<TResult>(this);
		}

		public ofowti<TResult> imtptg(bool continueOnCapturedContext)
		{
			return new ofowti<TResult>(this, continueOnCapturedContext);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ofowth<TResult> axww()
		{
			return ofowth<TResult>.Create();
		}
	}
}
