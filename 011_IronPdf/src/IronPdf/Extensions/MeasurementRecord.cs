/*
 * Holds one plain data record: three unsigned identifiers, six decimal values and a kind tag,
 * stored as assembly-internal fields with no behaviour or checks.
 */
namespace IronPdf.Extensions
{
	internal sealed class 
		MeasurementRecord
	{
		internal enum RecordKind
		{
			/// <summary>
			/// None is zero, the default, so a new record keeps this kind until Kind is assigned.
			/// </summary>
			None = 0,
			First = 1,
			Second = 2,
			Third = 3,
			Fourth = 4,
			Fifth = 5,
			Sixth = 6,
			Seventh = 7,
			Eighth = 8
		}

		internal uint FirstId;

		internal uint SecondId;

		internal decimal FirstValue;

		internal decimal SecondValue;

		internal decimal ThirdValue;

		internal RecordKind Kind;

		internal decimal FourthValue;

		internal decimal FifthValue;

		internal decimal SixthValue;

		internal uint ThirdId;
	}
}
