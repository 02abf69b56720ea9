/*
 * Carries one item's sort keys through a multi-key sort: the key values, filled by index, plus the
 * item's node and its position in the input, which ofoxas compares last so that equal keys keep
 * their input order.
 */
namespace IronPdf.Extensions {
  internal sealed class ofoxar {
    private int keyCount;
    private object[] keys;
    private int originalPosition;
    private ofoxcz node;

    public ofoxar(int keyCount, int originalPosition, ofoxcz node) {
      this.keyCount = keyCount;
      this.keys = new object[keyCount];
      this.node = node;
      this.originalPosition = originalPosition;
    }

    public object this[int index] {
      get { return this.keys[index]; }
      set { this.keys[index] = value; }
    }

    public int tmsauh {
      get { return this.keyCount; }
    }

    public int tmsaui {
      get { return this.originalPosition; }
    }

    public ofoxcz Node {
      get { return this.node; }
    }
  }
}
