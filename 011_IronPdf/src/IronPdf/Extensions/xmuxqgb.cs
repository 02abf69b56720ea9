#region using

using System;
using System.Drawing;
using System.IO;

#endregion

namespace IronPdf.Extensions
{
	/// <summary>
	/// OfficeDrawing's shape property option data structure.
	/// </summary>
	internal sealed class xmuxse : xmuxpt
	{
		#region Fields (21)

		private const Int32 ValueTypeArray = 5;

		private const Int32 ValueTypeBoolean = 2;

		private const Int32 ValueTypeColor = 4;

		private const Int32 ValueTypeDouble = 3;

		private const Int32 ValueTypeBlip = 6;

		private const Int32 ValueTypeInteger = 1;

		/// <summary>The adjust value</summary>
		public const String edqvug = "adjustValue";

		/// <summary>The fill color</summary>
		public const String edqvuh = "fillColor";

		/// <summary>The f flip</summary>
		public const String edqvui = "fFlipH";

		/// <summary>The f flip</summary>
		public const String edqvuj = "fFlipV";

		/// <summary>The geo bottom</summary>
		public const String edqvuk = "geoBottom";

		/// <summary>The geo left</summary>
		public const String edqvul = "geoLeft";

		/// <summary>The geo right</summary>
		public const String edqvum = "geoRight";

		/// <summary>The geo top</summary>
		public const String edqvun = "geoTop";

		/// <summary>The pib</summary>
		public const String edqvuo = "pib";

		/// <summary>The f layout in cell</summary>
		public const String edqvup = "fLayoutInCell";

		/// <summary>The line color</summary>
		public const String edqvuq = "lineColor";

		/// <summary>The verticies</summary>
		public const String edqvur = "pVerticies";

		/// <summary>The value type</summary>
		private readonly Int32 valueType;

		/// <summary>The value</summary>
		private readonly Object propertyValue;

		/// <summary>The name</summary>
		private readonly String propertyName = String.Empty;

		#endregion Fields

		#region Constructors (8)

		/// <summary>Prevents a default instance of the <see cref="xmuxse" /> class from being created.</summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		private xmuxse(String name, Object value)
		{
			propertyName = name;
			propertyValue = value;
		}

		/// <summary>Initializes a new instance of the <see cref="xmuxse" /> class.</summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		public xmuxse(String name, Int64 value)
		{
			propertyName = name;
			propertyValue = value;
			valueType = xmuzqi.dmgoao(1);
		}

		/// <summary>Initializes a new instance of the <see cref="xmuxse" /> class.</summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		public xmuxse(String name, Double value)
		{
			propertyName = name;
			propertyValue = value;
			valueType = xmuzqi.dmgoao(4);
		}

		/// <summary>Initializes a new instance of the <see cref="xmuxse" /> class.</summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		public xmuxse(String name, Boolean value)
		{
			propertyName = name;
			propertyValue = value;
			valueType = xmuzqi.dmgoao(3);
		}

		/// <summary>Initializes a new instance of the <see cref="xmuxse" /> class.</summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		public xmuxse(String name, xmuxmu value)
		{
			propertyName = name;
			propertyValue = value;
			valueType = xmuzqi.dmgoao(14);
		}

		/// <summary>Initializes a new instance of the <see cref="xmuxse" /> class.</summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		public xmuxse(String name, Int32[] value)
		{
			propertyName = name;
			propertyValue = value;
			valueType = xmuzqi.dmgoao(27);
		}

		/// <summary>Initializes a new instance of the <see cref="xmuxse" /> class.</summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		public xmuxse(String name, Point[] value)
		{
			propertyName = name;
			propertyValue = value;
			valueType = xmuzqi.dmgoao(27);
		}

		/// <summary>Initializes a new instance of the <see cref="xmuxse" /> class.</summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		public xmuxse(String name, xmuxno value)
		{
			propertyName = name;
			propertyValue = value;
			valueType = xmuzqi.dmgoao(2);
		}

		#endregion Constructors

		#region Methods (2)

		/// <summary>Gets the name.</summary>
		/// <returns></returns>
		public String sdvtxq()
		{
			return propertyName;
		}

