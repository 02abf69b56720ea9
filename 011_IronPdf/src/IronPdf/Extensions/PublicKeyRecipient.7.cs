/*
 * Pairs one recipient's object and tag number with a slot where PublicKeyEncryption.LoadFile
 * caches the encoded bytes it builds for reuse.
 */
namespace IronPdf.Extensions;

internal class PublicKeyRecipient
{
    private readonly lvmqlz m_value;

    private readonly int m_tagNo;

    private byte[] lenPresented;

    public PublicKeyRecipient(lvmqlz obj, int tagNo)
    {
        m_value = obj;
        this.m_tagNo = tagNo;
    }

    public lvmqlz Obj => m_value;

    public int TagNo => m_tagNo;

    protected internal byte[] LenPresented
    {
        set => lenPresented = value;
        get => lenPresented;
    }
}
