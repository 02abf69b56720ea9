using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 	This structure represents a point.
    /// </summary>
    internal sealed class Point : Measurement
    {
        /// <summary>
        /// Both coordinates are whole numbers; SetValues rounds double input up before storing it.
        /// </summary>
        private Int32 y;
        private Int32 x;

        /// <summary>
        /// 	Initializes a new instance of the <strong>Point</strong> object.
        /// </summary>
        public Point()
            : this(0, 0)
        {
        }

        /// <summary>
        /// 	Initializes a new instance of the <strong>Point</strong> object.
        /// </summary>
        /// <param name="point">
        /// 	A <strong>Point</strong> object to copy values from.
        /// </param>
        public Point(Point point)
            : this(point.X, point.Y)
        {
        }

        /// <summary>
        /// 	Initializes a new instance of the <strong>Point</strong> object.
        /// </summary>
        /// <param name="xWidth">
        /// 	The X-coordinate value.
        /// </param>
        /// <param name="yHeight">
        /// 	The Y-coordinate value.
        /// </param>
        public Point(int xWidth, int yHeight)
        {
            X = xWidth;
            Y = yHeight;
        }

        /// <summary>
        /// 	Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">
        /// 	The object to compare with the current object.
        /// </param>
        /// <returns>
        /// 	<see langword="true" /> if the specified object is equal to the current object; otherwise, <see langword="false" />.
        /// </returns>
        /// <remarks>
        /// 	Two <strong>Point</strong> objects are equal if their <see cref="Point.X" /> and <see cref="Point.Y" /> values are equal.
        /// </remarks>
        public override bool Equals(object obj)
        {
            Point p;

            // The is test also rejects null, so a null obj returns false.
            if (obj == null || !(obj is Point))
            {
                return false;
            }

            p = (Point) obj;

            return (X == p.X) && (Y == p.Y);
        }

        /// <summary>
        /// 	Returns a unique code for an object.
        /// </summary>
        /// <returns>
        /// 	A code for an object.
        /// </returns>
        /// <remarks>
        /// 	Calculates and returns a hash code for this object suitable for the hashing algorithms and for storage in hash tables.
        /// </remarks>
        public override int GetHashCode()
        {
            // Pairs X and Y in a triangular-number pattern, for example X=2, Y=3 gives sum 5 and
            // 5*6/2+2 = 17. Large values overflow silently unless checked arithmetic is on.
            var sum = X + Y;
            return (sum * (sum + 1) / 2 + X);
        }

        public override void SetValues(double xWidth, double yHeight)
        {
            // Math.Ceiling rounds towards positive infinity, so 2.1 becomes 3 and -2.9 becomes -2.
            // Values outside the Int32 range give an unspecified result when cast.
            X = (int) Math.Ceiling(xWidth);
            Y = (int) Math.Ceiling(yHeight);
        }

        /// <summary>
        /// 	Sets the coordinates of the <strong>Point</strong> object.
        /// </summary>
        /// <param name="xWidth">
        /// 	An value for the X-coordinate.
        /// </param>
        /// <param name="yHeight">
        /// 	A value for the Y-coordinate.
        /// </param>
        public void SetCoordinates(int xWidth, int yHeight)
        {
            X = xWidth;
            Y = yHeight;
        }

        /// <summary>
        /// 	Returns a string representation of this instance.
        /// </summary>
        /// <returns>
        /// 	A <see cref="string" />.
        /// </returns>
        /// <remarks>
        /// 	Holds the type name and both coordinates.
        /// </remarks>
        public override string ToString()
        {
            return string.Format("[{0}, x={1}, y={2}]", GetType().Name, X, Y);
        }

        /// <summary>
        /// 	Gets or sets the Y-coordinate value.
        /// </summary>
        /// <value>
        /// 	An <strong>Int32</strong> object.
        /// </value>
        /// <remarks>
        /// 	A value ranged from - 2,147,483,648 to 2,147,483,647.
        /// </remarks>
        public int Y {
            get
            {
                return y;
            }
            set
            {
                y = value;
            }
        }

        public override double YHeight {
            get
            {
                return Y;
            }
        }

        public Point Location {
            get
            {
                // Returns a new Point, so changing the result leaves this instance unchanged.
                return new Point(X, Y);
            }

            set
            {
                // Copies the coordinates only; the assigned Point is not kept, and a null value
                // throws.
                SetCoordinates(value.X, value.Y);
            }
        }

        /// <summary>
        /// 	Gets or sets the X-coordinate value.
        /// </summary>
        /// <value>
        /// 	An <strong>Int32</strong> object.
        /// </value>
        /// <remarks>
        /// 	A value ranged from - 2,147,483,648 to 2,147,483,647.
        /// </remarks>
        public int X {
            get
            {
                return x;
            }
            set
            {
                x = value;
            }
        }

        public override double XWidth {
            get
            {
                return X;
            }
        }
    }
}
