/*
 * Wraps a Stream and reads small record fields from it one byte at a time, counting requested
 * bytes in Position. ReadColor builds on ReadByte, and ReadShort builds on ReadWord. ReadWord
 * reads the stream directly and updates Position itself, and Skip advances both the count and the
 * stream. Position is raised before each read, so it grows even when the stream has no more data.
 */
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal class MetaStreamReader
	{
		private readonly System.IO.Stream stream;

		/// <summary>
		/// Counts bytes requested from this reader, not bytes the stream actually delivered.
		/// </summary>
		private int position;

		public MetaStreamReader(System.IO.Stream input)
		{
			this.stream = input;
		}

		public int ReadByte()
		{
			this.Position = this.Position + ubepde.sqfaer(1);
			// Stream.ReadByte returns -1 at the end of the stream, and the mask is applied to that
			// result as well.
			return this.stream.ReadByte() & ubepde.sqfaer(27);
		}

		public ubenxc ReadColor()
		{
			int red = this.ReadByte();
			int green = this.ReadByte();
			int blue = this.ReadByte();
			// The fourth byte is read and discarded so that the reader ends past the whole
			// four-byte color.
			this.ReadByte();
			return new ubenxc(red, green, blue);
		}

		public int ReadShort()
		{
			int value = this.ReadWord();
			// Words above the compared limit have a fixed amount subtracted; smaller words pass
			// through unchanged.
			if (value > ubepde.sqfaer(199))
			{
				value = value - ubepde.sqfaer(219);
			}
			return value;
		}

		/// <summary>
		/// Builds a two-byte value with the first byte read as the low part; Position is advanced
		/// before either read happens.
		/// </summary>
		public int ReadWord()
		{
			int low = 0;
			this.Position = this.Position + ubepde.sqfaer(2);
			int branch = 0;
			int route = 0;
			int selector = 0;
			int step = 10;
			while (true)
			{
				switch (step)
				{
					case 0:
					{
						branch ^= ubepde.sqfaer(982);
						step = 7;
						break;
					}
					case 1:
					{
						route ^= ubepde.sqfaer(986);
						step = 4;
						break;
					}
					case 2:
					{
						selector ^= ubepde.sqfaer(987);
						switch (selector - 187)
						{
							case 0:
							{
								step = 5;
								break;
							}
							case 1:
							{
								step = 7;
								break;
							}
							case 2:
							{
								selector = ubepde.sqfaer(3);
								step = 2;
								break;
							}
							case 3:
							{
								step = 1;
								break;
							}
							default:
							{
								step = 4;
								break;
							}
						}
						break;
					}
					case 4:
					{
						selector = ubepde.sqfaer(2);
						step = 2;
						break;
					}
					case 5:
					{
						switch (route + 177)
						{
							case 0:
							{
								step = 10;
								break;
							}
							case 1:
							{
								route = -24;
								step = 1;
								break;
							}
							case 2:
							{
								step = 12;
								break;
							}
							case 3:
							{
								step = 0;
								break;
							}
							default:
							{
								selector = 5;
								step = 2;
								break;
							}
						}
						break;
					}
					case 7:
					{
						route = ubeneg.ygctiw(149);
						selector = 7;
						step = 2;
						break;
					}
					case 10:
					{
						branch = ubepde.sqfaer(2);
						route = ubemjd.egohrb(154);
						step = 1;
						break;
					}
					case 12:
					{
						switch (branch)
						{
							case 178:
							{
								// A negative first read, which Stream.ReadByte gives at the end of
								// the stream, takes a separate branch instead of being combined
								// with a second byte.
								if (low < ubepde.sqfaer(0))
								{
									branch = 4;
									step = 0;
									break;
								}
								// The second byte is shifted above the first and the sum is
								// masked, so the result comes only from these two reads.
								return (low + (this.stream.ReadByte() << ubepde.sqfaer(7))) & ubepde.sqfaer(164);
							}
							case 179:
							{
								low = this.stream.ReadByte();
								branch = ubepde.sqfaer(6);
								step = 0;
								break;
							}
							case 180:
							{
								branch = 5;
								step = 0;
								break;
							}
							case 181:
							{
								return ubepde.sqfaer(0);
							}
							default:
							{
								route = -9;
								step = 1;
								break;
							}
						}
						break;
					}
				}
			}
		}

		public void Skip(int count)
		{
			// Position grows by count before ubenyy.fknnne runs on the stream, so the count
			// reflects the request whatever that call does.
			this.Position = this.Position + count;
			ubenyy.fknnne(this.stream, count);
		}

		public int Position
		{
			get
			{
				return this.position;
			}
			private set
			{
				this.position = value;
			}
		}
	}
}
