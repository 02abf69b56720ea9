/*
 * Keeps a static registry of fourteen standard definitions, each tied to a name text, a
 * StandardKind and a singleton provider. The static constructor creates three tables and registers
 * every entry. Find then maps a DefinitionKey to its provider and returns that provider's Value,
 * or null when none is stored. Each provider's Create builds its definition from stored text.
 * Number turns decoded text into an ExactNumber, and Build combines a Triple of three such
 * numbers, a parsed TransformMatrix applied to that triple, and two further numbers.
 */
using System.Collections;

namespace IronPdf.Extensions;

internal sealed partial class StandardDefinitions
{
	/// <summary>
	/// These three tables are filled through Register in the static constructor, and Find reads
	/// Providers.
	/// </summary>
	private static readonly IDictionary Names;

	private static readonly IDictionary Providers;

	private static readonly IDictionary Kinds;

	/// <summary>
	/// The tables are created before any Register call, so they exist when the fourteen
	/// registrations run. Reading each ProviderNN.Instance here also runs that nested class's
	/// static initializer, which builds its single provider.
	/// </summary>
	static StandardDefinitions()
	{
		Names = TableFactory.Create();
		Providers = TableFactory.Create();
		Kinds = TableFactory.Create();
		// Each registration pairs a decoded name text with one StandardKind and one provider, and
		// Item01 through Item14 line up with Provider01 through Provider14 in order.
		Register(Text(60279, 1902), StandardKind.Item01, Provider01.Instance);
		Register(Text(62662, 1895), StandardKind.Item02, Provider02.Instance);
		Register(Text(62984, 269), StandardKind.Item03, Provider03.Instance);
		Register(Text(63264, 1863), StandardKind.Item04, Provider04.Instance);
		Register(Text(57505, 1897), StandardKind.Item05, Provider05.Instance);
		Register(Text(60844, 1896), StandardKind.Item06, Provider06.Instance);
		Register(Text(60286, 1901), StandardKind.Item07, Provider07.Instance);
		Register(Text(60754, 1900), StandardKind.Item08, Provider08.Instance);
		Register(Text(58509, 1894), StandardKind.Item09, Provider09.Instance);
		Register(Text(58377, 1898), StandardKind.Item10, Provider10.Instance);
		Register(Text(61941, 1236), StandardKind.Item11, Provider11.Instance);
		Register(Text(62063, 1899), StandardKind.Item12, Provider12.Instance);
		Register(Text(63659, 1896), StandardKind.Item13, Provider13.Instance);
		Register(Text(59820, 1893), StandardKind.Item14, Provider14.Instance);
	}

	/// <summary>
	/// Indexes Providers by the key and returns the provider's Value, so a definition is built by
	/// the provider and not stored directly in the table. A null entry gives null instead of an
	/// exception.
	/// </summary>
	public static StandardDefinition Find(DefinitionKey csf)
	{
		// The cast lets a null entry pass as null, but it throws InvalidCastException if the
		// stored object is not a DefinitionSource.
		DefinitionSource provider = (DefinitionSource)Providers[csf];
		if (provider != null)
		{
			return provider.Value;
		}
		return null;
	}

	/// <summary>
	/// Fetches the stored string under key and decodes it with the constant that ConstantStore
	/// gives for length. Number and Build both go through here, so every numeric and matrix value
	/// starts as decoded text.
	/// </summary>
	private static string Text(int key, int length)
	{
		return TextDecoder.Decode(StringStore.Get("", key), ConstantStore.Get(length));
	}

	private static ExactNumber Number(int key, int length)
	{
		// Every ExactNumber gets the same second argument, ConstantStore.Get(37), so only the text
		// differs between values.
		return new ExactNumber(Text(key, length), ConstantStore.Get(37));
	}

	private static StandardDefinition Build(Triple triple, int matrixKey, int matrixLength, ExactNumber first, ExactNumber second)
	{
		// The triple is passed twice: once as itself, cast to TupleBase, and once transformed by
		// the parsed matrix through Apply. The matrix text is decoded again on each call.
		return new StandardDefinition((TupleBase)triple, triple.Apply(TransformMatrix.Parse(Text(matrixKey, matrixLength))), first, second);
	}

	/// <summary>
	/// Every provider follows one pattern: a private constructor, so Instance is the only object
	/// created, and a Create override that builds its definition from stored values.
	/// </summary>
	internal class Provider01 : DefinitionSource
	{
		internal static readonly DefinitionSource Instance = new Provider01();

		private Provider01()
		{
		}

		protected override StandardDefinition Create()
		{
			// Three numbers form the triple, and Build then adds the matrix key and length plus
			// two more numbers to complete the definition.
			Triple triple = new Triple(Number(62896, 1903), Number(63260, 1333), Number(57711, 956));
			return Build(triple, 61217, 1904, Number(59780, 1905), Number(60213, 1906));
		}
	}

	internal class Provider02 : DefinitionSource
	{
		internal static readonly DefinitionSource Instance = new Provider02();

		private Provider02()
		{
		}

		protected override StandardDefinition Create()
		{
			Triple triple = new Triple(Number(58934, 1907), Number(59023, 634), Number(61064, 1018));
			return Build(triple, 62252, 1908, Number(58444, 1909), Number(61395, 1910));
		}
	}

