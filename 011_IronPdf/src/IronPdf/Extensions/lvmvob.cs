using System;
using System.Linq;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Accepts several partial argument combinations. Which one is present decides the counts and
	/// which checks run.
	/// </summary>
	sealed internal class lvmvob : lvmvnj, IEquatable<lvmvob>
	{
		#region Private fields
		private readonly int sourceCount;
		private readonly int targetCount;
		private readonly lvmwvs? matrix;
		private readonly lvmwvw? background;
		private readonly lvmvoy resources;
		private readonly lvmvnj[] targets;
		private readonly lvmvnj[] parameters;
		private readonly lvmvnj[] sources;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public lvmvob(lvmvnj[] targets, float[,] matrix, float[] background, lvmvnj[] parameters, lvmvoy resources, lvmvnj[] sources)
			: this(targets, matrix, background, parameters, resources, sources, 0)
		{
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="targets">The second element list.</param>
		/// <param name="matrix">A 3x3 array containing the matrix values. Syntax is matrix[row, column].</param>
		/// <param name="background">Three values making up the background.</param>
		/// <param name="parameters">The parameter elements.</param>
		/// <param name="resources">The resources used by the elements.</param>
		/// <param name="sources">The first element list.</param>
		/// <param name="indirectReferenceNumber">The reference number for this object.</param>
		public lvmvob(lvmvnj[] targets, float[,] matrix, float[] background, lvmvnj[] parameters, lvmvoy resources, lvmvnj[] sources, uint indirectReferenceNumber)
			: base((uint)lvmxrj.dykfqh(2198), indirectReferenceNumber)
		{
			// All validation runs before any field is set. The form checks below read the
			// properties, so the fields must be assigned first.
			ValidateMatrixAndBackground(matrix, background);
			ValidateElements(sources, lvmxri.dykfqh(394336));
			ValidateElements(targets, lvmxri.dykfqh(394347));
			ValidateElements(parameters, lvmxri.dykfqh(394361));
			this.matrix = ToMatrix(matrix);
			this.background = ToBackground(background);
			this.sources = sources;
			this.targets = targets;
			this.parameters = parameters;
			this.resources = resources;

			// The forms are tried from most to least complete, so the first match wins. A full set
			// of arguments must never fall into the looser branches.
			if (IsComplete())
			{
				// In the complete form there must be exactly three targets and three parameters,
				// at least one source, and counts that agree with the resources.
				lvmvat.adsixg(Targets.Length == 3, lvmxri.dykfqh(394358), lvmxri.dykfqh(394319));
				lvmvat.adsixg(Parameters.Length == 3, lvmxri.dykfqh(394455), lvmxri.dykfqh(394412));
				lvmvat.adsixg<int>(Sources.Length, 1, lvmxrj.dykfqh(61), lvmxri.dykfqh(394479));
				sourceCount = sources.Length;
				targetCount = 3;
				lvmvat.adsixg(SourceCount == resources.fymqfq, lvmxri.dykfqh(394280), lvmxri.dykfqh(394468));
				lvmvat.adsixg(TargetCount == resources.fymqfr, lvmxri.dykfqh(394280), lvmxri.dykfqh(394301));
				return;
			}
			// Without resources or sources, both counts are fixed at three.
			if (IsMatrixForm())
			{
				lvmvat.adsixg(Targets.Length == 3, lvmxri.dykfqh(394358), lvmxri.dykfqh(394319));
				lvmvat.adsixg(Parameters.Length == 3, lvmxri.dykfqh(394455), lvmxri.dykfqh(394412));
				int count;
				targetCount = count = 3;
				sourceCount = count;
				return;
			}
			// Without matrix, background or parameters, the counts come from the lists themselves,
			// and each list needs at least one element.
			if (IsResourceForm())
			{
				lvmvat.adsixg<int>(Sources.Length, 1, lvmxrj.dykfqh(61), lvmxri.dykfqh(394479));
				lvmvat.adsixg<int>(Targets.Length, 1, lvmxrj.dykfqh(61), lvmxri.dykfqh(394358));
				sourceCount = sources.Length;
				targetCount = targets.Length;
				lvmvat.adsixg(SourceCount == resources.fymqfq, lvmxri.dykfqh(394280), lvmxri.dykfqh(394468));
				lvmvat.adsixg(TargetCount == resources.fymqfr, lvmxri.dykfqh(394280), lvmxri.dykfqh(394301));
				return;
			}
			// With only targets given, both counts equal the number of targets. For example, 4
			// targets give SourceCount = TargetCount = 4.
			if (HasTargets())
			{
				int count;
				targetCount = count = Targets.Length;
				sourceCount = count;
				return;
			}
			// Reached when targets is null, because every accepted form needs targets.
			throw new ArgumentException(lvmxri.dykfqh(394377));
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Gets the number of elements in the first list.
		/// </summary>
		public int SourceCount => sourceCount;

		/// <summary>
		/// Gets the number of elements in the second list.
		/// </summary>
		public int TargetCount => targetCount;

		/// <summary>
		/// Gets the transformation matrix, if any.
		/// </summary>
		public lvmwvs? Matrix => matrix;

		/// <summary>
		/// Gets the background values, if any.
		/// </summary>
		public lvmwvw? Background => background;

		/// <summary>
		/// Gets the resources used by the elements.
		/// </summary>
		public lvmvoy Resources => resources;

		/// <summary>
		/// Gets the second element list.
		/// </summary>
		public lvmvnj[] Targets => targets;

		/// <summary>
		/// Gets the parameter elements.
		/// </summary>
		public lvmvnj[] Parameters => parameters;

		/// <summary>
		/// Gets the first element list.
		/// </summary>
		public lvmvnj[] Sources => sources;
		#endregion

		#region Public methods
		/// <summary>
		/// Checks this instance for equality with another object.
		/// </summary>
		/// <param name="other">The object to compare with this instance.</param>
		/// <returns>True, if the instances are equal. False otherwise.</returns>
		public override bool Equals(lvmvnj other)
		{
			return Equals(other as lvmvob);
		}

		public bool Equals(lvmvob other)
		{
			if (other == null)
			{
				return false;
			}
			if (ReferenceEquals(this, other))
			{
				return true;
			}
			// The base comparison covers the members held by lvmvnj. The cheap count checks come
			// before the array comparisons.
			if (!base.Equals((lvmvnj)other) || SourceCount != other.SourceCount)
			{
				return false;
			}
			if (TargetCount != other.TargetCount)
			{
				return false;
			}
			// Matrix and background are nullable values, so two absent values compare equal.
			if (!Matrix.Equals(other.Matrix))
			{
				return false;
			}
			if (!Background.Equals(other.Background))
			{
				return false;
			}
			if (!object.Equals(Resources, other.Resources))
			{
				return false;
			}
			if (!ArraysEqual(Targets, other.Targets))
			{
				return false;
			}
			if (!ArraysEqual(Parameters, other.Parameters))
			{
				return false;
			}
			return ArraysEqual(Sources, other.Sources);
		}
		#endregion

		#region System.Object methods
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
			return Equals(obj as lvmvob);
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. </returns>
		public override int GetHashCode()
		{
			lvmvaq hash = default(lvmvaq);
			hash.Add<uint>(frsioy);
			hash.Add<int>(SourceCount);
			hash.Add<int>(TargetCount);
			hash.Add<lvmwvs?>(Matrix);
			hash.Add<lvmwvw?>(Background);
			hash.Add<lvmvoy>(Resources);
			AddElements(ref hash, Targets);
			AddElements(ref hash, Parameters);
			AddElements(ref hash, Sources);
			return hash.awts();
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Two null arrays are equal, while one null and one non-null are not. Otherwise elements
		/// are compared in order, so the same elements in a different order compare unequal.
		/// </summary>
		private static bool ArraysEqual(lvmvnj[] first, lvmvnj[] second)
		{
			if (first == null && second == null)
			{
				return true;
			}
			if (first == null || second == null)
			{
				return false;
			}
			return first.SequenceEqual(second);
		}

		private static void AddElements(ref lvmvaq hash, lvmvnj[] items)
		{
			if (items != null)
			{
				foreach (lvmvnj item in items)
				{
					hash.Add<lvmvnj>(item);
				}
			}
		}

		/// <summary>
		/// Needs every optional argument present. The matrix and parameter checks are what set it
		/// apart from the resource form.
		/// </summary>
		private bool IsComplete()
		{
			return Targets != null
				&& Matrix.HasValue
				&& Background.HasValue
				&& Parameters != null
				&& Resources != null
				&& Sources != null;
		}

		private bool IsMatrixForm()
		{
			return Targets != null
				&& Matrix.HasValue
				&& Background.HasValue
				&& Parameters != null;
		}

		private bool IsResourceForm()
		{
			return Targets != null
				&& Resources != null
				&& Sources != null;
		}

		private bool HasTargets()
		{
			return Targets != null;
		}

		/// <summary>
		/// A null list is allowed here. Whether it may be null is decided later by the form checks.
		/// Each element must be an lvmvoh or an lvmvnv.
		/// </summary>
		private void ValidateElements(lvmvnj[] elements, string name)
		{
			if (elements != null)
			{
				lvmvat.adsixh(elements.Any(element => !(element is lvmvoh) && !(element is lvmvnv)), lvmxri.dykfqh(394597), lvmxri.dykfqh(394592));
			}
		}

		/// <summary>
		/// Each argument is checked only when given. Background needs exactly three values and
		/// matrix must be 3x3, because the conversions index those positions directly.
		/// </summary>
		private void ValidateMatrixAndBackground(float[,] matrix, float[] background)
		{
			if (background != null)
			{
				lvmvat.adsixg(background.Length == 3, lvmxri.dykfqh(394548), lvmxri.dykfqh(394510));
			}
			if (matrix == null)
			{
				return;
			}
			lvmvat.adsixg(matrix.GetLength(0) == 3 && matrix.GetLength(1) == 3, lvmxri.dykfqh(394729), lvmxri.dykfqh(394723));
		}

		private lvmwvw? ToBackground(float[] values)
		{
			if (values == null)
			{
				return null;
			}
			return new lvmwvw(values[0], values[1], values[2]);
		}

		/// <summary>
		/// Builds the same 4x4 expansion as lvmvoa, and returns null when no matrix is given.
		/// </summary>
		private lvmwvs? ToMatrix(float[,] values)
		{
			if (values == null)
			{
				return null;
			}
			return new lvmwvs(values[0, 0], values[0, 1], values[0, 2], 0f, values[1, 0], values[1, 1], values[1, 2], 0f, values[2, 0], values[2, 1], values[2, 2], 0f, 0f, 0f, 0f, 1f);
		}
		#endregion
	}
}
