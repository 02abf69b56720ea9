/*
 * Wraps one lvmtei built over the caller's output stream and forwards every member to it. Some
 * overloads reshape arguments first: range strings become page selections, string passwords become
 * bytes, and a boolean strength flag becomes an encryption type value.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.IO;

namespace IronPdf.Extensions
{
	internal class PdfDocumentCombiner : lvmtiq, lvmtim
	{
		private readonly lvmtei inner;

		/// <summary>
		/// The cast reads llcopg as lvmthf exposes it.
		/// </summary>
		public bool IsFullCompression => ((lvmthf)inner).llcopg;

		public ArrayList Outlines
		{
			set
			{
				inner.llcopg = value;
			}
		}

		public int ViewerPreferences
		{
			set
			{
				inner.tierpm = value;
			}
		}

		public lvmthf Writer => inner;

		public PdfDocumentCombiner(Stream output)
		{
			inner = new lvmtei(output);
		}

		public PdfDocumentCombiner(Stream output, char pdfVersion)
		{
			inner = new lvmtei(output, pdfVersion);
		}

		public void AddDocument(lvmtgh reader)
		{
			inner.xjvcdq(reader);
		}

		public void AddDocument(lvmtgh reader, ArrayList pagesToKeep)
		{
			inner.xjvcdq(reader, pagesToKeep);
		}

		public void AddDocument(lvmtgh reader, string ranges)
		{
			// The range string is turned into a page selection with lvmthp.gpdsez, using
			// reader.mhaawr, then goes to the same xjvcdq overload as the list form.
			inner.xjvcdq(reader, lvmthp.gpdsez(ranges, reader.mhaawr));
		}

		public void AddJavaScript(string script)
		{
			// The flag passed is true when avoq's result, as 0 or 1, equals lvmxrj.dykfqh(0).
			inner.iiclry(script, (lvmtes.avoq(script) ? 1 : 0) == lvmxrj.dykfqh(0));
		}

		public void AddViewerPreference(lvmtfm key, lvmtfr value)
		{
			inner.vjqwgx(key, value);
		}

		public void Open()
		{
			inner.yvfyod();
		}

		public void Close()
		{
			// Uses the argument-free xjvcdq overload, not the reader-taking one.
			inner.xjvcdq();
		}

		public void SetEncryption(byte[] userPassword, byte[] ownerPassword, int permissions, bool strongEncryption)
		{
			// The flag picks lvmxrj.dykfqh(1) when true and dykfqh(0) when false as the encryption
			// type.
			inner.uykfar(userPassword, ownerPassword, permissions, (!strongEncryption) ? lvmxrj.dykfqh(0) : lvmxrj.dykfqh(1));
		}

		public void SetEncryption(bool strongEncryption, string userPassword, string ownerPassword, int permissions)
		{
			SetEncryption(lvmsvp.bkwyji(userPassword), lvmsvp.bkwyji(ownerPassword), permissions, strongEncryption);
		}

		public void SetEncryption(byte[] userPassword, byte[] ownerPassword, int permissions, int encryptionType)
		{
			inner.uykfar(userPassword, ownerPassword, permissions, encryptionType);
		}

		public void SetEncryption(lvmqlz[] certificates, int[] permissions, int encryptionType)
		{
			inner.uykfar(certificates, permissions, encryptionType);
		}

		public void SetFullCompression()
		{
			inner.iiclpx();
		}
	}
}
