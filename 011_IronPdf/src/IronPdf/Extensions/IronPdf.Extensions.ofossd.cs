/*
 * Holds one recipient's certificate and permission value, plus an encoded envelope the security
 * handler caches on it.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions;

internal class PublicKeyRecipient
{
	private byte[] cms;

	private readonly ofopxx certificate;

	private readonly int permission;

	public PublicKeyRecipient(ofopxx certificate, int permission)
	{
		this.certificate = certificate;
		this.permission = permission;
	}

	/// <summary>
	/// Null until GetEncodedRecipient stores the envelope; once set, it is returned unchanged.
	/// </summary>
	protected internal byte[] Cms
	{
		set
		{
			cms = value;
		}
		get
		{
			return cms;
		}
	}

	public ofopxx Certificate => certificate;

	public int Permission => permission;
}
