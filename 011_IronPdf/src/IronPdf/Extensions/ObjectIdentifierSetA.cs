/*
 * Collects 57 shared ObjectIdentifier values as static readonly fields on a class that nothing
 * outside it can instantiate, so callers read each value through the class name rather than
 * through an instance. Because every field is readonly, it can be assigned only while the class's
 * static initialization runs, and it then stays fixed for the rest of the process. Every reader
 * therefore sees the same value.
 */
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
	/// <summary>
	/// Sealed, and its only constructor is private, so no other class can create or derive from it;
	/// it serves only as a holder of static values.
	/// </summary>
	internal sealed class ObjectIdentifierSetA
	{
		/// <summary>
		/// The fields run Identifier01 to Identifier57 with two-digit suffixes, so the names sort
		/// in declaration order. The same names also appear in ObjectIdentifierSetB and
		/// ObjectIdentifierSetE, so only the class name used to reach a field tells it apart from
		/// its namesakes.
		/// </summary>
		public static readonly ObjectIdentifier Identifier01;

		public static readonly ObjectIdentifier Identifier02;

		public static readonly ObjectIdentifier Identifier03;

		public static readonly ObjectIdentifier Identifier04;

		public static readonly ObjectIdentifier Identifier05;

		public static readonly ObjectIdentifier Identifier06;

		public static readonly ObjectIdentifier Identifier07;

		public static readonly ObjectIdentifier Identifier08;

		public static readonly ObjectIdentifier Identifier09;

		public static readonly ObjectIdentifier Identifier10;

		public static readonly ObjectIdentifier Identifier11;

		public static readonly ObjectIdentifier Identifier12;

		public static readonly ObjectIdentifier Identifier13;

		public static readonly ObjectIdentifier Identifier14;

		public static readonly ObjectIdentifier Identifier15;

		public static readonly ObjectIdentifier Identifier16;

		public static readonly ObjectIdentifier Identifier17;

		public static readonly ObjectIdentifier Identifier18;

		public static readonly ObjectIdentifier Identifier19;

		public static readonly ObjectIdentifier Identifier20;

		public static readonly ObjectIdentifier Identifier21;

		public static readonly ObjectIdentifier Identifier22;

		public static readonly ObjectIdentifier Identifier23;

		public static readonly ObjectIdentifier Identifier24;

		public static readonly ObjectIdentifier Identifier25;

		public static readonly ObjectIdentifier Identifier26;

		public static readonly ObjectIdentifier Identifier27;

		public static readonly ObjectIdentifier Identifier28;

		public static readonly ObjectIdentifier Identifier29;

		public static readonly ObjectIdentifier Identifier30;

		public static readonly ObjectIdentifier Identifier31;

		public static readonly ObjectIdentifier Identifier32;

		public static readonly ObjectIdentifier Identifier33;

		public static readonly ObjectIdentifier Identifier34;

		public static readonly ObjectIdentifier Identifier35;

		public static readonly ObjectIdentifier Identifier36;

		public static readonly ObjectIdentifier Identifier37;

		public static readonly ObjectIdentifier Identifier38;

		public static readonly ObjectIdentifier Identifier39;

		public static readonly ObjectIdentifier Identifier40;

		public static readonly ObjectIdentifier Identifier41;

		public static readonly ObjectIdentifier Identifier42;

		public static readonly ObjectIdentifier Identifier43;

		public static readonly ObjectIdentifier Identifier44;

		public static readonly ObjectIdentifier Identifier45;

		public static readonly ObjectIdentifier Identifier46;

		public static readonly ObjectIdentifier Identifier47;

		public static readonly ObjectIdentifier Identifier48;

		public static readonly ObjectIdentifier Identifier49;

		public static readonly ObjectIdentifier Identifier50;

		public static readonly ObjectIdentifier Identifier51;

		public static readonly ObjectIdentifier Identifier52;

		public static readonly ObjectIdentifier Identifier53;

		public static readonly ObjectIdentifier Identifier54;

		public static readonly ObjectIdentifier Identifier55;

		public static readonly ObjectIdentifier Identifier56;

		/// <summary>
		/// This is the last of the 57 fields. A new field would continue the sequence as
		/// Identifier58.
		/// </summary>
		public static readonly ObjectIdentifier Identifier57;

		/// <summary>
		/// Empty and private, kept only to block instantiation. Without any declared constructor,
		/// the compiler would add a public parameterless one, and other code could then create
		/// instances.
		/// </summary>
		private ObjectIdentifierSetA()
		{
		}
	}
}
