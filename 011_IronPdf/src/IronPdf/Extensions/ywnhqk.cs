/*
 * Represents a reference identified by three integers (major, minor, index) plus an object id
 * obtained by registering itself through the owner's ldinxb.bmtqbj().bnnfcv. Equality and hashing
 * use only the three integers. Output goes through ykvxjx, which writes the full triple between
 * fixed byte sequences, or vcpwvv, which writes only the object id. ykvxjw and vcpwvw write
 * nothing.
 */
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class ywnhqk : ywnhpt, ywnhpr, ywnhpq, ywnhnt
	{
		const byte Semicolon = 59;

		static readonly byte[] suffixBytes;

		static readonly byte[] middleBytes;

		static readonly byte[] idPrefixBytes;

		static readonly byte[] prefixBytes;

		readonly int index;

		/// <summary>
		/// Not readonly, because ykbweb assigns a new id whenever the node is attached to a new
		/// owner.
		/// </summary>
		int objectId;

		readonly int minor;

		readonly int major;

		/// <summary>
		/// Unlike the other constructors, this one takes the object id as given and does not
		/// register with the owner.
		/// </summary>
		protected internal ywnhqk(ywnhsl owner, int majorValue, int minorValue, int indexValue, int objectIdValue) : base(owner)
		{
			major = majorValue;
			index = indexValue;
			minor = minorValue;
			objectId = objectIdValue;
		}

		public ywnhqk(ywnhsl owner, ywnhqk other) : base(owner)
		{
			// A null other leaves major, minor and index at 0.
			if (other != null)
			{
				major = other.vcpwvu();
				minor = other.vcpwvt();
				index = other.vcpwvr();
			}
			// When ldinxb is null, no registration happens and objectId stays 0.
			if (ldinxb != null)
			{
				objectId = ldinxb.bmtqbj().bnnfcv(this);
			}
		}

		public ywnhqk(ywnhsl owner, ywnhmt source) : base(owner)
		{
			if (source != null)
			{
				index = source.rdboam;
				major = source.rdboao;
				minor = source.rdboan;
			}
			if (ldinxb != null)
			{
				objectId = ldinxb.bmtqbj().bnnfcv(this);
			}
		}

		public ywnhqk(ywnhsl owner, int majorValue, int minorValue, int indexValue) : base(owner)
		{
			major = majorValue;
			minor = minorValue;
			index = indexValue;
			if (ldinxb != null)
			{
				objectId = ldinxb.bmtqbj().bnnfcv(this);
			}
		}

		/// <summary>
		/// objectId is ignored, so two instances with the same triple compare equal even if they
		/// were registered under different ids.
		/// </summary>
		public override bool Equals(object obj)
		{
			ywnhqk other = obj as ywnhqk;
			if (other == null)
			{
				return ywnjqh.llstbb(0) != 0;
			}
			return minor == other.vcpwvt() && major == other.vcpwvu() && index == other.vcpwvr();
		}

		public int vcpwvr() => index;

		public int vcpwvs() => objectId;

		public int vcpwvt() => minor;

		/// <summary>
		/// Built from the same three fields Equals compares, so equal instances always produce
		/// equal hashes.
		/// </summary>
		public override int GetHashCode() => major << ywnjqh.llstbb(37) | minor << ywnjqh.llstbb(8) | index;

		public int vcpwvu() => major;

		public override void ykbweb(ywnhsl owner)
		{
			base.ykbweb(owner);
			if (ldinxb != null)
			{
				objectId = ldinxb.bmtqbj().bnnfcv(this);
			}
		}

		/// <summary>
		/// An IOException from either write is swallowed, so the caller gets no error and the
		/// stream may hold only the prefix.
		/// </summary>
		public void vcpwvv(Stream output)
		{
			try
			{
				output.Write(idPrefixBytes, ywnjqh.llstbb(0), idPrefixBytes.Length);
				byte[] idBytes = kwbqsb(objectId);
				output.Write(idBytes, ywnjqh.llstbb(0), idBytes.Length);
			}
			catch (IOException)
			{
			}
		}

		public override void ykvxjw(Stream output)
		{
		}

		/// <summary>
		/// Here exceptions propagate, and the fields go out in the order minor, index, major;
		/// objectId is not written.
		/// </summary>
		public void ykvxjx(Stream output)
		{
			output.Write(prefixBytes, ywnjqh.llstbb(0), prefixBytes.Length);
			output.Write(middleBytes, ywnjqh.llstbb(0), middleBytes.Length);
			byte[] minorBytes = kwbqsb(minor);
			output.Write(minorBytes, ywnjqh.llstbb(0), minorBytes.Length);
			output.Write(suffixBytes, ywnjqh.llstbb(0), suffixBytes.Length);
			output.WriteByte((byte)ywnjqh.llstbb(64));
			byte[] indexBytes = kwbqsb(index);
			output.Write(indexBytes, ywnjqh.llstbb(0), indexBytes.Length);
			byte[] majorBytes = kwbqsb(major);
			output.Write(majorBytes, ywnjqh.llstbb(0), majorBytes.Length);
		}

		public void vcpwvw(Stream output)
		{
		}

		/// <summary>
		/// Fills the four byte sequences once, before the type is first used.
		/// </summary>
		static ywnhqk()
		{
			suffixBytes = ywnhna.osyctr(ywnjqk.llstbl("", 58693));
			prefixBytes = ywnhna.osyctr(ywnjqk.llstbl("", 61497));
			idPrefixBytes = ywnhna.osyctr(ywnjqk.llstbl("", 58724));
			middleBytes = ywnhna.osyctr(ywnjqk.llstbl("", 63529));
		}
	}
}
