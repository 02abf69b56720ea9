using Org.BouncyCastle.Math;

namespace IronPdf.Extensions;

/// <summary>
/// Collects items in call order and builds one object from them; each add method returns this so
/// calls can be chained.
/// </summary>
internal class oforkv
{
    public oforkv cafnyw(oforug element)
    {
        // The loop runs at most once, so it acts as a null check: a null item is skipped and
        // nothing is added.
        while (element != null)
        {
            elements.ixxyqd(element);
            break;
        }

        return this;
    }

    public oforkv cafnyw(oforva element)
    {
        while (element != null)
        {
            elements.ixxyqa(element);
            break;
        }

        return this;
    }

    public oforkv cafnyw(BigInteger value)
    {
        while (value != null)
        {
            elements.ixxypy(new oforqq(value));
            break;
        }

        return this;
    }

    public oforkv cafnyx(oforva element)
    {
        while (element != null)
        {
            elements.ixxyqc(element);
            break;
        }

        return this;
    }

    public oforku cafnyw()
    {
        return new oforku(new ofosfd(elements.ixxyqh()));
    }

    private readonly ofosbj elements = new();
}
