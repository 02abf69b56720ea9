/*
 * Collects recipients, each a certificate paired with a permission value, and builds one encrypted
 * envelope per recipient around a seed created once per instance. sxclhc packs the seed and a
 * flags word derived from the permission into a buffer. It encrypts that buffer under a fresh
 * content key, encrypts the key with the recipient's certificate, and caches the encoded result on
 * the recipient. sxclhd runs every recipient through sxclhc and gathers the results, and sxclhe
 * reports how many recipients were added.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class wxezip
	{
		private const int SeedLength = 20;

		private readonly ArrayList recipients;

		private readonly byte[] seed;

		public wxezip()
		{
			// The seed is produced once here, so every envelope built by this instance embeds the
			// same seed bytes.
			seed = wxezlw.dqloha(wxfbbf.ohecwr(49));
			recipients = new ArrayList();
		}

		private wxeyjl CreateRecipientInfo(wxeweg certificate, byte[] key)
		{
			// Reparses the certificate's own bytes to read the algorithm and the issuer/serial
			// values that identify the recipient in the entry.
			wxexvl input = new wxexvl(new MemoryStream(certificate.qaccda()));
			wxeyay tbsCertificate = wxeyay.ohlkey(input.jldfku());
			wxexzb algorithm = tbsCertificate.stfhnz.qcsnih;
			wxeyjg issuerAndSerial = new wxeyjg(tbsCertificate.stfhnv, tbsCertificate.stfhnt.umbsml);
			wxewsw cipher = wxewjw.kdabhq(algorithm.fcummt);
			// The cipher is initialised with the certificate's key, and the content key is
			// encrypted into an oversized buffer; only the returned length is copied out.
			cipher.ygcnqy(wxfbbf.ohecwr(1) != 0, certificate.qaccdj());
			byte[] buffer = new byte[wxfbbf.ohecwr(1341)];
			int length = cipher.ygcnri(key, buffer, wxfbbf.ohecwr(0));
			byte[] encryptedKey = new byte[length];
			Array.Copy(buffer, wxfbbf.ohecwr(0), encryptedKey, wxfbbf.ohecwr(0), length);
			wxexxi encryptedKeyOctets = new wxexxi(encryptedKey);
			return new wxeyjl(new wxeyjv(issuerAndSerial), algorithm, encryptedKeyOctets);
		}

		/// <summary>
		/// Encrypts content under a content key and IV from wxezlw.dqloha. It then bundles the
		/// ciphertext, the algorithm identifier with its parameters, and a single recipient entry
		/// holding that key encrypted for the certificate.
		/// </summary>
		private wxexvn CreateEnvelopedData(byte[] content, wxeweg certificate)
		{
			string algorithmId = wxfbbi.ohecxb("", 58522);
			byte[] buffer = new byte[wxfbbf.ohecwr(48)];
			wxexxh algorithmOid = new wxexxh(algorithmId);
			byte[] contentKey = wxezlw.dqloha(wxfbbf.ohecwr(37));
			wxewsw cipher = wxewjw.kdabhq(algorithmOid);
			wxexeb keyParameter = new wxexeb(contentKey);
			// The IV length is taken from the cipher itself, so it fits whichever algorithm the
			// identifier selects.
			byte[] iv = wxezlw.dqloha(cipher.ygcnqz());
			wxexej parameters = new wxexej(keyParameter, iv);
			cipher.ygcnqy(wxfbbf.ohecwr(1) != 0, parameters);
			int length = cipher.ygcnri(content, buffer, wxfbbf.ohecwr(0));
			byte[] encrypted = new byte[length];
			Array.Copy(buffer, wxfbbf.ohecwr(0), encrypted, wxfbbf.ohecwr(0), length);
			wxexxi encryptedContent = new wxexxi(encrypted);
			wxexxp recipientInfos = new wxexxp(new wxeyjw(CreateRecipientInfo(certificate, contentKey)));
			// The parameters hold a numeric entry followed by the IV, which lets a reader recover
			// the IV needed to decrypt.
			wxexvj algorithmParameters = new wxexvj(new wxexvi[wxfbbf.ohecwr(0)]);
			wxexvi[] version = new wxexvi[wxfbbf.ohecwr(1)];
			version[wxfbbf.ohecwr(0)] = new wxexxe(wxfbbf.ohecwr(63));
			algorithmParameters.agpvui(version);
			wxexvi[] ivEntry = new wxexvi[wxfbbf.ohecwr(1)];
			ivEntry[wxfbbf.ohecwr(0)] = new wxexxi(iv);
			algorithmParameters.agpvui(ivEntry);
			wxexxm parameterSequence = new wxexxm(algorithmParameters);
			wxexzb contentAlgorithm = new wxexzb(algorithmOid, parameterSequence);
			wxeyja encryptedContentInfo = new wxeyja(wxeydr.ootuwd, contentAlgorithm, encryptedContent);
			wxeyjd envelopedData = new wxeyjd(null, recipientInfos, encryptedContentInfo, null);
			return new wxeyiy(wxeydr.ootuwf, envelopedData).yxalsd();
		}

		protected internal byte[] sxclha()
		{
			// Returns a copy so callers cannot change the seed shared by all envelopes.
			return (byte[])seed.Clone();
		}

		public void sxclhb(wxezio recipient)
		{
			recipients.Add(recipient);
		}

		public byte[] sxclhc(int index)
		{
			// An out-of-range index throws from the ArrayList indexer, and a recipient with a
			// cached envelope gets the same array back without re-encrypting.
			wxezio recipient = (wxezio)recipients[index];
			byte[] encoded = recipient.nhgsdt;
			if (encoded != null)
			{
				return encoded;
			}
			wxeweg certificate = recipient.nhgsdu;
			int permission = recipient.nhgsdv;
			int revision = wxfbbf.ohecwr(7);
			// The permission is ORed with one of two constants chosen by revision, then masked and
			// incremented; revision comes from the same call it is compared against.
			int flags = ((permission | ((revision == wxfbbf.ohecwr(7)) ? wxfbbf.ohecwr(4208) : wxfbbf.ohecwr(306))) & wxfbbf.ohecwr(36)) + wxfbbf.ohecwr(1);
			byte[] content = new byte[wxfbbf.ohecwr(82)];
			Array.Copy(seed, wxfbbf.ohecwr(0), content, wxfbbf.ohecwr(0), wxfbbf.ohecwr(49));
			// Places the flags word after the copied seed, one byte per shift.
			content[wxfbbf.ohecwr(49)] = (byte)(flags >> wxfbbf.ohecwr(82));
			content[wxfbbf.ohecwr(79)] = (byte)(flags >> wxfbbf.ohecwr(37));
			content[wxfbbf.ohecwr(80)] = (byte)(flags >> wxfbbf.ohecwr(8));
			content[wxfbbf.ohecwr(81)] = (byte)flags;
			wxexvn envelope = CreateEnvelopedData(content, certificate);
			using (MemoryStream memoryStream = new MemoryStream())
			{
				new wxexxk(memoryStream).pxlcgj(envelope);
				encoded = memoryStream.ToArray();
			}
			// Caching here means later calls, including those from sxclhd, reuse this envelope and
			// its content key instead of making a new one.
			recipient.nhgsdt = encoded;
			return encoded;
		}

		public wxezgf sxclhd()
		{
			wxezgf encodedRecipients = new wxezgf();
			byte[] encoded = null;
			// With no recipients an empty collection is returned, and once any recipient fails the
			// result stays null.
			for (int i = wxfbbf.ohecwr(0); i < recipients.Count; i += wxfbbf.ohecwr(1))
			{
				try
				{
					encoded = sxclhc(i);
					encodedRecipients.ygtypz(new wxezht(wxezgm.kfbohf(encoded)));
				}
				catch
				{
					encodedRecipients = null;
				}
			}
			return encodedRecipients;
		}

		public int sxclhe()
		{
			return recipients.Count;
		}
	}
}
