using System;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a shape that is internal to the outer object
    /// </summary>
    internal class ubeocn : ubeoco
    {
        /// <summary>
        /// Represents the binary data that is used to identify the inner section of the object
        /// </summary>
        private static readonly Byte[] innerSectionData = ubenxj.yiu("<v:stroke joinstyle=\"miter\"/><v:formulas><v:f eqn=\"if lineDrawn pixelLineWidth 0\"/><v:f eqn=\"sum @0 1 0\"/><v:f eqn=\"sum 0 0 @1\"/><v:f eqn=\"prod @2 1 2\"/><v:f eqn=\"prod @3 21600 pixelWidth\"/><v:f eqn=\"prod @3 21600 pixelHeight\"/><v:f eqn=\"sum @0 0 1\"/><v:f eqn=\"prod @6 1 2\"/><v:f eqn=\"prod @7 21600 pixelWidth\"/><v:f eqn=\"sum @8 21600 0\"/><v:f eqn=\"prod @7 21600 pixelHeight\"/><v:f eqn=\"sum @10 21600 0\"/></v:formulas><v:path gradientshapeok=\"t\" o:extrusionok=\"f\" o:connecttype=\"rect\"/><o:lock v:ext=\"edit\" aspectratio=\"t\"/>");

        /// <summary>
        /// Specifies the shape that will be used to render the outer object
        /// </summary>
        private readonly ubeoak shapeWriter;

        /// <summary>
        /// Specifies the type that will be used to render the outer object
        /// </summary>
        private readonly String shapeType = String.Empty;

        /// <summary>
        /// Represents a shape that is internal to the outer object
        /// </summary>
        /// <param name="owningArgs">
        /// The arguments that represent the shape type
        /// </param>
        /// <param name="shape">
        /// The shape for that this inner type represents
        /// </param>
        public ubeocn(ubeocu owningArgs, ubenwz shape)
            : base(owningArgs)
        {
            shapeType = shape.dssayf;
            shapeWriter = new ubeoak(owningArgs, shape);
        }

        /// <summary>
        /// Writes the opening of the shape inner tag
        /// </summary>
        /// <param name="stream">
        /// The stream that will be written to
        /// </param>
        protected override void ygvhvf(Stream stream)
        {
            stream.Write(innerSectionData, ubepde.sqfaer(0), innerSectionData.Length);
            stream.Write(ubeoco.mjmbbm, ubepde.sqfaer(0), ubeoco.mjmbbm.Length);
            mjmbbw.rhmwkb(stream, shapeType, ubepde.sqfaer(1) != 0, ubepde.sqfaer(1) != 0);
        }

        /// <summary>
        /// Writes the closing of the inner shape
        /// </summary>
        /// <param name="stream">The stream that will be written to</param>
        protected override void ygvhvg(Stream stream)
        {
            shapeWriter.xddftu(stream);
        }
    }
}
