/*
 * Reads the headers of archive volumes. ArchiveVolume walks the header sequence that a jydbmo
 * factory produces from the underlying stream. During that walk it keeps the latest jydbmk header,
 * stores any ArchiveHeader it meets, and yields a file part for each jydblu header through the
 * subclass's CreateFilePart. The volume properties run that walk on demand when no ArchiveHeader
 * has been seen yet, then reset the stream position. Each header class derives from jydbmn, reads
 * its own fields in ypjsla, and picks one of two field layouts by base.nclgpq.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
	internal abstract class ArchiveVolume : jydbjn
	{
		private readonly jydbmo headerFactory;
		/// <summary>
		/// Stays null until GetVolumeFileParts reaches a header of the matching kind; a later
		/// header of that kind replaces it.
		/// </summary>
		private ArchiveHeader archiveHeader;
		internal abstract System.Collections.Generic.IEnumerable<jydblm> ReadFileParts();
		internal abstract jydblm CreateFilePart(jydbmk markHeader, jydblu fileHeader);
		internal ArchiveVolume(jydbcb options, System.IO.Stream stream, jydbbj mode) : base(stream, mode)
		{
			// The factory keeps the options, and Options reads them back through udeafj, so there
			// is one copy to change.
			headerFactory = new jydbmo(options, mode);
		}
		internal ArchiveHeader ArchiveHeader
		{
			get
			{
				return archiveHeader;
			}
			private set
			{
				archiveHeader = value;
			}
		}
		internal jydbcb Options
		{
			get
			{
				return headerFactory.udeafj;
			}
		}
		/// <summary>
		/// This is a lazy iterator. Each header's byte kind, minus jydelg.pobmof(1), picks a case,
		/// and other results are skipped. markHeader carries forward, so each file part gets the
		/// latest mark header seen before it, or null if none came first. The `as` casts give null
		/// instead of throwing when a header's type does not match its kind.
		/// </summary>
		internal System.Collections.Generic.IEnumerable<jydblm> GetVolumeFileParts()
		{
			jydbmk markHeader = null;
			foreach (jydbmj header in this.headerFactory.lwrafu(agdyfj))
			{
				switch ((byte)header.tfovbk - jydelg.pobmof(1))
				{
					case 0:
						markHeader = header as jydbmk;
						break;
					case 1:
						this.ArchiveHeader = header as ArchiveHeader;
						break;
					case 2:
						yield return this.CreateFilePart(markHeader, header as jydblu);
						break;
				}
			}
		}
		/// <summary>
		/// In Streaming mode the stream cannot be read twice, so this throws instead. Otherwise
		/// First pulls headers only up to the first file part, which sets ArchiveHeader if that
		/// header comes earlier. First throws if the volume yields no file part. The Position reset
		/// keeps later reads from starting partway into the volume.
		/// </summary>
		private void EnsureArchiveHeaderLoaded()
		{
			if (ArchiveHeader == null)
			{
				if (base.txvftc == jydbbj.Streaming)
				{
					throw new System.InvalidOperationException(jydelf.pobmof(423743));
				}
				Enumerable.First<jydblm>(this.GetVolumeFileParts());
				agdyfj.Position = (long)jydelg.pobmof(0);
			}
		}
		/// <summary>
		/// If the walk still found no ArchiveHeader, the property access below throws
		/// NullReferenceException. IsSolidArchive and txvfte behave the same way.
		/// </summary>
		public override bool txvftd
		{
			get
			{
				this.EnsureArchiveHeaderLoaded();
				return this.ArchiveHeader.IsFirstVolume;
			}
		}
		public override bool txvfte
		{
			get
			{
				this.EnsureArchiveHeaderLoaded();
				return this.ArchiveHeader.IsVolume;
			}
		}
		public bool IsSolidArchive
		{
			get
			{
				this.EnsureArchiveHeaderLoaded();
				return this.ArchiveHeader.IsSolid;
			}
		}
	}
	internal class ArchiveCryptHeader : jydbmn
	{
		private const int CryptVersion = 0;
		private const int SaltSize50 = 16;
		private const int SaltSize30 = 8;
		private const int InitVectorSize = 16;
		private const int PasswordCheckSize = 8;
		private const int PasswordCheckSumSize = 4;
		private const int Lg2CountDefault = 15;
		private const int Lg2CountMax = 24;
		private bool usePasswordCheck;
		private uint lg2Count;
		private byte[] salt;
		private byte[] passwordCheck;
		private byte[] passwordCheckSum;
		public ArchiveCryptHeader(jydbmn header, jydbli reader) : base(header, reader, (jydblw)(byte)jydelg.pobmof(74))
		{
		}
		/// <summary>
		/// If the first awpv value is above zero, the method returns and every field keeps its
		/// default. The later return on a large lg2Count happens before salt is read, so salt stays
		/// null. The two password-check arrays are read only when the flag bit is set; otherwise
		/// both stay null.
		/// </summary>
		protected override void ypjsla(jydbbx reader)
		{
			if (reader.awpv(jydelg.pobmof(26)) > (uint)jydelg.pobmof(0))
			{
				return;
			}
			uint encryptionFlags = reader.awpv(jydelg.pobmof(26));
			this.usePasswordCheck = jydbjb.ioeirl<uint>(encryptionFlags, (uint)jydelg.pobmof(1));
			this.lg2Count = reader.awpx(jydelg.pobmof(1));
			if (this.lg2Count > (uint)jydelg.pobmof(84))
			{
				return;
			}
			this.salt = reader.ReadBytes(jydelg.pobmof(35));
			if (this.usePasswordCheck)
			{
				this.passwordCheck = reader.ReadBytes(jydelg.pobmof(4));
				this.passwordCheckSum = reader.ReadBytes(jydelg.pobmof(13));
			}
		}
	}
	/// <summary>
	/// The nclgpq layout reads Flags with awpw and an optional VolumeNumber. The other layout reads
	/// HighPosAv and PosAv in that order, then an optional EncryptionVersion byte, which must match
	/// the byte order in the stream.
	/// </summary>
	internal class ArchiveHeader : jydbmn
	{
		private ushort flags;
		private int? volumeNumber;
		private short? highPosAv;
		private int? posAv;
		private byte? encryptionVersion = null;
		public ArchiveHeader(jydbmn header, jydbli reader) : base(header, reader, (jydblw)(byte)jydelg.pobmof(2))
		{
		}
		protected override void ypjsla(jydbbx reader)
		{
			bool nclgpq = base.nclgpq;
			if (nclgpq)
			{
				this.Flags = reader.awpw(jydelg.pobmof(3));
				if (this.HasFlag((ushort)jydelg.pobmof(2)))
				{
					this.VolumeNumber = new int?((int)reader.awpv(jydelg.pobmof(26)));
				}
				return;
			}
			this.Flags = base.nclgpq;
			this.HighPosAv = new short?(reader.ReadInt16());
			this.PosAv = new int?(reader.ReadInt32());
			if (this.HasFlag((ushort)jydelg.pobmof(171)))
			{
				this.EncryptionVersion = new byte?(reader.ReadByte());
			}
		}
		private ushort Flags
		{
			get
			{
				return this.flags;
			}
			set
			{
				this.flags = value;
			}
		}
		/// <summary>
		/// Every bit of the mask must be set. For example, Flags 0b0110 with mask 0b0010 gives
		/// true, but with mask 0b0011 gives false.
		/// </summary>
		private bool HasFlag(ushort flag)
		{
			return (this.Flags & flag) == flag;
		}
		internal int? VolumeNumber
		{
			get
			{
				return this.volumeNumber;
			}
			private set
			{
				this.volumeNumber = value;
			}
		}
		internal short? HighPosAv
		{
			get
			{
				return this.highPosAv;
			}
			private set
			{
				this.highPosAv = value;
			}
		}
		internal int? PosAv
		{
			get
			{
				return this.posAv;
			}
			private set
			{
				this.posAv = value;
			}
		}
		private byte? EncryptionVersion
		{
			get
			{
				return this.encryptionVersion;
			}
			set
			{
				this.encryptionVersion = value;
			}
		}
		/// <summary>
		/// Returns null on the nclgpq layout, since this class reads no flag there that answers the
		/// question.
		/// </summary>
		public bool? IsEncrypted
		{
			get
			{
				bool nclgpq = base.nclgpq;
				if (!nclgpq)
				{
					return new bool?(this.HasFlag((ushort)jydelg.pobmof(64)));
				}
				return null;
			}
		}
		public bool OldNumberingFormat
		{
			get
			{
				if (!base.nclgpq)
				{
					return (this.HasFlag((ushort)jydelg.pobmof(35)) ? 1 : 0) == jydelg.pobmof(0);
				}
				return jydelg.pobmof(0) != 0;
			}
		}
		public bool IsVolume
		{
			get
			{
				bool nclgpq = base.nclgpq;
				ushort unsignedKind;
				if (!nclgpq)
				{
					ushort num = (ushort)jydelg.pobmof(1);
					unsignedKind = num;
				}
				else
				{
					ushort num = (ushort)jydelg.pobmof(1);
					unsignedKind = num;
				}
				return this.HasFlag(unsignedKind);
			}
		}
		/// <summary>
		/// On the nclgpq layout the answer depends on whether VolumeNumber holds a value, which
		/// ypjsla stores only when its flag bit is set.
		/// </summary>
		public bool IsFirstVolume
		{
			get
			{
				bool nclgpq = base.nclgpq;
				if (!nclgpq)
				{
					return this.HasFlag((ushort)jydelg.pobmof(16));
				}
				int? num = this.VolumeNumber;
				return (num != null ? 1 : 0) == jydelg.pobmof(0);
			}
		}
		/// <summary>
		/// The flag mask differs between the two layouts because each layout fills Flags from a
		/// different source.
		/// </summary>
		public bool IsSolid
		{
			get
			{
				return this.HasFlag((ushort)(base.nclgpq ? jydelg.pobmof(13) : jydelg.pobmof(4)));
			}
		}
	}
	/// <summary>
	/// The constructor throws jydbjg when nclgpq is true, so this header exists only for the other
	/// layout. ypjsla reads three single bytes and then an Int32, in the order the stream holds
	/// them.
	/// </summary>
	internal class AuthenticityHeader : jydbmn
	{
		private int avInfoCrc;
		private byte unpackVersion;
		private byte method;
		private byte avVersion;
		public AuthenticityHeader(jydbmn header, jydbli reader) : base(header, reader, (jydblw)(byte)jydelg.pobmof(32))
		{
			if (base.nclgpq)
			{
				throw new jydbjg(jydelf.pobmof(423757));
			}
		}
		protected override void ypjsla(jydbbx reader)
		{
			this.UnpackVersion = reader.ReadByte();
			this.Method = reader.ReadByte();
			this.AvVersion = reader.ReadByte();
			this.AvInfoCrc = reader.ReadInt32();
		}
		internal int AvInfoCrc
		{
			get
			{
				return this.avInfoCrc;
			}
			private set
			{
				this.avInfoCrc = value;
			}
		}
		internal byte UnpackVersion
		{
			get
			{
				return this.unpackVersion;
			}
			private set
			{
				this.unpackVersion = value;
			}
		}
		internal byte Method
		{
			get
			{
				return this.method;
			}
			private set
			{
				this.method = value;
			}
		}
		internal byte AvVersion
		{
			get
			{
				return this.avVersion;
			}
			private set
			{
				this.avVersion = value;
			}
		}
	}
	/// <summary>
	/// The constructor rejects the nclgpq layout just like AuthenticityHeader. This class declares
	/// no ypjsla, and nothing in it calls the private setters, so its properties keep their default
	/// values.
	/// </summary>
	internal class ProtectHeader : jydbmn
	{
		private short recoverySectors;
		private byte version;
		private byte mark;
		private short totalBlocks;
		protected ProtectHeader(jydbmn header, jydbli reader) : base(header, reader, (jydblw)(byte)jydelg.pobmof(26))
		{
			if (base.nclgpq)
			{
				throw new jydbjg(jydelf.pobmof(423766));
			}
		}
		internal short RecoverySectors
		{
			get
			{
				return this.recoverySectors;
			}
			private set
			{
				this.recoverySectors = value;
			}
		}
		internal byte Version
		{
			get
			{
				return this.version;
			}
			private set
			{
				this.version = value;
			}
		}
		internal byte Mark
		{
			get
			{
				return this.mark;
			}
			private set
			{
				this.mark = value;
			}
		}
		internal short TotalBlocks
		{
			get
			{
				return this.totalBlocks;
			}
			private set
			{
				this.totalBlocks = value;
			}
		}
	}
	/// <summary>
	/// On the nclgpq layout only Flags is read. On the other layout the optional CRC comes before
	/// the optional volume number, each read only when its flag bit is set, so any missing field
	/// stays null.
	/// </summary>
	internal class EndArchiveHeader : jydbmn
	{
		private ushort flags;
		private int? archiveCrc;
		private short? volumeNumber;
		public EndArchiveHeader(jydbmn header, jydbli reader) : base(header, reader, (jydblw)(byte)jydelg.pobmof(14))
		{
		}
		protected override void ypjsla(jydbbx reader)
		{
			bool nclgpq = base.nclgpq;
			if (nclgpq)
			{
				this.Flags = reader.awpw(jydelg.pobmof(3));
				return;
			}
			this.Flags = base.nclgpq;
			if (this.HasFlag((ushort)jydelg.pobmof(2)))
			{
				this.ArchiveCrc = new int?(reader.ReadInt32());
			}
			if (this.HasFlag((ushort)jydelg.pobmof(4)))
			{
				this.VolumeNumber = new short?(reader.ReadInt16());
			}
		}
		private ushort Flags
		{
			get
			{
				return this.flags;
			}
			set
			{
				this.flags = value;
			}
		}
		private bool HasFlag(ushort flag)
		{
			return (this.Flags & flag) == flag;
		}
		internal int? ArchiveCrc
		{
			get
			{
				return this.archiveCrc;
			}
			private set
			{
				this.archiveCrc = value;
			}
		}
		internal short? VolumeNumber
		{
			get
			{
				return this.volumeNumber;
			}
			private set
			{
				this.volumeNumber = value;
			}
		}
	}
}
