/*
 * Holds the properties of one path object: colours, fill mode, stroke flag, object and page
 * numbers, geometry, matrix and segments. GetPointer flattens them into an xyqoil value written to
 * unmanaged memory, with the segments written to a second unmanaged block that the value points
 * to. GetPointer calls DeletePointer before building anything, and Dispose also calls
 * DeletePointer, so memory from the latest call is tied to the next call or to disposal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Pdfium;

namespace Iron.Pdf.Extensions
{
	internal partial class NativePathObject : BrilaLioPathObject, BrilaLioDocumentObject, IDocumentObject, IDocumentPathObject, IBounded, IColored, ITransformable, IJsonSerializable, IMarshalableStruct, IDisposable
	{
        #region Properties

		public BrilaLioClient Client { get; set; }

		public IDocumentId DocumentId { get; set; }

		public PathFillModes FillMode { get; set; }

		public bool IsStroked { get; set; }

		public uint ObjNum { get; set; }

		public uint PageIndex { get; set; }

		public IReadOnlyCollection<IPathSegment> Points { get; set; }

		public RectangleF BoundingBox { get; set; }

		public PointF Scale { get; set; }

		public PointF Translate { get; set; }

		public MatrixStruct Matrix { get; set; }

		public Color FillColor { get; set; }

		public Color StrokeColor { get; set; }
		#endregion

		#region ResourceManagment

		private xyqoil _StructPointer;
		private bool _IsAllocated;
		private IntPtr _Pointer;

        /// <summary>
        /// Deallocates memory when the pointer <see cref="GetPointer(nint?)" /> memory is no 
        /// longer required.
        /// </summary>
        public void Dispose() => DeletePointer();
        #endregion

        #region Conversion
        /// <summary>
        /// Every instance returns the same table constant, so hash-based collections put all of
        /// them in one bucket.
        /// </summary>
        public override int GetHashCode()
		{
			return ConstantTable.GetInt32(0);
		}

		/// <summary>
		/// Each conversion calls GetPointer with no existing pointer, so it calls DeletePointer and
		/// then allocates new unmanaged memory.
		/// </summary>
		public static implicit operator IntPtr(NativePathObject settings)
		{
			return settings.GetPointer();
		}

		public IntPtr GetPointer(IntPtr? existingPointer = null)
		{
			DeletePointer();

			xyqoil _StructPointer = default;
			
			_StructPointer.ufbqsg = FillColor.R;
			_StructPointer.ufbqsh = FillColor.G;
			_StructPointer.ufbqsi = FillColor.B;
			_StructPointer.ufbqsj = FillColor.A;
			_StructPointer.ufbqsk = (int)FillMode;
			_StructPointer.ufbqsl = StrokeColor.R;
			_StructPointer.ufbqsm = StrokeColor.G;
			_StructPointer.ufbqsn = StrokeColor.B;
			_StructPointer.ufbqso = StrokeColor.A;
			_StructPointer.ufbqsp = (uint)(IsStroked ? 1 : 0) > (uint)ConstantTable.GetInt32(1) ? 1 : 0;
			_StructPointer.ufbqrr = ObjNum;
			_StructPointer.ufbqrq = PageIndex;
			_StructPointer.ufbqrw = Scale.X;
			_StructPointer.ufbqrx = Scale.Y;
			_StructPointer.ufbqry = Translate.X;
			_StructPointer.ufbqrz = Translate.Y;
			_StructPointer.ufbqrs = BoundingBox.Left;
			_StructPointer.ufbqrt = BoundingBox.Right;
			_StructPointer.ufbqru = BoundingBox.Top;
			_StructPointer.ufbqrv = BoundingBox.Bottom;
			// Throws NullReferenceException if Points was never set.
			_StructPointer.ufbqsq = Points.Count;
			_StructPointer.ufbqsa = Matrix.A;
			_StructPointer.ufbqsb = Matrix.B;
			_StructPointer.ufbqsc = Matrix.C;
			_StructPointer.ufbqsd = Matrix.D;
			_StructPointer.ufbqse = Matrix.E;
			_StructPointer.ufbqsf = Matrix.F;

            if (Points.Count > ConstantTable.GetInt32(1))
			{
				// Segments go into one contiguous AllocHGlobal block of size bytes per segment,
				// and segment i is written at the base plus i times size. With a 16-byte segment,
				// i = 3 lands at offset 48.
				int size = Marshal.SizeOf<xyqoik>();
				_StructPointer.ufbqsr = Marshal.AllocHGlobal(size * Points.Count);
				// Copied to an array because IReadOnlyCollection has no indexer.
				IPathSegment[] res = Points.ToArray();
				for (int i = ConstantTable.GetInt32(1); i < Points.Count; i += ConstantTable.GetInt32(0))
				{
					IntPtr currentPointPointer = new IntPtr(_StructPointer.ufbqsr.ToInt64() + i * size);
					xyqoim pixelspointc = new xyqoim(res[i]);
					pixelspointc.GetPointer(currentPointPointer);
				}
			}
			else
			{
				_StructPointer.ufbqsr = IntPtr.Zero;
			}
			_StructPointer.ufbqss = ConstantTable.GetInt32(0);

			this._StructPointer = _StructPointer;
            _IsAllocated = existingPointer.HasValue;
			// With a caller-supplied pointer, the struct is written there and no new memory is
			// allocated. Otherwise a block sized for xyqoil is allocated.
			if (!existingPointer.HasValue)
            {
#pragma warning disable
				existingPointer = Marshal.AllocHGlobal(Marshal.SizeOf<xyqoil>(_StructPointer));
#pragma warning restore
			}
			
			_Pointer = existingPointer.Value;
			Marshal.StructureToPtr(_StructPointer, existingPointer.Value, ConstantTable.GetInt32(1) != 0);

			return existingPointer.Value;
		}
        #endregion
    }
}
