// Stand-in for AvalonEdit's highlighting types: HighlightingManager.Instance and
// Xshd.HighlightingLoader.Load, which reads an .xshd file and keeps the name of its definition.
using System;
using System.Xml;
using System.Xml.Linq;

namespace ICSharpCode.AvalonEdit.Highlighting
{
    public interface IHighlightingDefinition
    {
        string Name { get; }
    }

    /// <summary>The set of definitions a loaded file may refer to; this stand-in holds none.</summary>
    public class HighlightingManager
    {
        public static HighlightingManager Instance { get; } = new HighlightingManager();
    }
}

namespace ICSharpCode.AvalonEdit.Highlighting.Xshd
{
    public static class HighlightingLoader
    {
        public static IHighlightingDefinition Load(XmlReader reader, HighlightingManager resolver)
        {
            XElement root = XDocument.Load(reader).Root;
            if (root.Name.LocalName != "SyntaxDefinition")
                throw new FormatException("Not a syntax definition: " + root.Name.LocalName);
            return new Definition((string)root.Attribute("name"));
        }

        private class Definition : IHighlightingDefinition
        {
            public Definition(string name) => Name = name;

            public string Name { get; }
        }
    }
}
