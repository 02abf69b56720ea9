/*
 * Builds a colour profile object from raw bytes, a stream or a file path, and reports how many
 * colour components it declares. The path and stream overloads funnel into the byte-array
 * overload, which rejects input whose fixed header bytes do not match and looks up the component
 * count in a static table. The stream overload reads the header first, takes the total size from
 * it, and then reads exactly that many bytes.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal class IccProfile
	{
		protected byte[] profileData;
		protected int numComponents;

		/// <summary>
		/// Maps a string key to a boxed int component count; it is filled once in the static
		/// constructor and only read afterwards.
		/// </summary>
		private static readonly Hashtable componentCounts;

		static IccProfile()
		{
			componentCounts = new Hashtable();
			componentCounts[jydelf.pobmof(300428)] = jydelg.pobmof(3);
			componentCounts[jydelf.pobmof(300423)] = jydelg.pobmof(3);
			componentCounts[jydelf.pobmof(300418)] = jydelg.pobmof(3);
			componentCounts[jydelf.pobmof(300445)] = jydelg.pobmof(2);
			componentCounts[jydelf.pobmof(300440)] = jydelg.pobmof(3);
			componentCounts[jydelf.pobmof(300435)] = jydelg.pobmof(13);
			componentCounts[jydelf.pobmof(300526)] = jydelg.pobmof(76);
			componentCounts[jydelf.pobmof(300521)] = jydelg.pobmof(77);
			componentCounts[jydelf.pobmof(300516)] = jydelg.pobmof(3);
			componentCounts[jydelf.pobmof(300543)] = jydelg.pobmof(3);
			componentCounts[jydelf.pobmof(300538)] = jydelg.pobmof(26);
			componentCounts[jydelf.pobmof(300533)] = jydelg.pobmof(32);
			componentCounts[jydelf.pobmof(300528)] = jydelg.pobmof(3);
			componentCounts[jydelf.pobmof(300491)] = jydelg.pobmof(3);
			componentCounts[jydelf.pobmof(300486)] = jydelg.pobmof(31);
			componentCounts[jydelf.pobmof(300481)] = jydelg.pobmof(14);
			componentCounts[jydelf.pobmof(300508)] = jydelg.pobmof(33);
			componentCounts[jydelf.pobmof(300503)] = jydelg.pobmof(4);
			componentCounts[jydelf.pobmof(300498)] = jydelg.pobmof(74);
			componentCounts[jydelf.pobmof(300333)] = jydelg.pobmof(75);
			componentCounts[jydelf.pobmof(300328)] = jydelg.pobmof(3);
			componentCounts[jydelf.pobmof(300323)] = jydelg.pobmof(13);
			componentCounts[jydelf.pobmof(300350)] = jydelg.pobmof(1);
			componentCounts[jydelf.pobmof(300345)] = jydelg.pobmof(3);
			componentCounts[jydelf.pobmof(300340)] = jydelg.pobmof(44);
		}

		protected IccProfile()
		{
		}

		public byte[] Data => this.profileData;
		public int NumComponents => this.numComponents;

		public static IccProfile GetInstance(byte[] data)
		{
			// The length check must come first so that the indexed byte tests cannot run past the
			// end of a short array.
			if (data.Length < jydelg.pobmof(64) ||
				data[jydelg.pobmof(93)] != jydelg.pobmof(144) ||
				data[jydelg.pobmof(94)] != jydelg.pobmof(146) ||
				data[jydelg.pobmof(95)] != jydelg.pobmof(159) ||
				data[jydelg.pobmof(41)] != jydelg.pobmof(156))
			{
				throw new ArgumentException(jydelf.pobmof(300303));
			}

			var profile = new IccProfile { profileData = data };

			// The key is the ASCII text of a fixed slice of the header; a Hashtable returns null
			// for a missing key.
			var count = componentCounts[Encoding.ASCII.GetString(data, jydelg.pobmof(35), jydelg.pobmof(13))];
			// An unrecognised key leaves the profile with zero components rather than throwing.
			profile.numComponents = (count == null) ? jydelg.pobmof(0) : (int) count;
			return profile;
		}

		public static IccProfile GetInstance(Stream stream)
		{
			int remaining, offset;
			byte[] data;

			var header = new byte[jydelg.pobmof(64)];

			remaining = header.Length;
			offset = jydelg.pobmof(0);
			// Stream.Read may return fewer bytes than requested, so the loop keeps reading until
			// the header is full; a read of zero or less means the stream ended early.
			while (remaining > jydelg.pobmof(0))
			{
				var read = stream.Read(header, offset, remaining);
				if (read <= jydelg.pobmof(0))
					throw new ArgumentException(jydelf.pobmof(300315));
				remaining -= read;
				offset += read;
			}

			if (!(header[jydelg.pobmof(93)] == jydelg.pobmof(144) && header[jydelg.pobmof(94)] == jydelg.pobmof(146) &&
				  header[jydelg.pobmof(95)] == jydelg.pobmof(159) && header[jydelg.pobmof(41)] == jydelg.pobmof(156)))
				throw new ArgumentException(jydelf.pobmof(300315));

			// Combines the first four header bytes, each masked and shifted, into the declared
			// total size of the profile, header included.
			remaining = ((header[jydelg.pobmof(0)] & jydelg.pobmof(25)) << jydelg.pobmof(84)) |
				((header[jydelg.pobmof(1)] & jydelg.pobmof(25)) << jydelg.pobmof(35)) |
				((header[jydelg.pobmof(2)] & jydelg.pobmof(25)) << jydelg.pobmof(4)) |
				(header[jydelg.pobmof(3)] & jydelg.pobmof(25));

			// A declared size smaller than the header cannot hold a valid profile.
			if (remaining < header.Length)
				throw new ArgumentException(jydelf.pobmof(300315));

			remaining -= header.Length;
			using (var buffer = new MemoryStream())
			{
				buffer.Write(header, jydelg.pobmof(0), header.Length);
				// The buffer is capped, so a large remainder such as 200000 bytes is read in
				// pieces of at most 81920; a remainder of zero gives an empty buffer and skips the
				// loop.
				var chunk = new byte[Math.Min(remaining, 81920)];

				while (remaining > jydelg.pobmof(0))
				{
					var read = stream.Read(chunk, jydelg.pobmof(0), Math.Min(remaining, chunk.Length));
					if (read <= jydelg.pobmof(0))
						throw new ArgumentException(jydelf.pobmof(300315));
					buffer.Write(chunk, jydelg.pobmof(0), read);
					remaining -= read;
				}

				data = buffer.ToArray();
			}

			// The assembled bytes pass through the byte-array overload, which checks them again
			// and sets the component count.
			return GetInstance(data);
		}

		public static IccProfile GetInstance(string path)
		{
			var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
			var profile = GetInstance(stream);
			stream.Dispose();
			return profile;
		}
	}
}
