/*
 * Builds two sets of wxevvv values once, in static constructors, from the strings wxevyi.bawrqv
 * returns for fixed argument pairs. PathConstants forms a tree: Root is built directly, and every
 * other value comes from Child, which puts the parent's ToString() text in front of a new segment.
 * Because of this, each field must be assigned after its parent. NameConstants holds flat values
 * with no links between them. All fields are static readonly, so none can change after the type is
 * initialized.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// The private constructor and the sealed modifier mean nothing can create or derive from this
	/// class, so it is used only through its static fields.
	/// </summary>
	internal sealed class PathConstants
	{
		/// <summary>
		/// Root is the only value built without a parent, and its ToString() text is the start of
		/// every other PathConstants value.
		/// </summary>
		public static readonly wxevvv Root;

		public static readonly wxevvv RootItem1;

		public static readonly wxevvv RootItem2;

		public static readonly wxevvv RootItem3;

		public static readonly wxevvv RootItem4;

		/// <summary>
		/// FirstGroup is a child of Root and the parent passed to Child for FirstGroupItem01
		/// through FirstGroupItem21.
		/// </summary>
		public static readonly wxevvv FirstGroup;

		public static readonly wxevvv FirstGroupItem01;

		public static readonly wxevvv FirstGroupItem02;

		public static readonly wxevvv FirstGroupItem03;

		public static readonly wxevvv FirstGroupItem04;

		public static readonly wxevvv FirstGroupItem05;

		public static readonly wxevvv FirstGroupItem06;

		public static readonly wxevvv FirstGroupItem07;

		public static readonly wxevvv FirstGroupItem08;

		public static readonly wxevvv FirstGroupItem09;

		public static readonly wxevvv FirstGroupItem10;

		public static readonly wxevvv FirstGroupItem11;

		public static readonly wxevvv FirstGroupItem12;

		public static readonly wxevvv FirstGroupItem13;

		public static readonly wxevvv FirstGroupItem14;

		public static readonly wxevvv FirstGroupItem15;

		public static readonly wxevvv FirstGroupItem16;

		public static readonly wxevvv FirstGroupItem17;

		public static readonly wxevvv FirstGroupItem18;

		public static readonly wxevvv FirstGroupItem19;

		public static readonly wxevvv FirstGroupItem20;

		public static readonly wxevvv FirstGroupItem21;

		/// <summary>
		/// SecondGroup is a child of Root and the parent of SecondGroupItem1 through
		/// SecondGroupItem4.
		/// </summary>
		public static readonly wxevvv SecondGroup;

		public static readonly wxevvv SecondGroupItem1;

		public static readonly wxevvv SecondGroupItem2;

		public static readonly wxevvv SecondGroupItem3;

		public static readonly wxevvv SecondGroupItem4;

		private PathConstants()
		{
		}

		/// <summary>
		/// This runs once, before the first use of any field. The order of assignments matters:
		/// Child reads parent.ToString(), so a child placed above its parent would receive the
		/// field's default null in place of the parent value.
		/// </summary>
		static PathConstants()
		{
			Root = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 62185), wxfbbf.ohecwr(1722)));
			RootItem1 = Child(Root, wxevyi.bawrqv(wxfbbi.ohecxb("", 62157), wxfbbf.ohecwr(2163)));
			RootItem2 = Child(Root, wxevyi.bawrqv(wxfbbi.ohecxb("", 59852), wxfbbf.ohecwr(2164)));
			RootItem3 = Child(Root, wxevyi.bawrqv(wxfbbi.ohecxb("", 62458), wxfbbf.ohecwr(2165)));
			RootItem4 = Child(Root, wxevyi.bawrqv(wxfbbi.ohecxb("", 60988), wxfbbf.ohecwr(345)));
			FirstGroup = Child(Root, wxevyi.bawrqv(wxfbbi.ohecxb("", 62287), wxfbbf.ohecwr(2166)));
			// This passes the same argument pair as FirstGroup, so the segment is built from the
			// same inputs as the parent's own segment.
			FirstGroupItem01 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 62287), wxfbbf.ohecwr(2166)));
			FirstGroupItem02 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 63633), wxfbbf.ohecwr(813)));
			FirstGroupItem03 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 62634), wxfbbf.ohecwr(576)));
			FirstGroupItem04 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 59957), wxfbbf.ohecwr(2167)));
			FirstGroupItem05 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 60712), wxfbbf.ohecwr(2168)));
			FirstGroupItem06 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 60759), wxfbbf.ohecwr(2169)));
			FirstGroupItem07 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 62188), wxfbbf.ohecwr(2170)));
			FirstGroupItem08 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 60607), wxfbbf.ohecwr(2171)));
			FirstGroupItem09 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 63583), wxfbbf.ohecwr(2172)));
			FirstGroupItem10 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 59475), wxfbbf.ohecwr(2085)));
			FirstGroupItem11 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 61560), wxfbbf.ohecwr(2173)));
			FirstGroupItem12 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 60595), wxfbbf.ohecwr(2174)));
			FirstGroupItem13 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 57473), wxfbbf.ohecwr(2175)));
			FirstGroupItem14 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 61925), wxfbbf.ohecwr(1854)));
			FirstGroupItem15 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 61529), wxfbbf.ohecwr(2176)));
			FirstGroupItem16 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 59813), wxfbbf.ohecwr(2177)));
			FirstGroupItem17 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 59034), wxfbbf.ohecwr(2178)));
			FirstGroupItem18 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 57581), wxfbbf.ohecwr(2179)));
			FirstGroupItem19 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 59631), wxfbbf.ohecwr(481)));
			FirstGroupItem20 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 63041), wxfbbf.ohecwr(2180)));
			FirstGroupItem21 = Child(FirstGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 60946), wxfbbf.ohecwr(2181)));
			// SecondGroup reuses FirstGroupItem03's argument pair, and its four items reuse the
			// pairs of FirstGroupItem01 to FirstGroupItem04 in order. Any difference between the
			// matching values therefore comes only from the parent prefix.
			SecondGroup = Child(Root, wxevyi.bawrqv(wxfbbi.ohecxb("", 62634), wxfbbf.ohecwr(576)));
			SecondGroupItem1 = Child(SecondGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 62287), wxfbbf.ohecwr(2166)));
			SecondGroupItem2 = Child(SecondGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 63633), wxfbbf.ohecwr(813)));
			SecondGroupItem3 = Child(SecondGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 62634), wxfbbf.ohecwr(576)));
			SecondGroupItem4 = Child(SecondGroup, wxevyi.bawrqv(wxfbbi.ohecxb("", 59957), wxfbbf.ohecwr(2167)));
		}

		/// <summary>
		/// Returns a new wxevvv whose text is either name alone or the parent's ToString() result
		/// followed directly by name, with no separator added here.
		/// </summary>
		private static wxevvv Child(wxevvv parent, string name)
		{
			int isNull;
			if (parent != null)
			{
				isNull = 0;
			}
			else
			{
				isNull = 1;
			}
			string prefix;
			// The test passes 0 to wxfbbf.ohecwr when parent is null and 1 otherwise. The prefix
			// stays null only when the returned value equals 0, so the branch taken depends on
			// what ohecwr returns for that argument.
			if (((isNull != 0) ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0)
			{
				prefix = null;
			}
			else
			{
				prefix = parent.ToString();
			}
			// C# string concatenation treats a null operand as empty, so a null prefix yields just
			// name.
			return new wxevvv(prefix + name);
		}
	}
	/// <summary>
	/// Being abstract with a protected constructor, this class can be instantiated only through a
	/// derived class. Its fields are static, so every derived type shares the same values.
	/// </summary>
	internal abstract class NameConstants
	{
		public static readonly wxevvv Entry01;

		public static readonly wxevvv Entry02;

		public static readonly wxevvv Entry03;

		public static readonly wxevvv Entry04;

		public static readonly wxevvv Entry05;

		public static readonly wxevvv Entry06;

		public static readonly wxevvv Entry07;

		public static readonly wxevvv Entry08;

		public static readonly wxevvv Entry09;

		public static readonly wxevvv Entry10;

		public static readonly wxevvv Entry11;

		public static readonly wxevvv Entry12;

		public static readonly wxevvv Entry13;

		public static readonly wxevvv Entry14;

		public static readonly wxevvv Entry15;

		public static readonly wxevvv Entry16;

		public static readonly wxevvv Entry17;

		public static readonly wxevvv Entry18;

		public static readonly wxevvv Entry19;

		public static readonly wxevvv Entry20;

		public static readonly wxevvv Entry21;

		protected NameConstants()
		{
		}

		/// <summary>
		/// The fields are assigned out of numeric order. No entry reads another, so the order has
		/// no effect on the results.
		/// </summary>
		static NameConstants()
		{
			Entry01 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 61391), wxfbbf.ohecwr(2182)));
			Entry09 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 59089), wxfbbf.ohecwr(2183)));
			Entry13 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 58263), wxfbbf.ohecwr(2184)));
			Entry16 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 61167), wxfbbf.ohecwr(576)));
			// Entry21 and Entry19 are built from the same argument pair, as are Entry18 and
			// Entry20.
			Entry21 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 60253), wxfbbf.ohecwr(2185)));
			Entry11 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 61511), wxfbbf.ohecwr(1877)));
			Entry02 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 63250), wxfbbf.ohecwr(2186)));
			Entry05 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 59910), wxfbbf.ohecwr(2187)));
			Entry17 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 57732), wxfbbf.ohecwr(1144)));
			Entry19 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 60253), wxfbbf.ohecwr(2185)));
			Entry07 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 58862), wxfbbf.ohecwr(2188)));
			Entry08 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 63028), wxfbbf.ohecwr(2189)));
			Entry18 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 58519), wxfbbf.ohecwr(902)));
			Entry12 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 57683), wxfbbf.ohecwr(2190)));
			Entry04 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 61877), wxfbbf.ohecwr(2191)));
			Entry14 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 59606), wxfbbf.ohecwr(1070)));
			Entry10 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 60945), wxfbbf.ohecwr(2192)));
			Entry20 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 58519), wxfbbf.ohecwr(902)));
			Entry06 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 60756), wxfbbf.ohecwr(944)));
			Entry03 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 59048), wxfbbf.ohecwr(2193)));
			Entry15 = new wxevvv(wxevyi.bawrqv(wxfbbi.ohecxb("", 62314), wxfbbf.ohecwr(2194)));
		}
	}
}
