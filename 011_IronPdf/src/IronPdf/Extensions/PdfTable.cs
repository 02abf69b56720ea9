using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A table element that holds child elements and their layout settings.
    /// </summary>
    internal sealed class PdfTable : ctcqoe, ctcqur, ctcqnt, ctcqni
    {
        public const bool UsesFramework = false;
        public const bool UsesLayout = true;
        private bool nestedTablesOnly;
        private int columns = ctcrst.rxbajm(1);
        private readonly ArrayList children = new ArrayList();
        private int border = -1;
        private float cellPaddingLeft = ctcrst.yyc(14);
        private float cellPaddingRight = ctcrst.yyc(14);
        private float cellPaddingTop = ctcrst.yyc(14);
        private float cellPaddingBottom = ctcrst.yyc(14);
        protected bool boundsDrawn;
        protected bool verticallyCentered;
        protected bool headerRepeated;
        private float spacingLeft = ctcrst.yyc(14);
        private float spacingRight = ctcrst.yyc(14);
        private float spacingTop = ctcrst.yyc(14);
        private float spacingBottom = ctcrst.yyc(14);
        private int baseBorder = -1;
        private float width;
        private float height;

        /// <summary>
        /// Initializes a new instance of the <see cref="PdfTable"/> class.
        /// </summary>
        /// <param name="nestedTablesOnly">if set to <c>true</c>, only nested tables can be added.</param>
        public PdfTable(bool nestedTablesOnly)
            : base(ctcrst.yyc(12), ctcrst.yyc(12), ctcrst.yyc(12), ctcrst.yyc(12))
        {
            this.nestedTablesOnly = nestedTablesOnly;
            this.jbniyo = ctcrst.rxbajm(47);
        }

        /// <summary>
        /// Gets the children.
        /// </summary>
        /// <value>The children.</value>
        internal ArrayList Children
        {
            get
            {
                return this.children;
            }
        }

        /// <summary>
        /// Adds the specified object if it is an element.
        /// </summary>
        /// <param name="value">The object to add.</param>
        /// <returns><c>true</c> if the object is an element; otherwise, <c>false</c>.</returns>
        public bool TryAdd(object value)
        {
            try
            {
                this.Add((ctcqni)value);
                return ctcrst.rxbajm(1) != 0;
            }
            catch (InvalidCastException)
            {
                return ctcrst.rxbajm(0) != 0;
            }
        }

        /// <summary>
        /// Adds the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <exception cref="ctcqmq">The element is not supposed to be added to this table.</exception>
        public void Add(ctcqni element)
        {
            if (this.nestedTablesOnly)
            {
                PdfTable table = element as PdfTable;
                if (table == null)
                {
                    throw new ctcqmq(string.Format(ctcrsw.rxbajm("", 59284), element.GetType()));
                }
                if (table.NestedTablesOnly)
                {
                    throw new ctcqmq(ctcrsw.rxbajm("", 62877));
                }
                this.children.Add(element);
                return;
            }

            int type = element.xigbxr;
            if (type == ctcrst.rxbajm(77)
                || type == ctcrst.rxbajm(45)
                || type == ctcrst.rxbajm(79)
                || type == ctcrst.rxbajm(76)
                || type == ctcrst.rxbajm(95)
                || type == ctcrst.rxbajm(103)
                || type == ctcrst.rxbajm(16)
                || type == ctcrst.rxbajm(4)
                || type == ctcrst.rxbajm(80)
                || type == ctcrst.rxbajm(38)
                || type == ctcrst.rxbajm(94))
            {
                this.children.Add(element);
                return;
            }
            throw new ctcqmq(string.Format(ctcrsw.rxbajm("", 62342), element.GetType()));
        }

        /// <summary>
        /// Processes the table within the specified dimension.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="current">The current.</param>
        /// <param name="rows">The rows.</param>
        public void Process(ctcqxj document, ctcqoe current, ctcqvm[] rows)
        {
            float num1 = this.spacingRight;
            if (float.IsNaN(num1))
            {
                num1 = ctcrst.yyc(12);
            }
            float row_bottom = this.spacingTop;
            if (float.IsNaN(row_bottom))
            {
                row_bottom = ctcrst.yyc(12);
            }
            float num2 = this.spacingBottom;
            if (float.IsNaN(num2))
            {
                num2 = ctcrst.yyc(12);
            }
            float num3 = this.spacingLeft;
            if (float.IsNaN(num3))
            {
                num3 = ctcrst.yyc(12);
            }
            ctcqoe dimensionOut = new ctcqoe(current.grxiiq(num1), current.grxiip(num3), current.grxiir(row_bottom), current.grxiis(num2));
            rows[ctcrst.rxbajm(5)].ryfmay(dimensionOut);
            dimensionOut.npfieu(this);
            dimensionOut.jbniyn = (ctcqmr)null;
            rows[ctcrst.rxbajm(1)].ryfmay(dimensionOut);
        }

        /// <summary>
        /// Creates the layout of this table.
        /// </summary>
        /// <param name="parent">The parent table.</param>
        public ctcqms CreateLayout(PdfTable parent)
        {
            ctcqms table_dimension = new ctcqms();
            table_dimension.bcyres = this.border;
            table_dimension.npfiey(this);
            table_dimension.bcyrew = this.headerRepeated;
            table_dimension.bcyrer = this.columns;
            table_dimension.bcyrew = this.baseBorder;
            table_dimension.npfieu(parent);
            table_dimension.bcyreu = this.boundsDrawn;
            table_dimension.bcyrev = this.verticallyCentered;
            System.Collections.IEnumerator enumerator = this.children.GetEnumerator();

            try
            {
                while (enumerator.MoveNext())
                {
                    ctcqni pdf_element = (ctcqni)enumerator.Current;
                    table_dimension.jxclnf(pdf_element);
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (null != disposable)
                {
                    disposable.Dispose();
                }
            }
            return table_dimension;
        }

        /// <summary>
        /// Gets or sets a value indicating whether only nested tables can be added.
        /// </summary>
        /// <value><c>true</c> if only nested tables can be added; otherwise, <c>false</c>.</value>
        public bool NestedTablesOnly
        {
            get
            {
                return this.nestedTablesOnly;
            }
            set
            {
                this.nestedTablesOnly = value;
            }
        }

        /// <summary>
        /// Gets or sets the columns.
        /// </summary>
        /// <value>The columns. Values that are not greater than 0 are ignored.</value>
        public int Columns
        {
            get
            {
                return this.columns;
            }
            set
            {
                if (value > ctcrst.rxbajm(0))
                {
                    this.columns = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the table border.
        /// </summary>
        /// <value>The table border.</value>
        public int Border
        {
            get
            {
                return this.border;
            }
            set
            {
                this.border = value;
            }
        }

        /// <summary>
        /// Sets the cell padding on every side that has not been set yet.
        /// </summary>
        /// <value>The padding.</value>
        public float CellPadding
        {
            set
            {
                if (float.IsNaN(this.cellPaddingTop))
                {
                    this.CellPaddingTop = value;
                }
                if (float.IsNaN(this.cellPaddingRight))
                {
                    this.CellPaddingRight = value;
                }
                if (float.IsNaN(this.cellPaddingLeft))
                {
                    this.CellPaddingLeft = value;
                }
                if (float.IsNaN(this.cellPaddingBottom))
                {
                    this.CellPaddingBottom = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the left cell padding.
        /// </summary>
        /// <value>The left cell padding.</value>
        public float CellPaddingLeft
        {
            get
            {
                return this.cellPaddingLeft;
            }
            set
            {
                this.cellPaddingLeft = value;
            }
        }

        /// <summary>
        /// Gets or sets the right cell padding.
        /// </summary>
        /// <value>The right cell padding.</value>
        public float CellPaddingRight
        {
            get
            {
                return this.cellPaddingRight;
            }
            set
            {
                this.cellPaddingRight = value;
            }
        }

        /// <summary>
        /// Gets or sets the top cell padding.
        /// </summary>
        /// <value>The top cell padding.</value>
        public float CellPaddingTop
        {
            get
            {
                return this.cellPaddingTop;
            }
            set
            {
                this.cellPaddingTop = value;
            }
        }

        /// <summary>
        /// Gets or sets the cell padding bottom.
        /// </summary>
        /// <value>The cell padding bottom.</value>
        public float CellPaddingBottom
        {
            get
            {
                return this.cellPaddingBottom;
            }
            set
            {
                this.cellPaddingBottom = value;
            }
        }

        /// <summary>
        /// Sets the spacing on all four sides.
        /// </summary>
        /// <value>The spacing.</value>
        public float Spacing
        {
            set
            {
                this.spacingRight = value;
                this.spacingLeft = value;
                this.spacingBottom = value;
                this.spacingTop = value;
            }
        }

        /// <summary>
        /// Gets or sets the left spacing.
        /// </summary>
        /// <value>The left spacing.</value>
        public float SpacingLeft
        {
            get
            {
                return this.spacingLeft;
            }
            set
            {
                this.spacingLeft = value;
            }
        }

        /// <summary>
        /// Gets or sets the right spacing.
        /// </summary>
        /// <value>The right spacing.</value>
        public float SpacingRight
        {
            get
            {
                return this.spacingRight;
            }
            set
            {
                this.spacingRight = value;
            }
        }

        /// <summary>
        /// Gets or sets the top spacing.
        /// </summary>
        /// <value>The top spacing.</value>
        public float SpacingTop
        {
            get
            {
                return this.spacingTop;
            }
            set
            {
                this.spacingTop = value;
            }
        }

        /// <summary>
        /// Gets or sets the bottom spacing.
        /// </summary>
        /// <value>The bottom spacing.</value>
        public float SpacingBottom
        {
            get
            {
                return this.spacingBottom;
            }
            set
            {
                this.spacingBottom = value;
            }
        }

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>The type.</value>
        public override int xigbxr
        {
            get
            {
                return ctcrst.rxbajm(41);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [bounds drawn].
        /// </summary>
        /// <value><c>true</c> if [bounds drawn]; otherwise, <c>false</c>.</value>
        public bool BoundsDrawn
        {
            get
            {
                return this.boundsDrawn;
            }
            set
            {
                this.boundsDrawn = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [vertically centered].
        /// </summary>
        /// <value><c>true</c> if [vertically centered]; otherwise, <c>false</c>.</value>
        public bool VerticallyCentered
        {
            get
            {
                return this.verticallyCentered;
            }
            set
            {
                this.verticallyCentered = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [header be repeated].
        /// </summary>
        /// <value><c>true</c> if [header be repeated]; otherwise, <c>false</c>.</value>
        public bool HeaderRepeated
        {
            get
            {
                return this.headerRepeated;
            }
            set
            {
                this.headerRepeated = value;
            }
        }

        /// <summary>
        /// Gets or sets the base table border.
        /// </summary>
        /// <value>The base table border.</value>
        public int BaseBorder
        {
            get
            {
                return this.baseBorder;
            }
            set
            {
                this.baseBorder = value;
            }
        }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        public float Width
        {
            get
            {
                return this.width;
            }
            set
            {
                this.width = value;
            }
        }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        public float Height
        {
            get
            {
                return this.height;
            }
            set
            {
                this.height = value;
            }
        }

        internal static int ResolveCode(int code)
        {
            switch (code)
            {
                case -831:
                    return -118;
                case -830:
                    return -119;
                case -829:
                    return -21;
                case 75:
                    return -128;
                case 76:
                    return -120;
                case 78:
                    return -111;
                case 79:
                    return -28;
                case 80:
                    return -112;
                case 84:
                    return -23;
                case 85:
                    return -30;
                case 87:
                    return -113;
                case 91:
                    return -27;
                default:
                    return -1;
            }
        }
    }
}
