/*
 * Parses and rebuilds one binary key record. The record has a header of two leading uint fields, a
 * skipped int, two check bytes, a skipped ushort, two check words and a bit length, followed by
 * two byte fields read through cuqwut.qoqdrr. The byte constructor parses the record once into
 * private fields. khbfrf writes those fields back in the same order, and ToString renders that
 * rebuilt output through cuqwut.qoqdrp.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class cuqwur
	{
		private uint dmveer;

		private uint dmvees;

		private byte[] dmveet;

		private byte[] dmveeu;

		public byte[] kvfjmr => dmveet;
		public byte[] kvfjms => dmveeu;
		public cuqwur()
		{
		}
		public cuqwur(byte[] axl)
		{
			khbfre(new BinaryReader(new MemoryStream(axl)));
		}
		/// <summary>
		/// The first uint is stored without being checked; the fourth uint is the one compared
		/// against the constant. Input that ends early raises EndOfStreamException, which is an
		/// IOException, and is rethrown as InvalidOperationException.
		/// </summary>
		private void khbfre(BinaryReader axm)
		{
			try
			{
				dmveer = axm.ReadUInt32();
				dmvees = axm.ReadUInt32();
				axm.ReadInt32();
				if (axm.ReadByte() != curcik.emplcv(2))
				{
					throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 60406), curcik.emplcv(959)));
				}
				if (axm.ReadByte() != curcik.emplcv(3))
				{
					throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 57677), curcik.emplcv(960)));
				}
				axm.ReadUInt16();
				if ((int)axm.ReadUInt32() != curcik.emplcv(961))
				{
					throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 63582), curcik.emplcv(820)));
				}
				if ((int)axm.ReadUInt32() != curcik.emplcv(962))
				{
					throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 58154), curcik.emplcv(963)));
				}
				uint bitLength = axm.ReadUInt32();
				dmveeu = cuqwut.qoqdrr(axm, curcik.emplcv(14));
				// The byte count is the header bit length divided by a constant, so the size of
				// this field depends entirely on that header value.
				dmveet = cuqwut.qoqdrr(axm, (int)(bitLength / (uint)curcik.emplcv(5)));
			}
			catch (IOException ex)
			{
				throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 60420), curcik.emplcv(964)), ex);
			}
		}
		public byte[] khbfrf()
		{
			return khbfrg(dmveer, dmvees, dmveet, dmveeu);
		}
		/// <summary>
		/// Writes the layout that khbfre reads. axn fills both the first slot and the checked slot,
		/// so it is rejected up front unless it equals the constant that the reader later checks.
		/// </summary>
		internal static byte[] khbfrg(uint axn, uint axo, byte[] axp, byte[] axq)
		{
			if ((int)axn != curcik.emplcv(961))
			{
				throw new ArgumentException(cuqxfn.chvyre(curcin.empldf("", 63230), curcik.emplcv(350)));
			}
			MemoryStream memoryStream = new MemoryStream();
			BinaryWriter binaryWriter = new BinaryWriter(memoryStream);
			binaryWriter.Write(axn);
			binaryWriter.Write(axo);
			// The reader discards this size slot, so its value is never checked on a round trip.
			binaryWriter.Write(curcik.emplcv(55) + axp.Length);
			binaryWriter.Write((byte)curcik.emplcv(2));
			binaryWriter.Write((byte)curcik.emplcv(3));
			binaryWriter.Write((ushort)curcik.emplcv(0));
			binaryWriter.Write(axn);
			binaryWriter.Write((uint)curcik.emplcv(962));
			// The bit length is recomputed from axp, which reverses the division that khbfre
			// applies when parsing.
			binaryWriter.Write(axp.Length * curcik.emplcv(5));
			cuqwut.qoqdrs(binaryWriter, axq);
			cuqwut.qoqdrs(binaryWriter, axp);
			return memoryStream.ToArray();
		}
		public override string ToString()
		{
			return cuqwut.qoqdrp(khbfrf(), curcik.emplcv(0) != 0);
		}
	}
}
