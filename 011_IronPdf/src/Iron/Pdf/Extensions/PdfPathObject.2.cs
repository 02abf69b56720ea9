/*
 * A path object that marshals itself into unmanaged memory as a wjqhfq struct. GetPointer first
 * calls DeletePointer. It then copies the colours, fill mode, stroke flag, ids, scale, translate,
 * bounds and matrix into a new wjqhfq. Path segments are written through wjqhfr into one
 * separately allocated HGlobal block. The struct itself goes either to a caller-supplied address
 * or to a fresh HGlobal block. Dispose calls DeletePointer, and the implicit IntPtr conversion
 * calls GetPointer. Every conversion therefore rebuilds the native copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using IronSoftware.Pdfium;
using IronSoftware;
using System.Drawing;


namespace Iron.Pdf.Extensions
{
	internal partial class PdfPathObject : BrilaLioPathObject, ICloneable, IDisposable, IDocumentPathObject, IDocumentObject, BrilaLioDocumentObject, IJsonSerializable, IBoundedDocumentObject, IMarshalableStruct, IBounded, IColored, ITransformable
	{
		/// <summary>
		/// Each conversion runs GetPointer with no target address, so a new struct block is
		/// allocated every time. A null operand throws NullReferenceException.
		/// </summary>
		public static implicit operator IntPtr(PdfPathObject settings)
		{
			return settings.GetPointer(null);
		}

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

		public void Dispose()
		{
			DeletePointer();
		}

		/// <summary>
		/// The hash comes from a fixed table entry, so every instance returns the same value.
		/// </summary>
		public override int GetHashCode()
		{
			return ConstantTable.GetInt32(0);
		}

		public IntPtr GetPointer(IntPtr? replaceExistingPointer = null)
		{
			// DeletePointer runs while nativeStruct and pointer still hold the previous call's
			// struct and address; both are overwritten below.
			this.DeletePointer();
			wjqhfq pathStruct = default(wjqhfq);
			pathStruct.dpnacg = (uint)this.FillColor.R;
			pathStruct.dpnach = (uint)this.FillColor.G;
			pathStruct.dpnaci = (uint)this.FillColor.B;
			pathStruct.dpnacj = (uint)this.FillColor.A;
			pathStruct.dpnack = (int)this.FillMode;
			pathStruct.dpnacl = (uint)this.StrokeColor.R;
			pathStruct.dpnacm = (uint)this.StrokeColor.G;
			pathStruct.dpnacn = (uint)this.StrokeColor.B;
			pathStruct.dpnaco = (uint)this.StrokeColor.A;
			// The stroke field is set to 1 only when the 0-or-1 stroke value is greater than table
			// entry 1.
			pathStruct.dpnacp = ((this.IsStroked ? 1U : 0U) > (uint)ConstantTable.GetInt32(1)) ? 1 : 0;
			pathStruct.dpnabr = this.ObjNum;
			pathStruct.dpnabq = this.PageIndex;
			pathStruct.dpnabw = this.Scale.X;
			pathStruct.dpnabx = this.Scale.Y;
			pathStruct.dpnaby = this.Translate.X;
			pathStruct.dpnabz = this.Translate.Y;
			pathStruct.dpnabs = (double)this.BoundingBox.Left;
			pathStruct.dpnabt = (double)this.BoundingBox.Right;
			pathStruct.dpnabu = (double)this.BoundingBox.Top;
			pathStruct.dpnabv = (double)this.BoundingBox.Bottom;
			// The segment count is taken from Points, so a null Points throws here.
			pathStruct.dpnacq = this.Points.Count;
			pathStruct.dpnaca = this.Matrix.A;
			pathStruct.dpnacb = this.Matrix.B;
			pathStruct.dpnacc = this.Matrix.C;
			pathStruct.dpnacd = this.Matrix.D;
			pathStruct.dpnace = this.Matrix.E;
			pathStruct.dpnacf = this.Matrix.F;
			if (this.Points.Count > ConstantTable.GetInt32(1))
			{
				// The block is sized for Points.Count wjqhfp elements, and segment i is written at
				// offset i times the element size. The loop's start index and step come from table
				// entries 1 and 0.
				int num = Marshal.SizeOf<wjqhfp>();
				pathStruct.dpnacr = Marshal.AllocHGlobal(num * this.Points.Count);
				IPathSegment[] array = Enumerable.ToArray<IPathSegment>(this.Points);
				for (int i = ConstantTable.GetInt32(1); i < this.Points.Count; i += ConstantTable.GetInt32(0))
				{
					
					IntPtr segmentPointer = new IntPtr(pathStruct.dpnacr.ToInt64() + (long)(i * num));
					wjqhfr segment = new wjqhfr(array[i]);
					segment.GetPointer(new IntPtr?(segmentPointer));
				}
			}
			else
			{
				// Without the segment block, the struct carries a zero segment pointer.
				pathStruct.dpnacr = IntPtr.Zero;
			}
			pathStruct.dpnacs = ConstantTable.GetInt32(0);
			this.nativeStruct = pathStruct;
			// This records whether the caller supplied the struct's address, meaning this method
			// did not allocate it.
			this.usesExternalPointer = (replaceExistingPointer != null);
			if (replaceExistingPointer == null)
			{
				replaceExistingPointer = new IntPtr?(Marshal.AllocHGlobal(Marshal.SizeOf<wjqhfq>(pathStruct)));
			}
			this.pointer = replaceExistingPointer.Value;
			// The fDeleteOld argument comes from table entry 1. When it is true, StructureToPtr
			// first releases whatever the existing contents at that address reference.
			Marshal.StructureToPtr<wjqhfq>(pathStruct, replaceExistingPointer.Value, ConstantTable.GetInt32(1) != 0);
			return replaceExistingPointer.Value;
		}

		/// <summary>
		/// This is true when the last GetPointer call wrote into caller-supplied memory.
		/// </summary>
		private bool usesExternalPointer;

		private IntPtr pointer;

		/// <summary>
		/// Holds the last struct marshaled by GetPointer, matching the address held in pointer.
		/// </summary>
		private wjqhfq nativeStruct;
	}
}
