/*
 * Keeps a seed made once per handler and a list of recipients, and turns each recipient's
 * certificate and permission into an encoded envelope. GetEncodedRecipient packs the seed and
 * permission-derived bytes into one input array and passes it with the certificate to uinjxn. It
 * then serializes the result and caches it on the recipient, so later calls return the same bytes.
 */
using System;
using System.Collections;
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions;

internal partial class PublicKeySecurityHandler
{
	private const int SeedLength = 20;

	private readonly ArrayList recipients;

	private readonly byte[] seed;

	public PublicKeySecurityHandler()
	{
		seed = ofosvl.csvsgn(ofoxdg.ryfcoj(41));
		recipients = new ArrayList();
	}

	/// <summary>
	/// Encrypts input with a cipher chosen by the certificate's algorithm identifier and keyed from
	/// the certificate. It trims the scratch buffer to the written length and wraps the result with
	/// the issuer and serial number.
	/// </summary>
	private ofoscx CreateRecipientInfo(ofopxx certificate, byte[] input)
	{
		oforuk certificateStructure = oforuk.bhdgek(new oforox(new MemoryStream(certificate.credsd())).auwl());
		oforsn algorithm = certificateStructure.wfpcwq.ybthyr;
		ofoscs issuerAndSerial = new ofoscs(certificateStructure.wfpcwq, certificateStructure.wfpcwr.qgridu);
		ofoqmn cipher = ofoqdn.yicbyi(algorithm.hmqech);
		cipher.ywksin(ofoxdg.ryfcoj(1) != 0, certificate.credsk());
		byte[] buffer = new byte[ofoxdg.ryfcoj(547)];
		int length = cipher.ywksit(input, buffer, ofoxdg.ryfcoj(0));
		byte[] encrypted = new byte[length];
		Array.Copy(buffer, ofoxdg.ryfcoj(0), encrypted, ofoxdg.ryfcoj(0), length);
		oforqu encryptedKey = new oforqu(encrypted);
		return new ofoscx(new ofosdh(issuerAndSerial), algorithm, encryptedKey);
	}

	protected internal byte[] GetSeed()
	{
		// Returns a copy so callers cannot change the stored seed.
		return (byte[])seed.Clone();
	}

	public void AddRecipient(PublicKeyRecipient recipient)
	{
		recipients.Add(recipient);
	}

	public byte[] GetEncodedRecipient(int index)
	{
		// An index outside 0 to GetRecipientsSize()-1 makes ArrayList throw.
		PublicKeyRecipient recipient = (PublicKeyRecipient)recipients[index];
		byte[] cms = recipient.Cms;
		if (cms != null)
		{
			return cms;
		}
		ofopxx certificate = recipient.Certificate;
		int permission = recipient.Permission;
		int revision = ofoxdg.ryfcoj(18);
		// The permission bits are ORed with one of two constants picked by the revision test,
		// masked, then incremented.
		int flags = ((permission | ((revision == ofoxdg.ryfcoj(18)) ? ofoxdg.ryfcoj(1777) : ofoxdg.ryfcoj(1776))) & ofoxdg.ryfcoj(34)) + ofoxdg.ryfcoj(1);
		byte[] input = new byte[ofoxdg.ryfcoj(85)];
		byte byte0 = (byte)flags;
		byte byte1 = (byte)(flags >> ofoxdg.ryfcoj(2));
		byte byte2 = (byte)(flags >> ofoxdg.ryfcoj(35));
		byte byte3 = (byte)(flags >> ofoxdg.ryfcoj(85));
		// The seed fills the start of input, and the four flag bytes then go to fixed positions.
		Array.Copy(seed, ofoxdg.ryfcoj(0), input, ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(41));
		input[ofoxdg.ryfcoj(41)] = byte3;
		input[ofoxdg.ryfcoj(83)] = byte2;
		input[ofoxdg.ryfcoj(84)] = byte1;
		input[ofoxdg.ryfcoj(72)] = byte0;
		oforoz envelope = uinjxn(input, certificate);
		MemoryStream stream = new MemoryStream();
		new oforqw(stream).twuuol(envelope);
		cms = stream.ToArray();
		recipient.Cms = cms;
		return cms;
	}

	public int GetRecipientsSize()
	{
		return recipients.Count;
	}
}
