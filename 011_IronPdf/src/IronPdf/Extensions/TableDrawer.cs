/*
 * Holds table settings, which come either from keys in a DrawerCollection or from column and row
 * tags. The Drawer property turns them into a new TableElementDrawer each time it is read.
 */
namespace IronPdf.Extensions
{
	internal class TableDrawer : TableDrawerBase
	{
		private int _Columns;
		private TagElement _ColumnsTag;
		private TagElement _RowsTag;
		private readonly bool _Border;
		private int _Contents;

		public TableDrawer(DrawerCollection c)
			: base(3, 3, 3, 3)
		{
			string a;
			// bool.Parse and int.Parse throw on text they cannot read. A missing cellPadding key
			// falls back to 3.
			if ((a = c.GetValue("border")) != null)
			{
				_Border = bool.Parse(a);
			}
			if ((a = c.GetValue("contents")) != null)
			{
				SetContents(a);
			}
			if ((a = c.GetValue("cellPadding")) != null)
			{
				CellPadding = int.Parse(a);
			}
			else
			{
				CellPadding = 3;
			}
		}

		public TableDrawer(TagElement columns, TagElement rows)
			: base(3, 3, 3, 3)
		{
			CellPadding = 3;
			BorderWidth = 1;
			_Border = true;
			_ColumnsTag = columns;
			_RowsTag = rows;
		}

		/// <summary>
		/// _RowsTag stays null here, so Drawer adds no row attribute unless RowsTag is set later.
		/// </summary>
		public TableDrawer(TagElement columns, bool border)
			: base(3, 3, 3, 3)
		{
			CellPadding = 3;
			BorderWidth = 1;
			_ColumnsTag = columns;
			_Border = border;
		}

		public bool HasBorder()
		{
			return _Border;
		}

		/// <summary>
		/// "table", "cell" and "none" map to 1, 2 and 3, and any other value maps to 0.
		/// </summary>
		public void SetContents(string value)
		{
			if (value.OICompare("table"))
			{
				_Contents = 1;
			}
			else if (value.OICompare("cell"))
			{
				_Contents = 2;
			}
			else if (value.OICompare("none"))
			{
				_Contents = 3;
			}
			else
			{
				_Contents = 0;
			}
		}

		public TagElement RowsTag
		{
			get
			{
				return _RowsTag;
			}
			set
			{
				_RowsTag = value;
			}
		}

		public int Contents
		{
			get
			{
				return _Contents;
			}
			set
			{
				_Contents = value;
			}
		}

		public TagElement ColumnsTag
		{
			get
			{
				return _ColumnsTag;
			}
			set
			{
				_ColumnsTag = value;
			}
		}

		public int Columns
		{
			set
			{
				_Columns = value;
			}
		}

		public TableElementDrawer Drawer
		{
			get
			{
				// _ColumnsTag must not be null, or reading this property throws. The column count
				// is added only when a border is set, and it stays 0 if Columns was never
				// assigned.
				var drawer = new TableElementDrawer(_ColumnsTag.Name);
				drawer.AddToChildElements(_ColumnsTag);
				if (_Border)
				{
					drawer.AddAttribute(new DrawAttribute(_Columns.ToString(), _ColumnsTag.Margin));
				}
				if (_RowsTag != null)
				{
					drawer.AddAttribute(_RowsTag);
				}
				drawer.ContentMode = _Contents;
				return drawer;
			}
		}
	}
}
