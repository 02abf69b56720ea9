/*
 * Holds a font style bit set and an optional simulation bit set, answering bold and italic queries
 * as mask tests that need every bit of the mask set.
 */
namespace IronPdf.Extensions {
class FontStyleInfo {
  /// <summary>
  /// This constructor leaves HasSimulations false and Simulations at zero.
  /// </summary>
  public FontStyleInfo(int style) {
    Style = style;
  }

  public FontStyleInfo(int style, int simulations) {
    Style = style;

    HasSimulations = dttmln.egwpxv(0x0002) != 0;

    Simulations = simulations;
  }

  public int Style;

  public bool HasSimulations;

  public int Simulations;

  public bool IsBold {
    get { return (Style & dttmln.egwpxv(0x0002)) == dttmln.egwpxv(0x0002); }
  }

  public bool IsItalic {
    get { return (Style & dttmln.egwpxv(0x0005)) == dttmln.egwpxv(0x0005); }
  }

  /// <summary>
  /// Tested against its own mask, not derived from IsBold and IsItalic.
  /// </summary>
  public bool IsBoldItalic {
    get { return (Style & dttmln.egwpxv(0x0016)) == dttmln.egwpxv(0x0016); }
  }

  public bool SimulatesBold {
    get { return (Simulations & dttmln.egwpxv(0x0002)) == dttmln.egwpxv(0x0002); }
  }

  public bool SimulatesItalic {
    get { return (Simulations & dttmln.egwpxv(0x0005)) == dttmln.egwpxv(0x0005); }
  }
}
}
