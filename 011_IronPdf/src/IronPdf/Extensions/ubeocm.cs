using System;
using System.IO;
using System.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a Shape property string
    /// </summary>
    internal class ubeocm : ubeoab
    {
        /// <summary>
        /// The name of the property
        /// </summary>
        private readonly String propertyName = String.Empty;

        /// <summary>
        /// The type of the property value
        /// </summary>
        private readonly int propertyType;

        /// <summary>
        /// Shape property long
        /// </summary>
        /// <param name="propertyName">The string that identifies the property</param>
        /// <param name="propertyValue">The long value of the adjust value</param>
        public ubeocm(String propertyName, Int64 propertyValue)
        {
            this.propertyName = propertyName;
            propertyType = ubepde.sqfaer(1);
            this.propertyValue = propertyValue;
        }
        
        /// <summary>
        /// Shape property double
        /// </summary>
        /// <param name="propertyName">The string that identifies the property</param>
        /// <param name="propertyValue">The double value of the adjust value</param>
        public ubeocm(String propertyName, Double propertyValue)
        {
            this.propertyName = propertyName;
            propertyType = ubepde.sqfaer(6);
            this.propertyValue = propertyValue;
        }

        /// <summary>
        /// Shape property boolean
        /// </summary>
        /// <param name="propertyName">The name that should idenify the property</param>
        /// <param name="propertyValue">The boolean value of the adjust value</param>
        public ubeocm(String propertyName, Boolean propertyValue)
        {
            this.propertyName = propertyName;
            propertyType = ubepde.sqfaer(2);
            this.propertyValue = propertyValue;
        }

        /// <summary>
        /// Shape property int[]
        /// </summary>
        /// <param name="propertyName">The string that identifies the property</param>
        /// <param name="propertyValue">The array of ints that should used to populate the value of the property</param>
        public ubeocm(String propertyName, Int32[] propertyValue)
        {
            this.propertyName = propertyName;
            propertyType = ubepde.sqfaer(28);
            this.propertyValue = propertyValue;
        }

        /// <summary>
        /// Shape property System.Drawing.Point[]
        /// </summary>
        /// <param name="propertyName">The string that identifies the property</param>
        /// <param name="propertyValue">The array of points that should used to populate the value of the property</param>
        public ubeocm(String propertyName, Point[] propertyValue)
        {
            this.propertyName = propertyName;
            propertyType = ubepde.sqfaer(28);
            this.propertyValue = propertyValue;
        }

        /// <summary>
        /// Shape property ubenxw
        /// </summary>
        /// <param name="propertyName">The string that identifies the property</param>
        /// <param name="propertyValue">The shape text of the property</param>
        public ubeocm(String propertyName, ubenxw propertyValue)
        {
            this.propertyName = propertyName;
            propertyType = ubepde.sqfaer(34);
            this.propertyValue = propertyValue;
        }

        /// <summary>
        /// Shape property ubenxc
        /// </summary>
        /// <param name="propertyName">The string that identifies the property</param>
        /// <param name="propertyValue">The rgb value of the property</param>
        public ubeocm(String propertyName, ubenxc propertyValue)
        {
            this.propertyName = propertyName;
            propertyType = ubepde.sqfaer(3);
            this.propertyValue = propertyValue;
        }

        /// <summary>
        /// The name of the property
        /// </summary>
        /// <returns>The string name of the property</returns>
        public String xddftu()
        {
            return propertyName;
        }

        /// <summary>
        /// Writes the string of the property to the stream
        /// </summary>
        /// <param name="stream">The stream to be written to</param>
        public override void xddftu(Stream stream)
        {
            stream.Write(ubeoac.qkwacw, ubepde.sqfaer(0), ubeoac.qkwacw.Length);
            Byte[] buffer = ubenxj.yiu(ubepdf.movqyv("", 61050));
            stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);
            stream.Write(ubeoac.qkwacw, ubepde.sqfaer(0), ubeoac.qkwacw.Length);
            buffer = ubenxj.yiu(ubepdf.movqyv("", 59620));
            stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);
            stream.Write(ubeoac.qkwacv, ubepde.sqfaer(0), ubeoac.qkwacv.Length);
            buffer = ubenxj.yiu(propertyName);
            stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);
            stream.Write(ubeoac.qkwact, ubepde.sqfaer(0), ubeoac.qkwact.Length);
            stream.Write(ubeoac.qkwacw, ubepde.sqfaer(0), ubeoac.qkwacw.Length);
            buffer = ubenxj.yiu(ubepdf.movqyv("", 58600));
            stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);
            stream.Write(ubeoac.qkwacv, ubepde.sqfaer(0), ubeoac.qkwacv.Length);
            switch (propertyType - ubepde.sqfaer(1))
            {
                case 0:
                case 2:
                    buffer = ubenxj.yiu(System.Convert.ToString(propertyValue, System.Globalization.CultureInfo.InvariantCulture));
                    stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);
                    break;
                case 1:
                    switch ((Boolean)propertyValue)
                    {
                        case true:
                            buffer = ubenxj.yiu("<v:shapelist:value>t</v:shapelist:value>");
                            stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);
                            break;
                        default:
                            buffer = ubenxj.yiu("<v:shapelist:value>f</v:shapelist:value>");
                            stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);
                            break; 
                    }
                    break;
                case 3:
                    ubenxc color = (ubenxc)propertyValue;
                    int blue = color.spxnxy;
                    int green = color.spxnxz;
                    int red = color.spxnya;
                    Int32 colorValue = red | green << ubepde.sqfaer(7) | blue << ubepde.sqfaer(37);
                    buffer = dbcyrf(colorValue);
                    stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);
                    break;
                case 4:
                    if (propertyValue is Int32[])
                    {
                        Int32[] values = (Int32[])propertyValue;
                        buffer = ubenxj.yiu("<v:shapelist:value>[");
                        stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);
                        buffer = dbcyrf(values.Length);
                        stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);
                        stream.Write(ubeoac.qkwacu, ubepde.sqfaer(0), ubeoac.qkwacu.Length);
                        for (int index = ubepde.sqfaer(0); index < values.Length; index += ubepde.sqfaer(1))
                        {
                            buffer = dbcyrf(values[index]);
                            stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);

                            if (index < values.Length - ubepde.sqfaer(1))
                            {
                                stream.Write(ubeoac.qkwacu, ubepde.sqfaer(0), ubeoac.qkwacu.Length);
                            }
                        }
                    }
                    else if (propertyValue is Point[])
                    {
                        Point[] pointArray = (Point[])propertyValue;
                        buffer = ubenxj.yiu("<v:shapelist:value>");
                        stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);
                        buffer = dbcyrf(pointArray.Length);
                        stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);
                        stream.Write(ubeoac.qkwacu, ubepde.sqfaer(0), ubeoac.qkwacu.Length);
                        for (int i = ubepde.sqfaer(0); i < pointArray.Length; i = i + ubepde.sqfaer(1))
                        {
                            buffer = ubenxj.yiu("<v:point:value:");
                            stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);

                            buffer = dbcyrf(pointArray[i].X);
                            stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);

                            buffer = ubenxj.yiu(ubepdf.movqyv("", 60405));
                            stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);

                            buffer = dbcyrf(pointArray[i].Y);
                            stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);

                            buffer = ubenxj.yiu(",");
                            stream.Write(buffer, ubepde.sqfaer(0), buffer.Length);

                            if (i < pointArray.Length - ubepde.sqfaer(1))
                            {
                                stream.Write(ubeoac.qkwacu, ubepde.sqfaer(0), ubeoac.qkwacu.Length);
                            }
                        }
                    }
                    break;
                case 5:
                    ubenxw shapeText = (ubenxw)propertyValue;
                    ubeocj textWriter = new ubeocj(mjmaxs, shapeText);
                    textWriter.ixigby(ubepde.sqfaer(1) != 0);
                    stream.Write(ubeoac.qkwacw, ubepde.sqfaer(0), ubeoac.qkwacw.Length);
                    textWriter.xddftu(stream);
                    stream.Write(ubeoac.qkwact, ubepde.sqfaer(0), ubeoac.qkwact.Length);
                    break;
            }
            stream.Write(ubeoac.qkwact, ubepde.sqfaer(0), ubeoac.qkwact.Length);
            stream.Write(ubeoac.qkwact, ubepde.sqfaer(0), ubeoac.qkwact.Length);
        }

        /// <summary>
        /// Specifies the adjust value property
        /// </summary>
        public const String mjmbak = "adjustValue";
        
        /// <summary>
        /// Specifies the fill color property
        /// </summary>
        public const String mjmbal = "fillColor";
        
        /// <summary>
        /// Specifies the flip horizontal property
        /// </summary>
        public const String mjmbam = "fFlipH";
        
        /// <summary>
        /// Specifies the flip vertical property
        /// </summary>
        public const String mjmban = "fFlipV";
        
        /// <summary>
        /// Specifies the geo bottom property
        /// </summary>
        public const String mjmbao = "geoBottom";
        
        /// <summary>
        /// Specifies the geo left property
        /// </summary>
        public const String mjmbap = "geoLeft";
        
        /// <summary>
        /// Specifies the geo right property
        /// </summary>
        public const String mjmbaq = "geoRight";
        
        /// <summary>
        /// Specifies the geo top property
        /// </summary>
        public const String mjmbar = "geoTop";
        
        /// <summary>
        /// Specifies the picture property
        /// </summary>
        public const String mjmbas = "pib";
        
        /// <summary>
        /// Specifies the layout in cell property
        /// </summary>
        public const String mjmbat = "fLayoutInCell";
        
        /// <summary>
        /// Specifies the line color property
        /// </summary>
        public const String mjmbau = "lineColor";
        
        /// <summary>
        /// Specifies the verticies property
        /// </summary>
        public const String mjmbav = "pVerticies";
        
        /// <summary>
        /// String property
        /// </summary>
        private const int StringProperty = 5;

        /// <summary>
        /// Double property
        /// </summary>
        private const int DoubleProperty = 2;

        /// <summary>
        /// Boolean property
        /// </summary>
        private const int BooleanProperty = 4;

        /// <summary>
        /// Long property
        /// </summary>
        private const int LongProperty = 3;

        /// <summary>
        /// Rgb property
        /// </summary>
        private const int RgbProperty = 6;

        /// <summary>
        /// Shape text property
        /// </summary>
        private const int ShapeTextProperty = 1;

        /// <summary>
        /// The value of the property
        /// </summary>
        private readonly Object propertyValue;

        /// <summary>
        /// Shape property
        /// </summary>
        /// <param name="propertyName">The string that identifies the property</param>
        /// <param name="propertyValue">The value of the property</param>
        private ubeocm(String propertyName, Object propertyValue)
        {
            this.propertyName = propertyName;
            this.propertyValue = propertyValue;
        }
    }
}
