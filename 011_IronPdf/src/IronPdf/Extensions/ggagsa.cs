/*
 * Builds grids of characters and hands them to ggagql-returning overloads, and also holds a few
 * small helpers used elsewhere. ggagsa builds a grid from a stored height and width and passes it
 * with those dimensions to the ymqrqt overloads. Its static constructor fills a table of
 * seven-field ggagsb records once, and each grid build searches that table by width and height.
 * ggagsg and ggagsh are abstract bases that keep range, pattern and scale settings. ggagsi folds a
 * string into a 32-bit value, and ggagsk<T> defers making a value until it is first read.
 */
using System;

namespace IronPdf.Extensions
{
  internal class ggagsa
  {
    /// <summary>
    /// Shared by every instance and assigned only by the static constructor, so it is filled before
    /// any lookup runs.
    /// </summary>
    private static ggagsb[] layouts;
    private int width, height;
    private string text, source;

    /// <summary>
    /// Takes height before width, and stores each under its own name; callers must keep that order.
    /// </summary>
    public ggagsa(string source, string text, int height, int width)
    {
      this.source = source;
      this.text = text;
      this.width = width;
      this.height = height;
    }

    /// <summary>
    /// Fills a row-major grid where cell (x, y) sits at y * width + x. For example, width 3 and
    /// height 2 give six cells: indices 0 to 2 form the first row, index 3 starts the second row,
    /// and indices 4 and 5 are random.
    /// </summary>
    internal char[] ymqrqt()
    {
      int dimx = width, dimy = height;
      char[] ret = null;

      ggagsb finder = new ggagsb(ggakdd.aibjvo(0), ggakdd.aibjvo(0), ggakdd.aibjvo(0), ggakdd.aibjvo(0), ggakdd.aibjvo(0), ggakdd.aibjvo(0), ggakdd.aibjvo(0));
      ggagsb[] closest = layouts;
      int i;
      // Stops at the first entry whose scqujw equals width and whose scqujv equals height; with no
      // match, finder keeps the last entry visited.
      for (i = ggakdd.aibjvo(0); i < closest.Length; i += ggakdd.aibjvo(1))
      {
        finder = closest[i];
        if (finder.scqujw == width && finder.scqujv == height)
          break;
      }

      // The size is width times height, so a zero width or height gives an empty array.
      ret = new char[dimx * dimy];
      {
        {
          // A new Random is made on each call, so the interior cells change from one call to the
          // next.
          Random rand = new Random();
          for (i = ggakdd.aibjvo(0); i < dimx; i += ggakdd.aibjvo(1))
          {
            ret[i] = (char)ggakdd.aibjvo(1);
          }

          for (int y = ggakdd.aibjvo(1); y < dimy; y += ggakdd.aibjvo(1))
          {
            ret[(y) * dimx] = (char)ggakdd.aibjvo(1);
            for (int x = ggakdd.aibjvo(1); x < dimx; x += ggakdd.aibjvo(1))
            {
              // Random.Next excludes its upper bound, so each interior value falls below that
              // bound.
              ret[y * dimx + x] = (char)rand.Next(ggakdd.aibjvo(2));
            }
          }
        }
      }
      if (ret == null)
      {
        return null;
      }
      // A zero width returns null instead of the empty array.
      if ((width == 0))
        return null;
      return ret;

    }
    internal char[] ymqrqt(int first, int second, string firstText, int third, string secondText, int fourth, int fifth, int sixth)
    {
      return null;
    }

    /// <summary>
    /// Square case: the single size serves as both height and width.
    /// </summary>
    public ggagql ymqrqt(char[] cells, int size)
    {
      return ymqrqt(cells, size, size, ggakdd.aibjvo(14));
    }

    public ggagql ymqrqt(char[] cells, int height, int width)
    {
      return ymqrqt(cells, height, width, ggakdd.aibjvo(14));
    }

    public ggagql ymqrqt(char[] cells, int height, int width, int scale)
    {
      return null;
    }

