/*
 * Builds a grid of barcode modules from a row and column count, and defines base classes that
 * cache barcode images and lay out text lines. DataMatrixGenerator.Create makes a generator whose
 * Build calls CreateModules, which scans the shared SymbolSizes table filled once by the static
 * constructor, and then hands the grid to CreateImage. BarcodeElement keeps its value, display
 * text and two dimensions, and clears its cached image whenever any of them is set. TextElement's
 * yuclfa override prepares the shared layout state, which DrawText, DrawLineBox and AdvanceLine
 * then read and advance.
 */
using System;

namespace IronPdf.Extensions {
   internal class DataMatrixGenerator {
      /// <summary>
      /// Shared by all instances and assigned once, at the end of the static constructor; every
      /// CreateModules call scans it.
      /// </summary>
      private static DataMatrixSymbolSize[] SymbolSizes;
      private int columns;
      private string text;
      private int rows;
      private string name;
      /// <summary>
      /// Stores the arguments as given, with no checks; rows and columns later size the module
      /// array and pick the table entry.
      /// </summary>
      public DataMatrixGenerator(string name, string text, int rows, int columns) {
         this.name = name;
         this.text = text;
         this.rows = rows;
         this.columns = columns;
      }
      internal char[] CreateModules() {
         int width = columns;
         int height = rows;
         DataMatrixSymbolSize[] sizes = SymbolSizes;
         // Placeholder only: the loop below overwrites it on every pass, so when no entry matches,
         // size ends as the last entry scanned, not this value.
         DataMatrixSymbolSize size = new DataMatrixSymbolSize(wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0));
         // Linear scan that stops at the first entry whose Columns equals columns and whose Rows
         // equals rows; later duplicates are never reached.
         for (int index = wwbpct.dulxbi(0); index < sizes.Length; index += wwbpct.dulxbi(1)) {
            size = sizes[index];
            if (size.Columns == columns && size.Rows == rows) {
               break;
            }
         }
         // Row-major grid with cell (x, y) at y * width + x; for example 10 columns by 10 rows
         // gives 100 cells, and cell x=3, y=2 sits at 23. A negative count, or a product that
         // overflows to a negative value, makes this allocation throw.
         char[] modules = new char[width * height];
         // Unseeded, so the interior cells differ between calls even for the same rows and
         // columns.
         Random random = new Random();
         // Fills the top row with the same fixed value that the loop below writes into the first
         // cell of each later row.
         for (int x = wwbpct.dulxbi(0); x < width; x += wwbpct.dulxbi(1)) {
            modules[x] = (char)wwbpct.dulxbi(1);
         }
         // Each row's first cell gets the fixed value; its other cells get random.Next(bound), a
         // value from zero up to but not including the bound.
         for (int y = wwbpct.dulxbi(1); y < height; y += wwbpct.dulxbi(1)) {
            modules[y * width] = (char)wwbpct.dulxbi(1);
            for (int x = wwbpct.dulxbi(1); x < width; x += wwbpct.dulxbi(1)) {
               modules[y * width + x] = (char)random.Next(wwbpct.dulxbi(2));
            }
         }
         // When this point is reached with a column count of zero, callers get null rather than an
         // empty array.
         if (modules == null || width == 0) {
            return null;
         }
         return modules;
      }
      internal char[] CreateModules(int tiq, int a, string b, int c, string d, int e, int f, int g) => null;
      /// <summary>
      /// A square image: size is used as both width and height, with the same default scale as the
      /// next overload.
      /// </summary>
      public wwblqb CreateImage(char[] modules, int size) => CreateImage(modules, size, size, wwbpct.dulxbi(14));
      /// <summary>
      /// Forwards to the four-argument overload with a default scale taken from the wwbpct lookup.
      /// </summary>
      public wwblqb CreateImage(char[] modules, int width, int height) => CreateImage(modules, width, height, wwbpct.dulxbi(14));
      public wwblqb CreateImage(char[] modules, int width, int height, int scale) => null;
      /// <summary>
      /// Runs CreateModules and then CreateImage, passing rows as the width argument and columns as
      /// the height argument.
      /// </summary>
      public wwblqb Build() => CreateImage(CreateModules(), rows, columns);
      /// <summary>
      /// Builds a fresh generator on each call, so nothing is kept between calls.
      /// </summary>
      public static wwblqb Create(string name, string text, int rows, int columns) => new DataMatrixGenerator(name, text, rows, columns).Build();
      /// <summary>
      /// Runs once, before the type is first used; SymbolSizes is assigned only after every entry
      /// is written, so readers never see a partly filled table.
      /// </summary>
      static DataMatrixGenerator() {
         DataMatrixSymbolSize[] array = new DataMatrixSymbolSize[wwbpct.dulxbi(92)];
         array[wwbpct.dulxbi(0)] = new DataMatrixSymbolSize(wwbpct.dulxbi(14), wwbpct.dulxbi(14), wwbpct.dulxbi(14), wwbpct.dulxbi(14), wwbpct.dulxbi(3), wwbpct.dulxbi(3), wwbpct.dulxbi(26));
         array[wwbpct.dulxbi(1)] = new DataMatrixSymbolSize(wwbpct.dulxbi(78), wwbpct.dulxbi(78), wwbpct.dulxbi(78), wwbpct.dulxbi(78), wwbpct.dulxbi(26), wwbpct.dulxbi(26), wwbpct.dulxbi(33));
         array[wwbpct.dulxbi(2)] = new DataMatrixSymbolSize(wwbpct.dulxbi(4), wwbpct.dulxbi(68), wwbpct.dulxbi(4), wwbpct.dulxbi(68), wwbpct.dulxbi(26), wwbpct.dulxbi(26), wwbpct.dulxbi(33));
         array[wwbpct.dulxbi(3)] = new DataMatrixSymbolSize(wwbpct.dulxbi(80), wwbpct.dulxbi(80), wwbpct.dulxbi(80), wwbpct.dulxbi(80), wwbpct.dulxbi(4), wwbpct.dulxbi(4), wwbpct.dulxbi(14));
         array[wwbpct.dulxbi(13)] = new DataMatrixSymbolSize(wwbpct.dulxbi(4), wwbpct.dulxbi(36), wwbpct.dulxbi(4), wwbpct.dulxbi(35), wwbpct.dulxbi(14), wwbpct.dulxbi(14), wwbpct.dulxbi(77));
         array[wwbpct.dulxbi(26)] = new DataMatrixSymbolSize(wwbpct.dulxbi(35), wwbpct.dulxbi(35), wwbpct.dulxbi(35), wwbpct.dulxbi(35), wwbpct.dulxbi(78), wwbpct.dulxbi(78), wwbpct.dulxbi(78));
         array[wwbpct.dulxbi(32)] = new DataMatrixSymbolSize(wwbpct.dulxbi(78), wwbpct.dulxbi(87), wwbpct.dulxbi(78), wwbpct.dulxbi(87), wwbpct.dulxbi(35), wwbpct.dulxbi(35), wwbpct.dulxbi(80));
         array[wwbpct.dulxbi(33)] = new DataMatrixSymbolSize(wwbpct.dulxbi(68), wwbpct.dulxbi(68), wwbpct.dulxbi(68), wwbpct.dulxbi(68), wwbpct.dulxbi(68), wwbpct.dulxbi(68), wwbpct.dulxbi(80));
         array[wwbpct.dulxbi(4)] = new DataMatrixSymbolSize(wwbpct.dulxbi(41), wwbpct.dulxbi(41), wwbpct.dulxbi(41), wwbpct.dulxbi(41), wwbpct.dulxbi(84), wwbpct.dulxbi(84), wwbpct.dulxbi(68));
         array[wwbpct.dulxbi(31)] = new DataMatrixSymbolSize(wwbpct.dulxbi(78), wwbpct.dulxbi(94), wwbpct.dulxbi(78), wwbpct.dulxbi(68), wwbpct.dulxbi(84), wwbpct.dulxbi(84), wwbpct.dulxbi(68));
         array[wwbpct.dulxbi(14)] = new DataMatrixSymbolSize(wwbpct.dulxbi(84), wwbpct.dulxbi(84), wwbpct.dulxbi(84), wwbpct.dulxbi(84), wwbpct.dulxbi(91), wwbpct.dulxbi(91), wwbpct.dulxbi(41));
         array[wwbpct.dulxbi(77)] = new DataMatrixSymbolSize(wwbpct.dulxbi(35), wwbpct.dulxbi(94), wwbpct.dulxbi(35), wwbpct.dulxbi(68), wwbpct.dulxbi(36), wwbpct.dulxbi(36), wwbpct.dulxbi(85));
         array[wwbpct.dulxbi(78)] = new DataMatrixSymbolSize(wwbpct.dulxbi(85), wwbpct.dulxbi(85), wwbpct.dulxbi(85), wwbpct.dulxbi(85), wwbpct.dulxbi(94), wwbpct.dulxbi(94), wwbpct.dulxbi(85));
         array[wwbpct.dulxbi(79)] = new DataMatrixSymbolSize(wwbpct.dulxbi(87), wwbpct.dulxbi(87), wwbpct.dulxbi(87), wwbpct.dulxbi(87), wwbpct.dulxbi(43), wwbpct.dulxbi(43), wwbpct.dulxbi(89));
         array[wwbpct.dulxbi(80)] = new DataMatrixSymbolSize(wwbpct.dulxbi(35), wwbpct.dulxbi(101), wwbpct.dulxbi(35), wwbpct.dulxbi(85), wwbpct.dulxbi(102), wwbpct.dulxbi(102), wwbpct.dulxbi(89));
         array[wwbpct.dulxbi(46)] = new DataMatrixSymbolSize(wwbpct.dulxbi(36), wwbpct.dulxbi(36), wwbpct.dulxbi(35), wwbpct.dulxbi(35), wwbpct.dulxbi(112), wwbpct.dulxbi(112), wwbpct.dulxbi(94));
         array[wwbpct.dulxbi(35)] = new DataMatrixSymbolSize(wwbpct.dulxbi(94), wwbpct.dulxbi(94), wwbpct.dulxbi(68), wwbpct.dulxbi(68), wwbpct.dulxbi(134), wwbpct.dulxbi(134), wwbpct.dulxbi(12));
         array[wwbpct.dulxbi(81)] = new DataMatrixSymbolSize(wwbpct.dulxbi(97), wwbpct.dulxbi(97), wwbpct.dulxbi(41), wwbpct.dulxbi(41), wwbpct.dulxbi(159), wwbpct.dulxbi(159), wwbpct.dulxbi(101));
         array[wwbpct.dulxbi(68)] = new DataMatrixSymbolSize(wwbpct.dulxbi(43), wwbpct.dulxbi(43), wwbpct.dulxbi(84), wwbpct.dulxbi(84), wwbpct.dulxbi(297), wwbpct.dulxbi(297), wwbpct.dulxbi(109));
         array[wwbpct.dulxbi(82)] = new DataMatrixSymbolSize(wwbpct.dulxbi(101), wwbpct.dulxbi(101), wwbpct.dulxbi(85), wwbpct.dulxbi(85), wwbpct.dulxbi(909), wwbpct.dulxbi(909), wwbpct.dulxbi(117));
         array[wwbpct.dulxbi(41)] = new DataMatrixSymbolSize(wwbpct.dulxbi(105), wwbpct.dulxbi(105), wwbpct.dulxbi(87), wwbpct.dulxbi(87), wwbpct.dulxbi(193), wwbpct.dulxbi(148), wwbpct.dulxbi(12));
         array[wwbpct.dulxbi(83)] = new DataMatrixSymbolSize(wwbpct.dulxbi(62), wwbpct.dulxbi(62), wwbpct.dulxbi(35), wwbpct.dulxbi(35), wwbpct.dulxbi(356), wwbpct.dulxbi(430), wwbpct.dulxbi(109));
         array[wwbpct.dulxbi(84)] = new DataMatrixSymbolSize(wwbpct.dulxbi(47), wwbpct.dulxbi(47), wwbpct.dulxbi(68), wwbpct.dulxbi(68), wwbpct.dulxbi(902), wwbpct.dulxbi(139), wwbpct.dulxbi(94));
         array[wwbpct.dulxbi(69)] = new DataMatrixSymbolSize(wwbpct.dulxbi(128), wwbpct.dulxbi(128), wwbpct.dulxbi(41), wwbpct.dulxbi(41), wwbpct.dulxbi(1380), wwbpct.dulxbi(159), wwbpct.dulxbi(101));
         array[wwbpct.dulxbi(85)] = new DataMatrixSymbolSize(wwbpct.dulxbi(136), wwbpct.dulxbi(136), wwbpct.dulxbi(84), wwbpct.dulxbi(84), wwbpct.dulxbi(179), wwbpct.dulxbi(297), wwbpct.dulxbi(109));
         array[wwbpct.dulxbi(86)] = new DataMatrixSymbolSize(wwbpct.dulxbi(143), wwbpct.dulxbi(143), wwbpct.dulxbi(85), wwbpct.dulxbi(85), wwbpct.dulxbi(1381), wwbpct.dulxbi(909), wwbpct.dulxbi(117));
         array[wwbpct.dulxbi(87)] = new DataMatrixSymbolSize(wwbpct.dulxbi(150), wwbpct.dulxbi(150), wwbpct.dulxbi(87), wwbpct.dulxbi(87), wwbpct.dulxbi(1382), wwbpct.dulxbi(425), wwbpct.dulxbi(109));
         array[wwbpct.dulxbi(88)] = new DataMatrixSymbolSize(wwbpct.dulxbi(73), wwbpct.dulxbi(73), wwbpct.dulxbi(41), wwbpct.dulxbi(41), wwbpct.dulxbi(1383), wwbpct.dulxbi(910), wwbpct.dulxbi(117));
         array[wwbpct.dulxbi(89)] = new DataMatrixSymbolSize(wwbpct.dulxbi(421), wwbpct.dulxbi(421), wwbpct.dulxbi(84), wwbpct.dulxbi(84), wwbpct.dulxbi(1384), wwbpct.dulxbi(472), wwbpct.dulxbi(112));
         array[wwbpct.dulxbi(90)] = new DataMatrixSymbolSize(wwbpct.dulxbi(297), wwbpct.dulxbi(297), wwbpct.dulxbi(85), wwbpct.dulxbi(85), wwbpct.dulxbi(1385), wwbpct.dulxbi(459), wwbpct.dulxbi(112));
         array[wwbpct.dulxbi(91)] = new DataMatrixSymbolSize(wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0), wwbpct.dulxbi(0));
         SymbolSizes = array;
      }
   }

   /// <summary>
   /// A value type, so `size = sizes[index]` copies an entry, and changing that copy leaves the
   /// table unchanged.
   /// </summary>
   internal struct DataMatrixSymbolSize {
      public int Rows;
      public int Columns;
      public int MatrixRows;
      public int MatrixColumns;
      public int DataCodewords;
      public int BlockDataCodewords;
      public int ErrorCodewords;
      /// <summary>
      /// Each parameter is stored in the field of the same name; the assignment order has no effect
      /// because no field depends on another.
      /// </summary>
      public DataMatrixSymbolSize(int rows, int columns, int matrixRows, int matrixColumns, int dataCodewords, int blockDataCodewords, int errorCodewords) {
         Rows = rows;
         MatrixColumns = matrixColumns;
         DataCodewords = dataCodewords;
         MatrixRows = matrixRows;
         BlockDataCodewords = blockDataCodewords;
         Columns = columns;
         ErrorCodewords = errorCodewords;
      }
   }

   /// <summary>
   /// Subclasses draw through DrawBarcode; the image cached in cachedImage stays valid only until a
   /// setter below clears it.
   /// </summary>
   internal abstract class BarcodeElement : wwblrn {
      private int maxDimension;
      private string displayText;
      private wwblqb cachedImage;
      private int minDimension;
      protected internal abstract void DrawBarcode(wwblpv canvas, wwblph page, wwblqj position);
      /// <summary>
      /// Orders the two sizes so the larger becomes maxDimension: first=40 and second=20 give max
      /// 40 and min 20, and equal values go to both. An empty display text becomes a run of one
      /// fixed character, as long as the value the base constructor stored. Setting BarcodeValue
      /// last stores value again and clears the cache.
      /// </summary>
      public BarcodeElement(string value, string displayText, int first, int second, wwblqm font) : base(value, font, (wwblrt)wwbpct.dulxbi(0)) {
         this.displayText = displayText;
         if (string.IsNullOrEmpty(this.displayText)) {
            this.displayText = new string((char)wwbpct.dulxbi(144), BarcodeValue.Length);
         }
         if (second < first) {
            maxDimension = first;
            minDimension = second;
         } else {
            maxDimension = second;
            minDimension = first;
         }
         BarcodeValue = value;
      }
      protected override void wjihmo(string anya) {
      }
      /// <summary>
      /// No invalidation here: whatever is assigned is kept until one of the setters below resets
      /// it to null.
      /// </summary>
      internal wwblqb CachedImage {
         get => cachedImage;
         set => cachedImage = value;
      }
      /// <summary>
      /// Unlike the constructor, the setters do not re-order the two sizes, so MaxDimension can be
      /// set below MinDimension.
      /// </summary>
      public int MaxDimension {
         get => maxDimension;
         set {
            maxDimension = value;
            cachedImage = null;
         }
      }
      public string DisplayText {
         get => displayText;
         set {
            displayText = value;
            cachedImage = null;
         }
      }
      public int MinDimension {
         get => minDimension;
         set {
            minDimension = value;
            cachedImage = null;
         }
      }
      /// <summary>
      /// Backed by the base member hprcfm rather than a field of its own; setting it also drops the
      /// cached image.
      /// </summary>
      public string BarcodeValue {
         get => ((wwblrn)this).hprcfm;
         set {
            hprcfm = value;
            cachedImage = null;
         }
      }
   }

   /// <summary>
   /// Subclasses fill in PrepareLayout; yuclfa calls it after the base step, and the drawing
   /// helpers below then rely on the state it prepared.
   /// </summary>
   internal abstract class TextElement : wwblri {
      internal abstract void PrepareLayout(wwblrj state);
      /// <summary>
      /// The default comes from the wwbpct lookup; the uffgfd setter limits later changes to a
      /// bounded range.
      /// </summary>
      private double lineSpacing = wwbpct.aybl(193);
      public TextElement(string name, wwblqm font, wwblrt alignment) : base(name, font, alignment) {
      }
      /// <summary>
      /// Scales state.ltgqic by lineSpacing only when applySpacing is true; for example, ltgqic 12
      /// with a spacing of 1.5 gives 18, and false gives 12.
      /// </summary>
      internal double GetLineHeight(wwblrj state, bool applySpacing) {
         if (applySpacing) {
            return state.ltgqic * lineSpacing;
         }
         return state.ltgqic;
      }
      /// <summary>
      /// The order matters: base setup first, then the subclass hook, then font and alignment
      /// settings on the shared state. ltgqhv is taken from the font's xktjnp and scaled by a
      /// constant when jygxdm is not its default.
      /// </summary>
      internal override void yuclfa(wwblrj state) {
         base.yuclfa(state);
         PrepareLayout(state);
         wwblqm font = ((wwblrn)this).hprcfm;
         state.ltgqhv = font.xktjnp;
         if (((wwblri)this).jygxdm != default(wwblrv)) {
            state.ltgqhv *= wwbpct.aybl(194);
         }
         wwblrt alignment = ((wwblrn)this).hprcfm;
         // Shifting the alignment by a lookup offset maps three alignments to cases 0 to 2, each
         // passing its own constant and state.ltgqib to klexax; any other alignment makes no call.
         switch ((int)alignment - wwbpct.dulxbi(1)) {
         case 0:
            state.ltgqia.klexax(wwbpct.aybl(192), state.ltgqib);
            break;
         case 1:
            state.ltgqia.klexax(wwbpct.aybl(86), state.ltgqib);
            break;
         case 2:
            state.ltgqia.klexax(wwbpct.aybl(179), state.ltgqib);
            break;
         }
      }
      /// <summary>
      /// Measures one line box, draws it through klewya, and then moves the csabcv coordinate
      /// forward by the same line height, so repeated calls place the boxes one after another.
      /// </summary>
      internal void DrawLineBox(wwblrj state, bool applySpacing) {
         double lineHeight = GetLineHeight(state, applySpacing);
         wwblqm font = ((wwblrn)this).hprcfm;
         double height = font.xktjnp;
         double x = state.ltgqhx.csabcv;
         double y = state.ltgqhx.csabcw;
         wwblrv alignment = ((wwblri)this).jygxdm;
         // For this jygxdm value the box loses the measured klewzu height and moves down by it:
         // with a font value of 10 and a measured value of 2, the height becomes 8 and y grows by
         // 2. The next branch only shrinks the height.
         if ((int)alignment == wwbpct.dulxbi(3)) {
            height -= state.ltgqia.klewzu(((wwblrn)this).hprcfm, state.ltgqhz).xktjnp;
            y += state.ltgqia.klewzu(((wwblrn)this).hprcfm, state.ltgqhz).xktjnp;
         } else if ((int)alignment == wwbpct.dulxbi(13)) {
            height -= state.ltgqia.klewzu(((wwblrn)this).hprcfm, state.ltgqhz).xktjnp;
         }
         wwblql box = new wwblql(x, y, lineHeight, height);
         state.ltgqia.klewya(state.ltgqhw, box);
         state.ltgqhx.csabcv += lineHeight;
      }
      /// <summary>
      /// Advances by exactly what DrawLineBox would, but draws nothing, so mixing the two calls
      /// keeps the spacing consistent.
      /// </summary>
      internal void AdvanceLine(wwblrj state, bool applySpacing) => state.ltgqhx.csabcv += GetLineHeight(state, applySpacing);
      /// <summary>
      /// Creates state.ltgqhz on first use from the font's xktjnp divided by a constant; later
      /// calls that share the state reuse it. Cases 0 and 1 move the position by the measured
      /// height, up and down respectively, before drawing, while cases 2 and 3 draw where they are.
      /// Cases 0 and 2 pass yufele, and cases 1 and 3 pass yufekx. Any other alignment draws
      /// nothing.
      /// </summary>
      internal void DrawText(wwblrj state) {
         wwblpn existing = state.ltgqhz;
         if (existing == null) {
            state.ltgqhz = new wwblpn(wwblmg.ttcmkc.jxedlk, ((wwblrn)this).hprcfm.xktjnp / wwbpct.aybl(190));
         }
         wwblqj position = state.ltgqib + wwblrn.hkugov(((wwblrn)this).hprcfm, (wwblrs)wwbpct.dulxbi(0), ((wwblrn)this).hprcfm);
         wwblrv alignment = ((wwblri)this).jygxdm;
         switch ((int)alignment - wwbpct.dulxbi(1)) {
         case 0:
            position = new wwblqj(position.csabcv, position.csabcw - state.ltgqia.klewzu(((wwblrn)this).hprcfm, state.ltgqhz).xktjnp);
            state.ltgqia.klewzs(((wwblrn)this).hprcfm, state.ltgqhz, state.ltgqhw, new wwblql(position, ((wwblrn)this).hprcfm), wwblqp.yufele);
            break;
         case 1:
            position = new wwblqj(position.csabcv, state.ltgqia.klewzu(((wwblrn)this).hprcfm, state.ltgqhz).xktjnp + position.csabcw);
            state.ltgqia.klewzs(((wwblrn)this).hprcfm, state.ltgqhz, state.ltgqhw, new wwblql(position, ((wwblrn)this).hprcfm), wwblqp.yufekx);
            break;
         case 2:
            state.ltgqia.klewzs(((wwblrn)this).hprcfm, state.ltgqhz, state.ltgqhw, new wwblql(position, ((wwblrn)this).hprcfm), wwblqp.yufele);
            break;
         case 3:
            state.ltgqia.klewzs(((wwblrn)this).hprcfm, state.ltgqhz, state.ltgqhw, new wwblql(position, ((wwblrn)this).hprcfm), wwblqp.yufekx);
            break;
         }
      }
      /// <summary>
      /// The setter throws wwblde for values above the upper bound or below the lower bound, and
      /// leaves lineSpacing unchanged; both bounds themselves are accepted.
      /// </summary>
      public override double uffgfd {
         get => lineSpacing;
         set {
            double maximum = wwbpct.aybl(174);
            if (value > maximum || value < wwbpct.aybl(1)) {
               throw new wwblde(wwbpcs.dulxbi(436179), wwblrk.dwyvck);
            }
            lineSpacing = value;
         }
      }
   }
}