	internal class Provider03 : DefinitionSource
	{
		internal static readonly DefinitionSource Instance = new Provider03();

		private Provider03()
		{
		}

		protected override StandardDefinition Create()
		{
			Triple triple = new Triple(Number(62978, 1911), Number(59104, 1912), Number(58351, 302));
			return Build(triple, 58889, 1913, Number(61309, 515), Number(58146, 1914));
		}
	}

	internal class Provider04 : DefinitionSource
	{
		internal static readonly DefinitionSource Instance = new Provider04();

		private Provider04()
		{
		}

		protected override StandardDefinition Create()
		{
			Triple triple = new Triple(Number(63563, 638), Number(59938, 1915), Number(57626, 611));
			return Build(triple, 59689, 1916, Number(62825, 1917), Number(63562, 1918));
		}
	}

	internal class Provider05 : DefinitionSource
	{
		internal static readonly DefinitionSource Instance = new Provider05();

		private Provider05()
		{
		}

		protected override StandardDefinition Create()
		{
			Triple triple = new Triple(Number(59944, 1919), Number(57490, 1920), Number(57871, 1824));
			return Build(triple, 63717, 341, Number(58576, 1921), Number(59649, 1922));
		}
	}

	internal class Provider06 : DefinitionSource
	{
		internal static readonly DefinitionSource Instance = new Provider06();

		private Provider06()
		{
		}

		protected override StandardDefinition Create()
		{
			Triple triple = new Triple(Number(60015, 1923), Number(57704, 1924), Number(59811, 1514));
			return Build(triple, 59948, 1925, Number(58659, 1926), Number(62312, 1927));
		}
	}

	internal class Provider07 : DefinitionSource
	{
		internal static readonly DefinitionSource Instance = new Provider07();

		private Provider07()
		{
		}

		protected override StandardDefinition Create()
		{
			Triple triple = new Triple(Number(61786, 1928), Number(60759, 1286), Number(61125, 1763));
			return Build(triple, 62015, 1929, Number(61313, 1930), Number(59655, 1931));
		}
	}

	internal class Provider08 : DefinitionSource
	{
		internal static readonly DefinitionSource Instance = new Provider08();

		private Provider08()
		{
		}

		protected override StandardDefinition Create()
		{
			Triple triple = new Triple(Number(61691, 1932), Number(59337, 1933), Number(59317, 1934));
			return Build(triple, 59543, 431, Number(58361, 1935), Number(62655, 1936));
		}
	}

	internal class Provider09 : DefinitionSource
	{
		internal static readonly DefinitionSource Instance = new Provider09();

		private Provider09()
		{
		}

		protected override StandardDefinition Create()
		{
			Triple triple = new Triple(Number(62862, 1937), Number(61588, 1938), Number(58148, 1939));
			return Build(triple, 57965, 1940, Number(59596, 1941), Number(60625, 1063));
		}
	}

	internal class Provider10 : DefinitionSource
	{
		internal static readonly DefinitionSource Instance = new Provider10();

		private Provider10()
		{
		}

		protected override StandardDefinition Create()
		{
			Triple triple = new Triple(Number(61708, 1942), Number(62280, 1943), Number(59871, 1944));
			return Build(triple, 60002, 1945, Number(61190, 1946), Number(57845, 1947));
		}
	}

	internal class Provider11 : DefinitionSource
	{
		internal static readonly DefinitionSource Instance = new Provider11();

		private Provider11()
		{
		}

		protected override StandardDefinition Create()
		{
			Triple triple = new Triple(Number(57745, 1948), Number(61759, 1949), Number(62445, 1950));
			return Build(triple, 58885, 1951, Number(62152, 1952), Number(58049, 1953));
		}
	}

	internal class Provider12 : DefinitionSource
	{
		internal static readonly DefinitionSource Instance = new Provider12();

		private Provider12()
		{
		}

		protected override StandardDefinition Create()
		{
			Triple triple = new Triple(Number(57539, 1954), Number(61493, 1955), Number(60902, 1956));
			return Build(triple, 61705, 1957, Number(58024, 1958), Number(58882, 1959));
		}
	}

	internal class Provider13 : DefinitionSource
	{
		internal static readonly DefinitionSource Instance = new Provider13();

		private Provider13()
		{
		}

		protected override StandardDefinition Create()
		{
			Triple triple = new Triple(Number(62306, 1960), Number(60329, 1961), Number(62067, 1482));
			// Number(59146, 1907) uses the same length argument as Provider02's first number,
			// 1907, but a different key, so a different stored string is looked up.
			return Build(triple, 58096, 1962, Number(59146, 1907), Number(57794, 1818));
		}
	}

	internal class Provider14 : DefinitionSource
	{
		internal static readonly DefinitionSource Instance = new Provider14();

		private Provider14()
		{
		}

		protected override StandardDefinition Create()
		{
			Triple triple = new Triple(Number(59145, 1963), Number(60419, 1964), Number(61282, 1965));
			// Provider14 is the last one registered in the static constructor, under
			// StandardKind.Item14, and its Create follows the same three-number triple and Build
			// pattern as the others.
			return Build(triple, 63502, 1966, Number(60472, 1967), Number(57461, 1080));
		}
	}
}
