/*
 * Holds per-element state in public fields; the default constructor builds fresh state, while the
 * copy constructor carries some fields over from another instance. mumdxg groups integer constants
 * from Unknown (-1) to Tertiary (3).
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
  internal sealed class mumdxe
  {
    public object child;
    public Stack ancestors;
    public mumdxm line;
    public object tag;
    public bool attributes;
    public bool isContent;
    public int role;
    public mumdxh structureReference;
    public StringBuilder lang;
    public int placement;

    public mumdxe()
    {
      role = mumfwq.eyypbk(3692);
      placement = mumfwq.eyypbk(224);
      lang = new StringBuilder();
      structureReference = new mumdxh();
      line = mumdxt.vsfhvj();
      ancestors = new Stack();
      isContent = mumfwq.eyypbk(0) != 0;
    }

    public mumdxe(mumdxe copy)
    {
      role = mumfwq.eyypbk(3692);
      placement = mumfwq.eyypbk(224);
      // Only structureReference, line, placement and role come from copy; tag, lang, ancestors and
      // isContent start fresh, and child and attributes keep their defaults.
      structureReference = copy.structureReference;
      tag = null;
      lang = new StringBuilder();
      line = copy.line;
      // These copied values replace the ones set at the top of this constructor.
      placement = copy.placement;
      role = copy.role;
      isContent = mumfwq.eyypbk(0) != 0;
      ancestors = new Stack();
    }
  }
  
  internal sealed class mumdxg
  {
    public const int Primary = 1;
    public const int Tertiary = 3;
    public const int None = 0;
    public const int Secondary = 2;
    public const int Unknown = -1;
  }
}