		/// <summary>Writes the property to the specified stream.</summary>
		/// <param name="stream">The stream.</param>
		public override void yladgd(Stream stream)
		{
			Byte[] bytes;

			stream.Write(xmuxpu.jnqdvi, xmuzqi.dmgoao(0), xmuxpu.jnqdvi.Length);
			bytes = xmuxnb.aygais(xmuzql.dmgoay("", 62162));
			stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
			stream.Write(xmuxpu.jnqdvi, xmuzqi.dmgoao(0), xmuxpu.jnqdvi.Length);
			bytes = xmuxnb.aygais(xmuzql.dmgoay("", 60328));
			stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
			stream.Write(xmuxpu.jnqdvh, xmuzqi.dmgoao(0), xmuxpu.jnqdvh.Length);
			bytes = xmuxnb.aygais(propertyName);
			stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
			stream.Write(xmuxpu.jnqdvf, xmuzqi.dmgoao(0), xmuxpu.jnqdvf.Length);
			stream.Write(xmuxpu.jnqdvi, xmuzqi.dmgoao(0), xmuxpu.jnqdvi.Length);
			bytes = xmuxnb.aygais(xmuzql.dmgoay("", 59149));
			stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
			stream.Write(xmuxpu.jnqdvh, xmuzqi.dmgoao(0), xmuxpu.jnqdvh.Length);

			switch (valueType - xmuzqi.dmgoao(1))
			{
				case 0:
				case 2:
					{
						bytes = xmuxnb.aygais(Convert.ToString(propertyValue, System.Globalization.CultureInfo.InvariantCulture));
						stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
						break;
					}

				case 1:
					{
						if ((Boolean)propertyValue)
						{
							bytes = xmuxnb.aygais(xmuzql.dmgoay("", 63306));
						}
						else
						{
							bytes = xmuxnb.aygais(xmuzql.dmgoay("", 61787));
						}

						stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
						break;
					}

				case 3:
					{
						xmuxmu color = (xmuxmu)propertyValue;
						bytes = rwvwqf(color.dhrsiu | color.dhrsit << xmuzqi.dmgoao(5) | color.dhrsis << xmuzqi.dmgoao(35));
						stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
						break;
					}

				case 4:
					{
						if (propertyValue is Int32[])
						{
							Int32[] values = (Int32[])propertyValue;
							bytes = xmuxnb.aygais(xmuzql.dmgoay("", 62613));
							stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
							bytes = rwvwqf(values.Length);
							stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
							stream.Write(xmuxpu.jnqdvg, xmuzqi.dmgoao(0), xmuxpu.jnqdvg.Length);
							for (Int32 index = xmuzqi.dmgoao(0); index < values.Length; index += xmuzqi.dmgoao(1))
							{
								bytes = rwvwqf(values[index]);
								stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
								if (index < values.Length - xmuzqi.dmgoao(1))
								{
									stream.Write(xmuxpu.jnqdvg, xmuzqi.dmgoao(0), xmuxpu.jnqdvg.Length);
								}
							}

							break;
						}

						if (!(propertyValue is Point[]))
						{
							break;
						}

						Point[] points = (Point[])propertyValue;
						bytes = xmuxnb.aygais(xmuzql.dmgoay("", 62429));
						stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
						bytes = rwvwqf(points.Length);
						stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
						stream.Write(xmuxpu.jnqdvg, xmuzqi.dmgoao(0), xmuxpu.jnqdvg.Length);
						for (Int32 index = xmuzqi.dmgoao(0); index < points.Length; index += xmuzqi.dmgoao(1))
						{
							bytes = xmuxnb.aygais(xmuzql.dmgoay("", 62428));
							stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
							bytes = rwvwqf(points[index].X);
							stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
							bytes = xmuxnb.aygais(xmuzql.dmgoay("", 59443));
							stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
							bytes = rwvwqf(points[index].Y);
							stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
							bytes = xmuxnb.aygais(xmuzql.dmgoay("", 57449));
							stream.Write(bytes, xmuzqi.dmgoao(0), bytes.Length);
							if (index < points.Length - xmuzqi.dmgoao(1))
							{
								stream.Write(xmuxpu.jnqdvg, xmuzqi.dmgoao(0), xmuxpu.jnqdvg.Length);
							}
						}

						break;
					}

				case 5:
					{
						xmuxno blip = (xmuxno)propertyValue;
						xmuxsb blipWriter = new xmuxsb(edqvro, blip);
						blipWriter.mdjuxj(xmuzqi.dmgoao(1) != 0);
						stream.Write(xmuxpu.jnqdvi, xmuzqi.dmgoao(0), xmuxpu.jnqdvi.Length);
						blipWriter.yladgd(stream);
						stream.Write(xmuxpu.jnqdvf, xmuzqi.dmgoao(0), xmuxpu.jnqdvf.Length);
						break;
					}
			}

			stream.Write(xmuxpu.jnqdvf, xmuzqi.dmgoao(0), xmuxpu.jnqdvf.Length);
			stream.Write(xmuxpu.jnqdvf, xmuzqi.dmgoao(0), xmuxpu.jnqdvf.Length);
		}

		#endregion Methods
	}

	/// <summary>
	/// OfficeDrawing's shape option data structure.
	/// </summary>
	internal sealed class xmuxsf : xmuxsg
	{
		#region Constructors (1)

		/// <summary>Initializes a new instance of the <see cref="xmuxsf" /> class.</summary>
		/// <param name="container">The container.</param>
		/// <param name="record">The record.</param>
		public xmuxsf(xmuxsm container, xmuxmr record)
			: base(container)
		{
			name = record.hnagiu;
			complexData = new xmuxqc(container, record);
		}

		#endregion Constructors

		#region Methods (2)

		// Protected Methods (2) 

		/// <summary>Writes the main data.</summary>
		/// <param name="stream">The stream.</param>
		protected override void wcbnbm(Stream stream)
		{
			stream.Write(header, xmuzqi.dmgoao(0), header.Length);
			stream.Write(xmuxsg.edqvvi, xmuzqi.dmgoao(0), xmuxsg.edqvvi.Length);
			edqvvs.ykidnt(stream, name, xmuzqi.dmgoao(1) != 0, xmuzqi.dmgoao(1) != 0);
		}

		/// <summary>Writes the complex data.</summary>
		/// <param name="stream">The stream.</param>
		protected override void wcbnbn(Stream stream)
		{
			complexData.yladgd(stream);
		}

		#endregion Methods

		#region Fields (3)

		/// <summary>The header</summary>
		private static readonly Byte[] header = xmuxnb.aygais(xmuzql.dmgoay("", 59250));

		/// <summary>The complex data</summary>
		private readonly xmuxqc complexData;

		/// <summary>The name</summary>
		private readonly String name = String.Empty;

		#endregion Fields
	}
}
