/*
 * Holds one ywnetj value and two ywneud parts, and passes the parts through CloneOrNull on every
 * get and set. yiekcx checks a ywnetj against whichever of the three fields are set, and Clone
 * builds a copy through the private constructor.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class ywneuc : ywnety, ICloneable
	{
		private ywnetj mainValue;
		private ywneud firstPart;
		private ywneud secondPart;

		private static ywneud CloneOrNull(ywneud source)
		{
			if (source != null)
			{
				return (ywneud)source.Clone();
			}
			return null;
		}

		public ywneuc()
		{
		}

		/// <summary>
		/// Reads through the properties, so both parts are cloned again while mainValue is copied
		/// by reference.
		/// </summary>
		private ywneuc(ywneuc other)
		{
			this.mainValue = other.qghikx;
			this.firstPart = other.qghiky;
			this.secondPart = other.qghikz;
		}

		public ywnetj qghikx
		{
			get
			{
				return this.mainValue;
			}
			set
			{
				this.mainValue = value;
			}
		}

		public ywneud qghiky
		{
			get
			{
				return CloneOrNull(this.firstPart);
			}
			set
			{
				this.firstPart = CloneOrNull(value);
			}
		}

		public ywneud qghikz
		{
			get
			{
				return CloneOrNull(this.secondPart);
			}
			set
			{
				this.secondPart = CloneOrNull(value);
			}
		}

		/// <summary>
		/// A null obj throws, and any obj that is not a ywnetj returns early. mainValue is compared
		/// with the whole object, while firstPart and secondPart are matched against its pjwpmp and
		/// pjwpmq. Null fields skip their test, so an empty instance reaches the final return for
		/// any ywnetj.
		/// </summary>
		public bool yiekcx(object obj)
		{
			if (obj == null)
			{
				throw new ArgumentNullException(ywnjqk.llstbl("\uF694\uF699\uF691", 63096));
			}
			ywnetj other = obj as ywnetj;
			if (other == null)
			{
				return ywnjqh.llstbb(0) != 0;
			}
			if (this.mainValue != null && !this.mainValue.Equals((object)other))
			{
				return ywnjqh.llstbb(0) != 0;
			}
			if (this.firstPart != null && !this.firstPart.yiekcx(other.pjwpmp))
			{
				return ywnjqh.llstbb(0) != 0;
			}
			if (this.secondPart != null && !this.secondPart.yiekcx(other.pjwpmq))
			{
				return ywnjqh.llstbb(0) != 0;
			}
			return ywnjqh.llstbb(1) != 0;
		}

		public object Clone()
		{
			return new ywneuc(this);
		}
	}
}
