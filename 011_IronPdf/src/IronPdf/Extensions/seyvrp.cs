/*
 * Reads an archive's central listing from the end of a seekable stream. aydhpt scans backward for
 * the end record, and when wtpaxc is set it follows the locator to the extended record. It then
 * seeks to the listing start and yields each entry or end record that peahcf parses, stopping when
 * peahcf returns null. isZip64 is set during that pass and later passed to peahcf by aydhpv, which
 * reads one entry's local record at its offset, so aydhpt should run first.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seyvrp : seyvrx
	{
		internal seyvrp(string name, seyvqm settings) : base((seyvjy)seyvvw.vgnykc(1), name, settings)
		{
		}

		internal IEnumerable<seyvsm> aydhpt(Stream stream)
		{
			BinaryReader binaryReader = new BinaryReader(stream);
			seyvrp.FindSignature(stream, binaryReader, (uint)seyvvw.vgnykc(3080));
			seyvrz endRecord = new seyvrz();
			endRecord.yhkdss(binaryReader);
			if (endRecord.wtpaxc)
			{
				this.isZip64 = (seyvvw.vgnykc(1) != 0);
				seyvrp.FindSignature(stream, binaryReader, (uint)seyvvw.vgnykc(3083));
				seyvsk locator = new seyvsk();
				locator.yhkdss(binaryReader);
				stream.Seek(locator.ykobnh, SeekOrigin.Begin);
				// The locator's offset must land on the extended record's signature; any other
				// value throws seyvqn.
				if ((int)binaryReader.ReadUInt32() != seyvvw.vgnykc(3082))
				{
					throw new seyvqn(seyvvz.vgnykm("", 57553));
				}
				seyvsj extendedRecord = new seyvsj();
				extendedRecord.yhkdss(binaryReader);
				stream.Seek(extendedRecord.pkeyix, SeekOrigin.Begin);
			}
			else
			{
				stream.Seek((long)endRecord.wtpawy, SeekOrigin.Begin);
			}
			long current = stream.Position;
			for (;;)
			{
				// Restores the saved position on each pass, so reads that the caller makes on the
				// same stream between yields do not shift the next record.
				stream.Position = current;
				uint signature = binaryReader.ReadUInt32();
				seyvsm record = this.peahcf(signature, binaryReader, this.isZip64);
				current = stream.Position;
				if (record == null)
				{
					break;
				}
				seyvsa entry = record as seyvsa;
				if (entry != null)
				{
					// Marks the entry as having data only when redbmr is nonzero.
					entry.rgrsau = (ulong)entry.redbmr > (ulong)(long)seyvvw.vgnykc(0);
					yield return entry;
				}
				else
				{
					seyvrz end = record as seyvrz;
					if (end != null)
					{
						yield return end;
					}
				}
			}
			yield break;
		}

		/// <summary>
		/// Steps back one byte per attempt and reads a four-byte word at offset minus vgnykc(2)
		/// from the end. It throws seyvqn when that start would fall before the stream begins or
		/// when attempts exceed the limit.
		/// </summary>
		private static void FindSignature(Stream stream, BinaryReader reader, uint signature)
		{
			uint num = default(uint);
			long offset = seyvvw.vgnykc(0);
			int attempts = seyvvw.vgnykc(0);
			do
			{
				if (stream.Length + offset - seyvvw.vgnykc(2) < seyvvw.vgnykc(0))
				{
					throw new seyvqn(seyvvz.vgnykm("", 59912));
				}
				stream.Seek(offset - seyvvw.vgnykc(2), SeekOrigin.End);
				num = reader.ReadUInt32();
				offset -= seyvvw.vgnykc(1);
				attempts += seyvvw.vgnykc(1);
				if (attempts > seyvvw.vgnykc(240))
				{
					throw new seyvqn(seyvvz.vgnykm("", 61791));
				}
			}
			while (num != signature);
		}

		internal seyvsd aydhpv(Stream stream, seyvsa entry)
		{
			stream.Seek(entry.vwfrtp, SeekOrigin.Begin);
			BinaryReader binaryReader = new BinaryReader(stream);
			uint num = binaryReader.ReadUInt32();
			seyvsd seyvsd = this.peahcf(num, binaryReader, this.isZip64) as seyvsd;
			if (seyvsd == null)
			{
				// The record found at the entry's offset must parse as a seyvsd.
				throw new InvalidOperationException();
			}
			return seyvsd;
		}

		private const int BlockSize = 4096;

		private bool isZip64;
	}
}
