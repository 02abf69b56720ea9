/*
 * Collects recipients and builds an encoded envelope for each one. The payload is the seed
 * followed by four permission bytes. It is encrypted under a content key, and that key is then
 * encrypted with the recipient certificate's key. The seed is obtained once in the constructor and
 * shared by every recipient. lyjpyw(int) builds and caches one envelope, and ywr runs it over all
 * recipients in the order they were added.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions {
	internal class kbliri{
		private const int SeedLength = 20;
		private readonly ArrayList recipients;
		private readonly byte[] seed;

		public kbliri() {
			seed = kbliup.dpqvuh(kbljmm.ohbdnm(41));
			recipients = new ArrayList();
		}

		/// <summary>
		/// Reads the algorithm and identifying fields from the parsed certificate bytes, sets up
		/// that algorithm's cipher with the certificate's key, and encrypts the content key.
		/// </summary>
		private kblhxv CreateRecipientInfo(kblfsq certificate, byte[] key) {
			kblhjv input = new kblhjv(new System.IO.MemoryStream(certificate.ijgade()));
			kblhpi structure = kblhpi.phdwob(input.yaw());
			kblhnl algorithm = structure.addfqm.qsqckb;
			kblhxq issuerAndSerial = new kblhxq(structure.addfqm, structure.addfqn.jniaax);
			kblghg cipher = kblfyg.exdeyg(algorithm.ygamiv);
			bool forEncryption = kbljmm.ohbdnm(1) != 0;
			cipher.xwsudp(forEncryption, certificate.ijgadm());
			byte[] buffer = new byte[kbljmm.ohbdnm(547)];
			int length = cipher.xwsudv(key, buffer, kbljmm.ohbdnm(0));
			byte[] encrypted = new byte[length];
			Array.Copy(buffer, kbljmm.ohbdnm(0), encrypted, kbljmm.ohbdnm(0), length);
			kblhls encryptedKey = new kblhls(encrypted);
			kblhxv recipientInfo = new kblhxv(new kblhyf(issuerAndSerial), algorithm, encryptedKey);
			return recipientInfo;
		}

		private kblhjx CreateEnvelope(byte[] content, kblfsq certificate) {
			string algorithmId = kbljmn.uemyro("", 63730);
			byte[] buffer = new byte[kbljmm.ohbdnm(42)];
			kblhlr algorithmOid = new kblhlr(algorithmId);

			// A new key and IV are obtained on each call, and this same key is what
			// CreateRecipientInfo encrypts for the certificate.
			byte[] key = kbliup.dpqvuh(kbljmm.ohbdnm(37));

			kblghg cipher = kblfyg.exdeyg(algorithmOid);
			kblgsl keyParameter = new kblgsl(key);
			byte[] iv = kbliup.dpqvuh(cipher.xwsudq());
			kblgst parameters = new kblgst(keyParameter, iv);
			cipher.xwsudp(kbljmm.ohbdnm(1) != 0, parameters);
			// The encrypted output has to fit in the fixed-size buffer above; only the reported
			// length is kept.
			int length = cipher.xwsudv(content, buffer, kbljmm.ohbdnm(0));

			byte[] encrypted = new byte[length];
			Array.Copy(buffer, kbljmm.ohbdnm(0), encrypted, kbljmm.ohbdnm(0), length);
			kblhls encryptedContent = new kblhls(encrypted);

			kblhlz recipientInfos = new kblhlz(new kblhyg(CreateRecipientInfo(certificate, key)));

			// The algorithm parameters are a number followed by the IV, so the IV travels with the
			// algorithm identifier.
			kblhjt vector = new kblhjt(new kblhjs[kbljmm.ohbdnm(0)]);
			vector.ydmypk(new kblhjs[]{ new kblhlo(kbljmm.ohbdnm(68)) });
			vector.ydmypk(new kblhjs[]{ new kblhls(iv) });
			kblhlw algorithmParameters = new kblhlw(vector);

			kblhnl algorithm = new kblhnl(algorithmOid, algorithmParameters);
			kblhxk encryptedContentInfo = new kblhxk(kblhsb.wttpwl, algorithm, encryptedContent);

			kblhxy originatorInfo = null;
			kblhkd unprotectedAttributes = null;
			kblhxn envelopedData = new kblhxn(originatorInfo, recipientInfos, encryptedContentInfo, unprotectedAttributes);

			return new kblhxi(kblhsb.wttpwn, envelopedData).yywpen();
		}

		/// <summary>
		/// Returns a copy so callers cannot alter the seed shared by all envelopes.
		/// </summary>
		protected internal byte[] lyjpyw() {
			return (byte[])seed.Clone();
		}

		public void lyjpyw(kblirh recipient) {
			recipients.Add(recipient);
		}

		/// <summary>
		/// A cached Cms is returned as is, so each recipient's envelope is built at most once.
		/// </summary>
		public byte[] lyjpyw(int index) {
			kblirh recipient = (kblirh)recipients[index];
			byte[] encoded = recipient.Cms;
			if(encoded != null)
				return encoded;

			kblfsq certificate = recipient.Certificate;
			int permission = recipient.Permission;
			int revision = kbljmm.ohbdnm(6);
			bool isRevisionSix = revision == kbljmm.ohbdnm(6);
			int mask = isRevisionSix ? kbljmm.ohbdnm(1846) : kbljmm.ohbdnm(1845);
			// The permission is ORed with the mask, ANDed with a constant and incremented; its
			// shifted bytes go after the seed, four first and one last.
			int value = ((permission | mask) & kbljmm.ohbdnm(36)) + kbljmm.ohbdnm(1);
			byte[] input = new byte[kbljmm.ohbdnm(86)];
			byte one = (byte)value;
			byte two = (byte)(value >> kbljmm.ohbdnm(7));
			byte three = (byte)(value >> kbljmm.ohbdnm(37));
			byte four = (byte)(value >> kbljmm.ohbdnm(86));
			System.Array.Copy(seed, kbljmm.ohbdnm(0), input, kbljmm.ohbdnm(0), kbljmm.ohbdnm(41));
			input[kbljmm.ohbdnm(41)] = four;
			input[kbljmm.ohbdnm(83)] = three;
			input[kbljmm.ohbdnm(84)] = two;
			input[kbljmm.ohbdnm(85)] = one;
			kblhjx envelope = CreateEnvelope(input, certificate);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			new kblhlu(stream).smjovp(envelope);
			encoded = stream.ToArray();
			// Caching here makes the next call for this index return early.
			recipient.Cms = encoded;
			return encoded;
		}

		public kblioy ywr() {
			kblioy result = new kblioy();
			byte[] encoded = null;
			int index = kbljmm.ohbdnm(0);
			while(index < recipients.Count) {
				try {
					encoded = lyjpyw(index);
					result.taeirm(new kbliqm(kblipf.evpbyw(encoded)));
				}
				catch {
					result = null;
				}

				index += kbljmm.ohbdnm(1);
			}

			return result;
		}

		public int yws() {
			return recipients.Count;
		}
	}
}
