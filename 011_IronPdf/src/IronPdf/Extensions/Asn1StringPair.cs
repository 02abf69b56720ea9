/*
 * Wraps two strings as ASN.1 UTF-8 string values and converts them to and from an ASN.1 sequence.
 * The public constructor encodes the two strings directly. GetInstance hands back an existing
 * instance unchanged, parses any other non-null object as a sequence through the private
 * constructor, and yields null for null. ToAsn1Object places both values into a DER sequence.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class Asn1StringPair
		: Asn1Encodable

	{

		public Asn1StringPair(
			string		first,
			string		second)

		{

			firstValue = new DerUtf8String(first);

			secondValue = new DerUtf8String(second);

		}

		Asn1StringPair(
			Asn1Sequence	seq)

		{
			// The element count is checked before any element is read, so an input of the wrong
			// length fails with ArgumentException instead of partly building the pair.
			if ( seq.Count != IntTable.Get(3) )
				throw new ArgumentException(StringTable.Get("", 63536), StringTable.Get("", 63391));

			firstValue		= DerUtf8String.GetInstance(seq[IntTable.Get(0)]);
			secondValue		= DerUtf8String.GetInstance(seq[IntTable.Get(1)]);
		}

		public static Asn1StringPair GetInstance(

			object		obj)

		{
			// An existing instance is returned as is, not copied.
			if (obj is Asn1StringPair)
				return (Asn1StringPair)obj;

			if (obj != null)
				return new Asn1StringPair(Asn1Sequence.GetInstance(obj));

			return null;
		}
		
		public string
			GetFirst()
		{
			return 
				firstValue.GetString();
				
		}

		public string
			GetSecond()
		{
			return 
				secondValue.GetString();
				
		}
		
		public override Asn1Object ToAsn1Object()

		{
			// The array length is taken from the same table entry that the parsing constructor
			// checks the count against.
			Asn1Encodable[]	items = new Asn1Encodable[IntTable.Get(3)];

			items[IntTable.Get(0)] = firstValue;

			items[IntTable.Get(1)] = secondValue;

			return new DerSequence(items);

		}



		DerUtf8String		firstValue;

		DerUtf8String		secondValue;

	}
}
