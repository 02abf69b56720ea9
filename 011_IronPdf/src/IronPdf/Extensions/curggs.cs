/*
 * Two sealed subclasses of curcgy each pass a type code to the base constructor and override
 * sgvfcy to fill their properties from a curbwi reader. curcgd reads four fixed-width fields,
 * while curcge sets a flag word and then reads only the optional fields whose bits are set.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class curcgd : curcgy
	{
		#region Fields / Properties

		internal short sjlfje { get; private set; }

        internal byte sjlfjf { get; private set; }

        internal byte sjlfjg { get; private set; }

        internal short sjlfjh { get; private set; }

        #endregion

        #region Constructors

        protected curcgd(curcgy parent, curcft info) : base(parent, info, (curcgh)(byte)curcik.emplcv(27))
		{
			if(ooxwfi)
			{
				throw new curcdr(curcin.empldf("", 61206));
			}
		}

		#endregion

        #region Methods

        protected override void sgvfcy(curbwi reader)
		{
			sjlfje = reader.ReadInt16();
			sjlfjf = reader.ReadByte();
			// Stream order puts sjlfjh before sjlfjg, unlike declaration order; swapping these
			// reads would misalign the bytes.
			sjlfjh = reader.ReadInt16();
			sjlfjg = reader.ReadByte();
		}

		#endregion
	}

	internal sealed class curcge : curcgy
	{
		#region Constructors

		public curcge(curcgy parent, curcft info) : base(parent, info, (curcgh)(byte)curcik.emplcv(15))
		{
		}
		#endregion

		#region Fields/Properties

		internal int? cnsjle { get; private set; }

        internal short? cnsjlf { get; private set; }

        #endregion

		#region Methods

		protected override void sgvfcy(curbwi reader)
		{
			// In this branch Flags come from the reader and no optional fields are read, so both
			// stay null.
			if (ooxwfi)
			{
				Flags = reader.frbscx(curcik.emplcv(4));
				return;
			}

			Flags = ooxwfl;

			// cnsjle must be read before cnsjlf to follow stream order.
			if (HasFlag((ushort)curcik.emplcv(3)))
			{
				cnsjle = reader.ReadInt32();
			}

			if (HasFlag((ushort)curcik.emplcv(5)))
			{
				cnsjlf = reader.ReadInt16();
			}
		}

        private ushort Flags { get; set; }

        /// <summary>
        /// True only when every bit of flag is set: with Flags 0b0110, flag 0b0010 passes but
        /// 0b1010 fails.
        /// </summary>
        private bool HasFlag(ushort flag) => (Flags & flag) == flag;

        #endregion
	}
}
