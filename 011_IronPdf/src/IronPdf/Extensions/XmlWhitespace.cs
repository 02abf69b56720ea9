/*
 * Represents non-significant whitespace as its own node kind, named by the document's
 * NonSignificantWhitespaceName. Its parentNode slot can hold an adjacent text-like node instead of
 * the real parent. ParentNode therefore climbs past such nodes, and PreviousText returns that
 * neighbour.
 */
namespace IronPdf.Extensions
{
  internal  class XmlWhitespace : XmlCharacterData
  {
    protected internal XmlWhitespace(string data, XmlDocument document) : base(data, document)
    {
    }

    public override string Name
    {
      get
      {
        return OwnerDocument.NonSignificantWhitespaceName;
      }
    }

    public override string LocalName  => OwnerDocument.NonSignificantWhitespaceName;

    public override System.Xml.XmlNodeType NodeType  => System.Xml.XmlNodeType.Whitespace;

    public override XmlNode ParentNode
    {
      get
      {
        switch (this.parentNode.NodeType)
        {
          case System.Xml.XmlNodeType.Document:
            // A node directly under the document reports no parent.
            return (XmlNode) null;
          case System.Xml.XmlNodeType.Text:
          case System.Xml.XmlNodeType.CDATA:
          case System.Xml.XmlNodeType.Whitespace:
          case System.Xml.XmlNodeType.SignificantWhitespace:
            // The stored parent is a text neighbour, so the code walks up the chain until it
            // reaches a node that is not text.
            XmlNode ancestor = this.parentNode.parentNode;
            while (ancestor.IsText)
              ancestor = ancestor.parentNode;
            return ancestor;
          default:
            return this.parentNode;
        }
      }
    }

    /// <summary>
    /// The deep flag is ignored, and only Data is copied into a new whitespace node.
    /// </summary>
    public override XmlNode CloneNode(bool deep) => OwnerDocument.CreateWhitespace(Data);

    public override void WriteTo(XmlWriter writer) => writer.WriteWhitespace(Data);

    /// <summary>
    /// Writes nothing because whitespace has no child content. WriteTo emits the Data itself.
    /// </summary>
    public override void WriteContentTo(XmlWriter writer)
    {
    }

    internal override bool IsText  => true;

    public override XmlNode PreviousText
    {
      get
      {
        if (this.parentNode.IsText)
          return this.parentNode;
        return (XmlNode) null;
      }
    }
  }
}