    /// <summary>
    /// Builds the grid from the stored dimensions and forwards them in height-then-width order.
    /// </summary>
    public ggagql awpz()
    {
      return ymqrqt(ymqrqt(), height, width);
    }
    /// <summary>
    /// Shortcut that builds a one-off instance and runs it in a single call.
    /// </summary>
    public static ggagql ymqrqt(string source, string text, int height, int width)
    {
      return (new ggagsa(source, text, height, width)).awpz();
    }

    /// <summary>
    /// Maps each key through aibjvo before building the record and needs at least seven keys. The
    /// first key lands in the height parameter and the second in width.
    /// </summary>
    private static ggagsb Layout(params int[] keys)
    {
      return new ggagsb(ggakdd.aibjvo(keys[0]), ggakdd.aibjvo(keys[1]), ggakdd.aibjvo(keys[2]), ggakdd.aibjvo(keys[3]), ggakdd.aibjvo(keys[4]), ggakdd.aibjvo(keys[5]), ggakdd.aibjvo(keys[6]));
    }

    /// <summary>
    /// Runs once, before the type is first used. Slots that are never assigned keep the struct's
    /// default fields.
    /// </summary>
    static ggagsa()
    {
      ggagsb[] collection = new ggagsb[ggakdd.aibjvo(91)];
      collection[ggakdd.aibjvo(0)] = Layout(14, 14, 14, 14, 3, 3, 26);
      collection[ggakdd.aibjvo(1)] = Layout(77, 77, 77, 77, 26, 26, 33);
      collection[ggakdd.aibjvo(2)] = Layout(4, 67, 4, 67, 26, 26, 33);
      collection[ggakdd.aibjvo(3)] = Layout(79, 79, 79, 79, 4, 4, 14);
      collection[ggakdd.aibjvo(13)] = Layout(4, 36, 4, 35, 14, 14, 76);
      collection[ggakdd.aibjvo(26)] = Layout(35, 35, 35, 35, 77, 77, 77);
      collection[ggakdd.aibjvo(32)] = Layout(77, 86, 77, 86, 35, 35, 79);
      collection[ggakdd.aibjvo(33)] = Layout(67, 67, 67, 67, 67, 67, 79);
      collection[ggakdd.aibjvo(4)] = Layout(39, 39, 39, 39, 83, 83, 67);
      collection[ggakdd.aibjvo(31)] = Layout(77, 93, 77, 67, 83, 83, 67);
      collection[ggakdd.aibjvo(14)] = Layout(83, 83, 83, 83, 90, 90, 39);
      collection[ggakdd.aibjvo(76)] = Layout(35, 93, 35, 67, 36, 36, 84);
      collection[ggakdd.aibjvo(77)] = Layout(84, 84, 84, 84, 93, 93, 84);
      collection[ggakdd.aibjvo(78)] = Layout(86, 86, 86, 86, 43, 43, 88);
      collection[ggakdd.aibjvo(79)] = Layout(35, 101, 35, 84, 102, 102, 88);
      collection[ggakdd.aibjvo(44)] = Layout(36, 36, 35, 35, 112, 112, 93);
      collection[ggakdd.aibjvo(35)] = Layout(93, 93, 67, 67, 134, 134, 12);
      collection[ggakdd.aibjvo(80)] = Layout(96, 96, 39, 39, 158, 158, 101);
      collection[ggakdd.aibjvo(67)] = Layout(43, 43, 83, 83, 297, 297, 109);
      collection[ggakdd.aibjvo(81)] = Layout(101, 101, 84, 84, 909, 909, 117);
      collection[ggakdd.aibjvo(39)] = Layout(105, 105, 86, 86, 193, 148, 12);
      collection[ggakdd.aibjvo(82)] = Layout(61, 61, 35, 35, 356, 430, 109);
      collection[ggakdd.aibjvo(83)] = Layout(45, 45, 67, 67, 902, 139, 93);
      collection[ggakdd.aibjvo(68)] = Layout(128, 128, 39, 39, 1380, 158, 101);
      collection[ggakdd.aibjvo(84)] = Layout(136, 136, 83, 83, 179, 297, 109);
      collection[ggakdd.aibjvo(85)] = Layout(143, 143, 84, 84, 1381, 909, 117);
      collection[ggakdd.aibjvo(86)] = Layout(150, 150, 86, 86, 1382, 425, 109);
      collection[ggakdd.aibjvo(87)] = Layout(72, 72, 39, 39, 1383, 910, 117);
      collection[ggakdd.aibjvo(88)] = Layout(421, 421, 83, 83, 1384, 472, 112);
      collection[ggakdd.aibjvo(89)] = Layout(297, 297, 84, 84, 1385, 459, 112);
      collection[ggakdd.aibjvo(90)] = Layout(0, 0, 0, 0, 0, 0, 0);
      layouts = collection;

    }
  }
  internal struct ggagsb
  {
    /// <summary>
    /// Stores width in scqujw and height in scqujv, and the lookup in ggagsa depends on exactly
    /// that pairing.
    /// </summary>
    public ggagsb(int height, int width, int third, int fourth, int fifth, int sixth, int seventh)
    {
      scqujw = width;
      scqujv = height;
      scqujx = third;
      scqujy = fourth;
      scqujz = fifth;
      scquka = sixth;
      scqukb = seventh;
    }
    public int scqujv,
        scqujw,
        scqujx,
        scqujy,
        scqujz,
        scquka,
        scqukb;
  }
  internal abstract class ggagsg : ggagrx
  {
    /// <summary>
    /// Every other setter below clears this cache, so a result is never reused after an input
    /// changes.
    /// </summary>
    internal ggagql CachedResult { get { return cachedResult; } set { cachedResult = value; } }
    public int Maximum { get { return maxValue; } set { maxValue = value; cachedResult = null; } }
    public string Pattern { get { return pattern; } set { pattern = value; cachedResult = null; } }
    public int Minimum { get { return minValue; } set { minValue = value; cachedResult = null; } }
    public string Text { get { return ktidfs; } set { ktidfs = value; cachedResult = null; } }
    private int maxValue, minValue;

