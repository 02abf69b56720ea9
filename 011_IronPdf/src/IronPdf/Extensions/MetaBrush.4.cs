/*
 * Holds one brush definition read from a record stream: its style, hatch and color. Init reads the
 * style word first, then uses the same MetaStreamReader to read a color and a hatch word, moving
 * the reader past the brush fields. Because the properties have private setters, these values
 * change only through Init. The constants name the style and hatch numbers that Style and Hatch
 * may hold.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal class MetaBrush : ubeomf
	{
		public const int BrushDibPattern = 5;

		public const int BrushHatched = 2;

		public const int BrushNull = 1;

		public const int BrushPattern = 3;

		public const int BrushSolid = 0;

		public const int HatchBDiagonal = 3;

		public const int HatchCross = 4;

		public const int HatchDiagCross = 5;

		public const int HatchFDiagonal = 2;

		public const int HatchHorizontal = 0;

		public const int HatchVertical = 1;

		private int hatch;

		private int style;

		/// <summary>
		/// Starts as a predefined ubenxc value, which Color returns if Init never runs.
		/// </summary>
		private ubenxc color = ubenxc.odgnvr;

		public MetaBrush()
		{
			this.xwvxtv = ubepde.sqfaer(2);
		}

		/// <summary>
		/// Reads fields in stream order, so the reader must be positioned at the brush's first
		/// field. ReadColor takes four bytes, one of them discarded, and each ReadWord takes up to
		/// two.
		/// </summary>
		public void Init(MetaStreamReader reader)
		{
			this.Style = reader.ReadWord();
			int branch = ubepde.sqfaer(35);
			int route = 121;
			int selector = 0;
			int step = 1;
			// The only exit from this loop is the return in the innermost branch; which reads
			// happen, and in what order, depends on the dispatch values.
			while (true)
			{
				switch (step)
				{
					case 0:
					{
						branch ^= ubepde.sqfaer(982);
						step = 5;
						break;
					}
					case 1:
					{
						route ^= ubepde.sqfaer(987);
						step = 4;
						break;
					}
					case 2:
					{
						selector ^= ubepde.sqfaer(622);
						switch (selector - 187)
						{
							case 0:
							{
								step = 5;
								break;
							}
							case 1:
							{
								selector = 15;
								step = 2;
								break;
							}
							case 2:
							{
								step = 8;
								break;
							}
							case 3:
							{
								step = 1;
								break;
							}
							default:
							{
								step = 4;
								break;
							}
						}
						break;
					}
					case 4:
					{
						selector = ubepde.sqfaer(81);
						step = 2;
						break;
					}
					case 5:
					{
						route = ubepde.sqfaer(34);
						selector = ubepde.sqfaer(80);
						step = 2;
						break;
					}
					case 8:
					{
						switch (route)
						{
							case 189:
							{
								route = 4;
								step = 1;
								break;
							}
							case 190:
							{
								branch = ubepde.sqfaer(35);
								route = 121;
								step = 1;
								break;
							}
							case 191:
							{
								switch (branch)
								{
									case 180:
									{
										this.Hatch = reader.ReadWord();
										branch = 6;
										step = 0;
										break;
									}
									case 181:
									{
										branch = 4;
										step = 0;
										break;
									}
									case 182:
									{
										this.Color = reader.ReadColor();
										branch = ubepde.sqfaer(28);
										step = 0;
										break;
									}
									case 183:
									{
										return;
									}
									default:
									{
										route = 7;
										step = 1;
										break;
									}
								}
								break;
							}
							case 192:
							{
								step = 0;
								break;
							}
							default:
							{
								selector = 8;
								step = 2;
								break;
							}
						}
						break;
					}
				}
			}
		}

		public ubenxc Color
		{
			get
			{
				return this.color;
			}
			private set
			{
				this.color = value;
			}
		}

		public int Hatch
		{
			get
			{
				return this.hatch;
			}
			private set
			{
				this.hatch = value;
			}
		}

		public int Style
		{
			get
			{
				return this.style;
			}
			private set
			{
				this.style = value;
			}
		}
	}
}
