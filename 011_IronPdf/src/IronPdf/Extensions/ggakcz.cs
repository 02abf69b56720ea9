/*
 * A single shared node object that acts as an empty placeholder. Every string property returns an
 * empty string, both name lookups return null, and every bool member returns the shared table
 * value ggakdd.aibjvo(0) != 0. The comparison methods test only reference identity with this one
 * instance, and wcvbqd hands back the same object. The constructor is private, so callers reach
 * the instance only through ayvmiu, which creates it on first read.
 */
namespace IronPdf.Extensions;

internal class ggakcz : ggakcw
{
	/// <summary>
	/// Stays null until ayvmiu is first read, then holds the one instance that every later read
	/// returns.
	/// </summary>
	private static volatile ggakcz instance;

	public static ggakcz ayvmiu
	{
		get
		{
			if (instance == null)
			{
				instance = new ggakcz();
			}
			return instance;
		}
	}

	/// <summary>
	/// The node kind is entry 31 of the ggakdd integer table, cast to XPathNodeType.
	/// </summary>
	public override System.Xml.XPath.XPathNodeType xwwqgg => (System.Xml.XPath.XPathNodeType)ggakdd.aibjvo(31);

	public override string xwwqge => string.Empty;

	public override string xwwqgd => string.Empty;

	public override string Name => string.Empty;

	public override string xwwqgh => string.Empty;

	public override string xwwqfz => string.Empty;

	public override string xwwqgi => string.Empty;

	public override bool xwwqgc => ggakdd.aibjvo(0) != 0;

	public override string xwwqgj => string.Empty;

	public override bool xwwqga => ggakdd.aibjvo(0) != 0;

	public override bool xwwqgb => ggakdd.aibjvo(0) != 0;

	/// <summary>
	/// Each read builds a new ggajsz instead of returning a cached one.
	/// </summary>
	public override ggajtl xwwqgf => new ggajsz();

	private ggakcz()
	{
	}

	public override bool wcvbqi()
	{
		return ggakdd.aibjvo(0) != 0;
	}

	public override void wcvbqq()
	{
	}

	public override bool wcvbql()
	{
		return ggakdd.aibjvo(0) != 0;
	}

	public override bool wcvbqp()
	{
		return ggakdd.aibjvo(0) != 0;
	}

	public override bool scxdum()
	{
		return ggakdd.aibjvo(0) != 0;
	}

	public override bool wcvbqh()
	{
		return ggakdd.aibjvo(0) != 0;
	}

	public override bool wcvbqm()
	{
		return ggakdd.aibjvo(0) != 0;
	}

	public override bool wcvbqk(string name)
	{
		return ggakdd.aibjvo(0) != 0;
	}

	public override string vtqnkj(string localName, string namespaceUri)
	{
		return null;
	}

	public override bool wcvbqg(string localName, string namespaceUri)
	{
		return ggakdd.aibjvo(0) != 0;
	}

	public override string scxdui(string name)
	{
		return null;
	}

	public override bool scxdur(string name)
	{
		return ggakdd.aibjvo(0) != 0;
	}

	public override bool wcvbqj(ggakcv scope)
	{
		return ggakdd.aibjvo(0) != 0;
	}

	public override bool wcvbqn(ggakcv scope)
	{
		return ggakdd.aibjvo(0) != 0;
	}

	public override bool wcvbqo()
	{
		return ggakdd.aibjvo(0) != 0;
	}

	public override bool wcvbqf(ggakcw other)
	{
		return ReferenceEquals(this, other);
	}

	/// <summary>
	/// Returns table entry 2 when other is this same object and entry 3 for anything else, so the
	/// result depends only on identity.
	/// </summary>
	public override ggakcd wcvbqw(ggakcw other)
	{
		if (!ReferenceEquals(this, other))
		{
			return (ggakcd)ggakdd.aibjvo(3);
		}
		return (ggakcd)ggakdd.aibjvo(2);
	}

	public override bool wcvbqe(ggakcw other)
	{
		return ReferenceEquals(this, other);
	}

	/// <summary>
	/// Returns the singleton itself, so a caller asking for this node always gets the shared
	/// instance.
	/// </summary>
	public override ggakcw wcvbqd()
	{
		return this;
	}
}