    protected internal abstract void rtcxjy(ggagqf target, ggagpr source, ggagqt point);
    private string pattern = null;
    private ggagql cachedResult = null;

    /// <summary>
    /// If the pattern is null or empty, it is replaced by one repeated character, as long as the
    /// current Text.
    /// </summary>
    public ggagsg(string text, string pattern, int first, int second, ggagqw options)
        : base(text, options, (ggagsd)ggakdd.aibjvo(0))
    {
      this.pattern = pattern;

      if (string.IsNullOrEmpty(this.pattern))
        this.pattern = new string((char)ggakdd.aibjvo(144), Text.Length);

      // Puts the bounds in order whichever way they arrive: first 10 and second 3 give maximum 10
      // and minimum 3.
      if (second < first)
      {
        maxValue = first;
        minValue = second;
      }
      else
      {
        maxValue = second;
        minValue = first;
      }

      // Going through the setter also clears any cached result.
      Text = text;
    }

    protected override void rtcxjz(string value)
    {

    }
  }
  internal abstract class ggagsh : ggagrs
  {
    internal abstract void mcatwy(ggagrt state);

    private double multiplier = ggakdd.ayer(193);

    public ggagsh(string text, ggagqw options, ggagsd mode)
        : base(text, options, mode)
    {
    }

    /// <summary>
    /// With scale, yudyvo is multiplied by the current multiplier. For example, yudyvo 10 and
    /// multiplier 2 return 20; without scale, 10 is returned unchanged.
    /// </summary>
    internal double ctkxmp(ggagrt state, bool scaled)
    {
      return scaled ? state.yudyvo * multiplier : state.yudyvo;
    }

