using System;
using System.Linq;

namespace IronPdf.Extensions
{
	sealed internal partial class lvmvoa : lvmvnj, IEquatable<lvmvoa>
	{
		#region Static members
		/// <summary>
		/// Shared fallback matrix used by the constructors that take no matrix argument.
		/// </summary>
		private static readonly float[,] DefaultMatrix;
		#endregion

		#region Private fields
		private readonly lvmwvs matrix;
		private readonly lvmvpb[] sources;
		private readonly lvmvoy resources;
		private readonly lvmvpb[] targets;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance using the default matrix.
		/// </summary>
		public lvmvoa(lvmvpb[] sources, lvmvoy resources, lvmvpb[] targets)
			: this(DefaultMatrix, sources, resources, targets, 0)
		{
		}

		/// <summary>
		/// Initializes a new instance using the default matrix and the given reference number.
		/// </summary>
		public lvmvoa(lvmvpb[] sources, lvmvoy resources, lvmvpb[] targets, uint indirectReferenceNumber)
			: this(DefaultMatrix, sources, resources, targets, indirectReferenceNumber)
		{
		}

		/// <summary>
		/// Initializes a new instance with the given matrix.
		/// </summary>
		public lvmvoa(float[,] matrix, lvmvpb[] sources, lvmvoy resources, lvmvpb[] targets)
			: this(matrix, sources, resources, targets, 0)
		{
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="matrix">A 3x3 array containing the matrix values. Syntax is matrix[row, column].</param>
		/// <param name="sources">The first element list.</param>
		/// <param name="resources">The resources used by the elements.</param>
		/// <param name="targets">The second element list.</param>
		/// <param name="indirectReferenceNumber">The reference number for this object.</param>
		public lvmvoa(float[,] matrix, lvmvpb[] sources, lvmvoy resources, lvmvpb[] targets, uint indirectReferenceNumber)
			: base((uint)lvmxrj.dykfqh(2200), indirectReferenceNumber)
		{
			// The null check must run before the dimension check, which calls GetLength on the
			// matrix.
			lvmvat.adsixg<float[,]>(matrix, lvmxri.dykfqh(393858));
			// Only a 3x3 array is accepted; CreateMatrix reads indices 0 to 2 in both dimensions
			// and would fail on anything smaller.
			lvmvat.adsixg(matrix.GetLength(0) == 3 && matrix.GetLength(1) == 3, lvmxri.dykfqh(393858), lvmxri.dykfqh(393883));

			// The matrix is converted before the element lists are checked, so a bad matrix is
			// reported before a missing list.
			this.matrix = CreateMatrix(matrix);
			if (sources == null)
			{
				throw new ArgumentNullException(lvmxri.dykfqh(394061));
			}
			this.sources = sources;
			if (resources == null)
			{
				throw new ArgumentNullException(lvmxri.dykfqh(394049));
			}
			this.resources = resources;
			if (targets == null)
			{
				throw new ArgumentNullException(lvmxri.dykfqh(394074));
			}
			this.targets = targets;
			// The resource set's counts must match the list lengths. SourceCount reads the field
			// set just above, so these checks must follow the assignments.
			lvmvat.adsixg(SourceCount == resources.fymqfq, lvmxri.dykfqh(394049), lvmxri.dykfqh(394025));
			lvmvat.adsixg(TargetCount == resources.fymqfr, lvmxri.dykfqh(394049), lvmxri.dykfqh(394008));
			// Every element in both lists must have a wymghx of the same fixed length. An empty
			// list passes, because Any returns false when there are no elements.
			lvmvat.adsixh(sources.Any(element => element.wymghx.Length != lvmxrj.dykfqh(15)), lvmxri.dykfqh(394061), lvmxri.dykfqh(394186));
			lvmvat.adsixh(targets.Any(element => element.wymghx.Length != lvmxrj.dykfqh(15)), lvmxri.dykfqh(394074), lvmxri.dykfqh(394171));
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Gets the number of elements in the first list.
		/// </summary>
		public int SourceCount => Sources.Length;

		/// <summary>
		/// Gets the number of elements in the second list.
		/// </summary>
		public int TargetCount => Targets.Length;

		/// <summary>
		/// Gets the transformation matrix.
		/// </summary>
		public lvmwvs Matrix => matrix;

		/// <summary>
		/// Gets the first element list.
		/// </summary>
		public lvmvpb[] Sources => sources;

		/// <summary>
		/// Gets the resources used by the elements.
		/// </summary>
		public lvmvoy Resources => resources;

		/// <summary>
		/// Gets the second element list.
		/// </summary>
		public lvmvpb[] Targets => targets;
		#endregion

		#region Public methods
		/// <summary>
		/// Checks this instance for equality with another object.
		/// </summary>
		/// <param name="other">The object to compare with this instance.</param>
		/// <returns>True, if the instances are equal. False otherwise.</returns>
		public override bool Equals(lvmvnj other)
		{
			// Any object that is not an lvmvoa, including null, compares unequal.
			lvmvoa pattern = other as lvmvoa;
			return pattern != null && Equals(pattern);
		}

		/// <summary>
		/// Checks this instance for equality with another object.
		/// </summary>
		/// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="T:System.Object" /> is equal to the current
		///   <see cref="T:System.Object" />; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			lvmvoa pattern = obj as lvmvoa;
			return pattern != null && Equals(pattern);
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. </returns>
		public override int GetHashCode()
		{
			// The hash uses the same members the equality check compares, so equal instances hash
			// alike.
			return lvmvaq.fehwjm<uint, lvmwvs, lvmvpb[], lvmvoy, lvmvpb[]>(frsioy, Matrix, Sources, Resources, Targets);
		}
		#endregion

		#region Private methods
		/// <summary>
		/// The 3x3 input goes into the upper-left block of a 4x4 matrix with a zero last column and
		/// a bottom row of 0,0,0,1. For example, rows (1,0,0),(0,1,0),(5,7,1) become
		/// (1,0,0,0),(0,1,0,0),(5,7,1,0),(0,0,0,1).
		/// </summary>
		private lvmwvs CreateMatrix(float[,] values)
		{
			return new lvmwvs(values[0, 0], values[0, 1], values[0, 2], 0f, values[1, 0], values[1, 1], values[1, 2], 0f, values[2, 0], values[2, 1], values[2, 2], 0f, 0f, 0f, 0f, 1f);
		}
		#endregion
	}
}
