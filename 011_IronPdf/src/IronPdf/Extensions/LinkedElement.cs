namespace IronPdf.Extensions;

using System;

/// <summary>
/// An element that carries a name and a link.
/// </summary>
internal sealed class LinkedElement : mumduo
{
    /// <summary>
    /// The name of the element.
    /// </summary>
    protected string name;
    /// <summary>
    /// Link to the referred element.  May be a path, a url, etc.
    /// </summary>
    protected string link;
    private readonly int kind = mumfwq.eyypbk(76);

    public LinkedElement() : base(mumfwq.eyypbm(35))
    { }

    public LinkedElement(float size) : base(size)
    { }

    public LinkedElement(mumdtg descriptor) : base(descriptor)
    { }

    public LinkedElement(string text) : base(text)
    { }

    public LinkedElement(mumduo source) : base(source)
    {
        var tmp = source as LinkedElement;
        if (tmp == null)
            return;
        Name = tmp.name;
        Link = tmp.link;
    }

    public LinkedElement(string text, mumdtm options) : base(text, options)
    { }

    public LinkedElement(float size, mumdtg descriptor) : base(size, descriptor)
    { }

    public LinkedElement(float size, string text) : base(size, text)
    { }

    public LinkedElement(float size, string text, mumdtm options) : base(size, text, options)
    { }

    /// <summary>
    /// The name of the element.
    /// </summary>
    public string Name
    {
        get { return name; }
        set { name = value; }
    }

    public string Link
    {
        get { return link; }
        set { link = value; }
    }

    public override int yefjmv
    {
        get
        {
            return kind;
        }
    }

    /// <summary>
    /// If there is a Link and it's properly parsed, return it as a Uri.
    /// </summary>
    public Uri LinkUri
    {
        get
        {
            try
            {
                return new Uri(link);
            }
            catch
            {
                return null;
            }
        }
    }
}
