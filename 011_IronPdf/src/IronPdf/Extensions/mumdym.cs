/*
 * Holds one named property with a typed value (integer, double, boolean, color, integer array,
 * point array or shape) and writes it to a stream. Each public constructor records the name, a
 * type code and the value. xtysvf writes a fixed run of delimiter bytes and encoded strings around
 * the name, then switches on the type code to write the value in that type's form, and ends with
 * delimiter bytes. Shape values are handed to a mumdyj writer, so the nested shape output lands
 * inside this property's output. mrsyal returns the stored name.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class mumdym : mumdwb
	{
        /// <summary>
        /// Sets no type code, so propertyType stays 0. That matches no case in xtysvf's switch, so
        /// only the name and the surrounding delimiters are written, with no value.
        /// </summary>
        private mumdym             (string               name, object            value)
        {
            propertyName          =                        name;
            propertyValue         =                     value;
        }
		public mumdym              (string               name, long              value)
		{
			propertyName          =                        name;
			propertyType          =          TypeInteger;
			propertyValue         =                     value;
		}
		public mumdym              (string               name, double            value)
		{
			propertyName          =                        name;
			propertyType          =          TypeDouble;
			propertyValue         =                     value;
		}
		public mumdym              (string               name, bool              value)
		{
			propertyName          =                        name;
			propertyType          =          TypeBoolean;
			propertyValue         =                     value;
		}

        public mumdym              (string               name, mumdtc            value)
		{
			propertyName          =                        name;
			propertyType          =          TypeColor;
			propertyValue         =                     value;
		}
		/// <summary>
		/// Shares TypeArray with the Point[] constructor; xtysvf tells the two apart by checking
		/// the value's runtime type.
		/// </summary>
		public mumdym              (string               name, int[]             value)
		{
			propertyName          =                        name;
			propertyType          =          TypeArray;
			propertyValue         =                     value;
		}
		public mumdym              (string               name, System.Drawing.Point[] value)
		{
			propertyName          =                        name;
			propertyType          =          TypeArray;
			propertyValue         =                     value;
		}
        public mumdym              (string               name, mumdtw            value)
        {
            propertyName          =                        name;
            propertyType          =          TypeShape;
            propertyValue         =                     value;
        }

        public string mrsyal()
        {
            return propertyName;
        }

        /// <summary>
        /// Writes are strictly sequential. The three bjrfuu writes in the prefix are balanced by
        /// three bjrfur writes: one after the name and two at the end. The shape case adds its own
        /// pair around the nested output, so any added bjrfuu write needs a matching bjrfur write.
        /// </summary>
        public override void xtysvf(Stream stream)
        {
            stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
            stream.Write(mumdtj.vqkxrf(mumfwt.eyypbu("", 63346)), mumfwq.eyypbk(0),
                mumdtj.vqkxrf(mumfwt.eyypbu("", 63346)).Length);
            stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
            stream.Write(mumdtj.vqkxrf(mumfwt.eyypbu("", 62809)), mumfwq.eyypbk(0),
                mumdtj.vqkxrf(mumfwt.eyypbu("", 62809)).Length);
            stream.Write(mumdwc.bjrfut, mumfwq.eyypbk(0), mumdwc.bjrfut.Length);
            // The property name is encoded by vqkxrf and placed between bjrfut and bjrfur.
            stream.Write(mumdtj.vqkxrf(propertyName), mumfwq.eyypbk(0), mumdtj.vqkxrf(propertyName).Length);
            stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
            stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
            stream.Write(mumdtj.vqkxrf(mumfwt.eyypbu("", 57825)), mumfwq.eyypbk(0),
                mumdtj.vqkxrf(mumfwt.eyypbu("", 57825)).Length);
            stream.Write(mumdwc.bjrfut, mumfwq.eyypbk(0), mumdwc.bjrfut.Length);
			
            // A type code that matches no case, such as 0, writes nothing here, but the two
            // closing writes below still run.
            switch(propertyType)
            {
                case TypeInteger:
                case TypeDouble:
					{
                        // The invariant culture keeps the decimal separator fixed regardless of
                        // the machine's locale, so 2.5 is written as "2.5" and never "2,5".
                        byte[] number = mumdtj.vqkxrf(System.Convert.ToString(propertyValue, System.Globalization.CultureInfo.InvariantCulture));
                        stream.Write(number, mumfwq.eyypbk(0), number.Length);
                        break;
                    }
                // The value is written as one of two fixed encoded strings, chosen by the flag.
                case TypeBoolean:
                    {
                        if((bool)propertyValue)
                        {
                            stream.Write(mumdtj.vqkxrf(mumfwt.eyypbu("", 58190)), mumfwq.eyypbk(0),  
                            mumdtj.vqkxrf(mumfwt.eyypbu("", 58190)).Length);
                        }
                        else
                        {
                            stream.Write(mumdtj.vqkxrf(mumfwt.eyypbu("", 58334)), mumfwq.eyypbk(0),  
                            mumdtj.vqkxrf(mumfwt.eyypbu("", 58334)).Length);
                        }
                        break;	
                    }
                case TypeColor:
                    {
                        mumdtc color = (mumdtc)propertyValue;
                        // Combines the three color components into one value by shifting and OR,
                        // and writes it through bccrrb.
                        stream.Write(bccrrb(color.daawvb | color.daawva << mumfwq.eyypbk(8) | color.daawuz << mumfwq.eyypbk(37)), mumfwq.eyypbk(0),  
                            bccrrb(color.daawvb | color.daawva << mumfwq.eyypbk(8) | color.daawuz << mumfwq.eyypbk(37)).Length);
						break;
                    }
				case TypeArray:
					{
						// A null array matches neither type check, so no value is written for it.
						if(propertyValue is int[])
						{
							int[] values = (int[])propertyValue;
							stream.Write(mumdtj.vqkxrf(mumfwt.eyypbu("", 62580)), mumfwq.eyypbk(0),  
                                mumdtj.vqkxrf(mumfwt.eyypbu("", 62580)).Length);
							// The element count comes first, then a bjrfus separator, then the
							// elements with bjrfus only between them. For {3, 7} the output is 2,
							// bjrfus, 3, bjrfus, 7. An empty array writes 0 and a single bjrfus.
							stream.Write(bccrrb(values.Length), mumfwq.eyypbk(0),   
                                bccrrb(values.Length).Length);		
							stream.Write(mumdwc.bjrfus, mumfwq.eyypbk(0),   mumdwc.bjrfus.Length);							
							for(int index = mumfwq.eyypbk(0); index < values.Length; index += mumfwq.eyypbk(1))
                            {
                                stream.Write(bccrrb(values[index]), mumfwq.eyypbk(0),  
                                    bccrrb(values[index]).Length);
								if(index < values.Length - mumfwq.eyypbk(1))
									stream.Write(mumdwc.bjrfus, mumfwq.eyypbk(0),   mumdwc.bjrfus.Length);
                            }
						}
						else if(propertyValue is System.Drawing.Point[])
						{
							System.Drawing.Point[] points = (System.Drawing.Point[])propertyValue;
							stream.Write(mumdtj.vqkxrf(mumfwt.eyypbu("", 61410)), mumfwq.eyypbk(0),  
                                mumdtj.vqkxrf(mumfwt.eyypbu("", 61410)).Length);
							stream.Write(bccrrb(points.Length), mumfwq.eyypbk(0),  
                                bccrrb(points.Length).Length);
							stream.Write(mumdwc.bjrfus, mumfwq.eyypbk(0),   mumdwc.bjrfus.Length);
							// Each point is written as an encoded prefix, then X, an encoded
							// middle string, Y and an encoded suffix. Points are separated by
							// bjrfus, with no separator after the last one.
							for(int index = mumfwq.eyypbk(0); index < points.Length; index += mumfwq.eyypbk(1))
                            {
                                stream.Write(mumdtj.vqkxrf(mumfwt.eyypbu("", 62146)), mumfwq.eyypbk(0),  
                                    mumdtj.vqkxrf(mumfwt.eyypbu("", 62146)).Length);
                                stream.Write(bccrrb(points[index].X), mumfwq.eyypbk(0),  
                                    bccrrb(points[index].X).Length);
                                stream.Write(mumdtj.vqkxrf(mumfwt.eyypbu("", 59350)), mumfwq.eyypbk(0),  
                                    mumdtj.vqkxrf(mumfwt.eyypbu("", 59350)).Length);
                                stream.Write(bccrrb(points[index].Y), mumfwq.eyypbk(0),  
                                    bccrrb(points[index].Y).Length);
                                stream.Write(mumdtj.vqkxrf(mumfwt.eyypbu("", 60217)), mumfwq.eyypbk(0),  
                                    mumdtj.vqkxrf(mumfwt.eyypbu("", 60217)).Length);
								if(index < points.Length - mumfwq.eyypbk(1))
									stream.Write(mumdwc.bjrfus, mumfwq.eyypbk(0),   mumdwc.bjrfus.Length);
                            }
						}
						break;
					}
				case TypeShape:
					{
						mumdtw shape = (mumdtw)propertyValue;
						// The nested writer is built from the inherited rnyjjj and the shape. Its
						// output is wrapped in its own bjrfuu/bjrfur pair, so the outer balance is
						// unchanged.
						mumdyj shapeWriter = new mumdyj(rnyjjj, shape);
                        shapeWriter.ntaquz(mumfwq.eyypbk(1) != 0);
						stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0),   mumdwc.bjrfuu.Length);
						shapeWriter.xtysvf(stream);	
						stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0),   mumdwc.bjrfur.Length);		
						break;
					}
            }
			
			// These two writes balance the two prefix bjrfuu writes that are still unmatched after
			// the name's bjrfur.
			stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0),   mumdwc.bjrfur.Length);			
			stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0),   mumdwc.bjrfur.Length);
        }
		/// <summary>
		/// The codes run from 1 to 6; 0 is the default left by the private constructor and selects
		/// no value output.
		/// </summary>
		private  const	int	TypeArray = 5;
		private  const	int	TypeBoolean = 2;
		private  const	int	TypeColor = 4;
		private  const	int	TypeDouble = 3;
		private  const	int	TypeShape = 6;
		private  const	int	TypeInteger = 1;

		private readonly int propertyType;
        private readonly object propertyValue;
        private readonly string propertyName = string.Empty;
		
		/// <summary>
		/// Public name constants that callers can pass as the name argument of the constructors.
		/// </summary>
		public const string rnyjmb   = "adjustValue";
        public const string rnyjmc   = "fillColor";
		public const string rnyjmd   = "fFlipH";
		public const string rnyjme   = "fFlipV";
        public const string rnyjmf   = "geoBottom";
        public const string rnyjmg   = "geoLeft";
        public const string rnyjmh   = "geoRight";
        public const string rnyjmi   = "geoTop";
        public const string rnyjmj   = "pib";
		public const string rnyjmk   = "fLayoutInCell";
        public const string rnyjml   = "lineColor";
		public const string rnyjmm   = "pVerticies";
    }
}