    /// <summary>
    /// Moves the first coordinate of yudyvj forward by that scaled or unscaled amount.
    /// </summary>
    internal void ctkxmq(ggagrt state, bool scaled)
    {
      state.yudyvj.svldny += ctkxmp(state, scaled);
    }

    /// <summary>
    /// Makes yudyvl only when it is missing, deriving its size from ktidfs.fnqwji, then draws
    /// ktidfs at an origin offset by rihbpl.
    /// </summary>
    internal void ctkxmp(ggagrt state)
    {
      var existing = state.yudyvl;
      if (existing == null)
        state.yudyvl = new ggagpx(ggagmq.yvwcpv.yilurm, ktidfs.fnqwji / ggakdd.ayer(190));
      var origin = state.yudyvn + rihbpl(ktidfs, (ggagsc)ggakdd.aibjvo(0), ktidfs);
      // Cases 0 and 1 shift the second coordinate by the measured fnqwji, one subtracting and one
      // adding, while cases 2 and 3 draw at the origin unchanged. Cases 0 and 2 pass kcxptr, cases
      // 1 and 3 pass kcxptk, and any other value draws nothing.
      switch ((int)ickpth - ggakdd.aibjvo(1))
      {
        case 0:
          origin = new ggagqt(origin.svldny, origin.svldnz - state.yudyvm.bwvqwn(ktidfs, state.yudyvl).fnqwji);
          state.yudyvm.bwvqwl(ktidfs, state.yudyvl, state.yudyvi, new ggagqv(origin, ktidfs), ggagqz.kcxptr);
          break;

        case 1:
          origin = new ggagqt(origin.svldny, state.yudyvm.bwvqwn(ktidfs, state.yudyvl).fnqwji + origin.svldnz);
          state.yudyvm.bwvqwl(ktidfs, state.yudyvl, state.yudyvi, new ggagqv(origin, ktidfs), ggagqz.kcxptk);
          break;

        case 2:
          state.yudyvm.bwvqwl(ktidfs, state.yudyvl, state.yudyvi, new ggagqv(origin, ktidfs), ggagqz.kcxptr);
          break;

        case 3:
          state.yudyvm.bwvqwl(ktidfs, state.yudyvl, state.yudyvi, new ggagqv(origin, ktidfs), ggagqz.kcxptk);
          break;
      }
    }

    public override double svdhcw
    {
      get { return multiplier; }
      set
      {
        // An out-of-range value throws before assignment, so the previous multiplier stays.
        if (value > ggakdd.ayer(174) || value < ggakdd.ayer(1))
          throw new ggagdo(ggakdc.aibjvo(435611), ggagru.sjbnob);

        multiplier = value;
      }
    }
  }
  internal sealed class ggagsi
  {
    /// <summary>
    /// A null string gives 0 and an empty string gives the starting seed. Otherwise each character
    /// is XORed in and then multiplied, and uint multiplication wraps modulo 2^32 in the default
    /// unchecked context.
    /// </summary>
    internal static uint ppidmv(string text)
    {
      uint num1 = 0;
      if (text == null)
        return num1;

      num1 = (uint)ggakdd.aibjvo(907);

      for (int index = ggakdd.aibjvo(0); index < text.Length; index += ggakdd.aibjvo(1))
      {
        num1 = ((uint)text[index] ^ num1) * (uint)ggakdd.aibjvo(908);
      }

      return num1;
    }
  }
  /// <summary>
  /// Calls the factory only on the first read of rqrpmp and returns the same instance afterwards.
  /// </summary>
  internal class ggagsk<T>
  {
    private readonly System.Func<T> factory;
    private bool created;
    private T instance;

    public ggagsk(System.Func<T> factory)
    {
      this.factory = factory;
    }

    public T rqrpmp
    {
      get
      {
        if (!created)
        {
          instance = factory();
          // Set only after the factory returns, so if the factory throws, the next read calls it
          // again.
          created = ggakdd.aibjvo(1) != 0;
        }

        return instance;
      }
    }
  }
}
