/*
 * Builds and caches one encoded entry per added PublicKeyRecipient. LoadFile turns a recipient's
 * tag number into four bytes and writes them, with a copy of the shared source bytes, into a
 * buffer. GetIssuerSerial passes that buffer through a cipher set up from the recipient's object.
 * The result is serialized and stored on the recipient so that later calls reuse it.
 */
namespace IronPdf.Extensions;

using System;
using System.Collections;
using System.IO;

internal class PublicKeyEncryption
{
    private const int BUF_SIZE = 20;

    /// <summary>
    /// Recipients in insertion order; LoadFile indexes this list and GetOrderExportCACerts reports
    /// its size.
    /// </summary>
    private readonly ArrayList m_completedSections;

    /// <summary>
    /// Set once in the constructor; LoadFile copies its leading bytes into each buffer.
    /// </summary>
    private readonly byte[] source;

    public PublicKeyEncryption()
    {
        source = lvmtjn.ckqslm(lvmxrj.dykfqh(53));
        m_completedSections = new ArrayList();
    }

    public void AddCompletedSection(PublicKeyRecipient section)
    {
        m_completedSections.Add(section);
    }

    public byte[] LoadFile(int index)
    {
        // An index outside 0..Count-1 makes ArrayList throw ArgumentOutOfRangeException.
        PublicKeyRecipient section = (PublicKeyRecipient)m_completedSections[index];
        byte[] encoded = section.LenPresented;
        // Once a recipient has an encoding, its tag number and object are not read again.
        if (encoded != null)
        {
            return encoded;
        }
        lvmqlz certificate = section.Obj;
        int tagNo = section.TagNo;
        int check = lvmxrj.dykfqh(18);
        // The tag number is OR-ed with a constant, masked and incremented, then split into four
        // bytes below.
        int permissions = ((tagNo | ((check == lvmxrj.dykfqh(18)) ? lvmxrj.dykfqh(1776) : lvmxrj.dykfqh(1775))) & lvmxrj.dykfqh(34)) + lvmxrj.dykfqh(1);
        byte[] input = new byte[lvmxrj.dykfqh(86)];
        byte b = (byte)permissions;
        byte b2 = (byte)(permissions >> lvmxrj.dykfqh(2));
        byte b3 = (byte)(permissions >> lvmxrj.dykfqh(35));
        byte b4 = (byte)(permissions >> lvmxrj.dykfqh(86));
        Array.Copy(source, lvmxrj.dykfqh(0), input, lvmxrj.dykfqh(0), lvmxrj.dykfqh(53));
        input[lvmxrj.dykfqh(85)] = b2;
        input[lvmxrj.dykfqh(84)] = b3;
        input[lvmxrj.dykfqh(53)] = b4;
        input[lvmxrj.dykfqh(52)] = b;
        lvmsdb recipientInfo = GetIssuerSerial(certificate, input);
        MemoryStream stream = new MemoryStream();
        new lvmsey(stream).sewyye(recipientInfo);
        encoded = stream.ToArray();
        // Caching here lets repeat calls skip the cipher and serialization.
        section.LenPresented = encoded;
        return encoded;
    }

    public int GetOrderExportCACerts()
    {
        return m_completedSections.Count;
    }

    protected internal byte[] GetHighMD4SignatureHash()
    {
        // Returning a clone keeps callers from altering the bytes LoadFile copies.
        return (byte[])source.Clone();
    }

    private lvmsqz GetIssuerSerial(lvmqlz encoding, byte[] buffer)
    {
        lvmsim certificate = lvmsim.yumgir(new lvmscz(new MemoryStream(encoding.hnxfdo())).auvy());
        lvmsgp certificationStep = certificate.lsjpwg.rtwarr;
        lvmsqu generalName = new lvmsqu(certificate.lsjpwg, certificate.lsjpwh.yrycry);
        lvmrap cipher = lvmqrp.faoidz(certificationStep.uyjfjc);
        cipher.xxgiwe(lvmxrj.dykfqh(1) != 0, encoding.hnxfdv());
        byte[] output = new byte[lvmxrj.dykfqh(547)];
        // Only the byte count the cipher reports is kept, trimming the fixed-size output.
        int length = cipher.xxgiwk(buffer, output, lvmxrj.dykfqh(0));
        byte[] outputBackkeyByLeft = new byte[length];
        Array.Copy(output, lvmxrj.dykfqh(0), outputBackkeyByLeft, lvmxrj.dykfqh(0), length);
        lvmsew authorityPublicKeyIdentifier = new lvmsew(outputBackkeyByLeft);
        return new lvmsqz(new lvmsrj(generalName), certificationStep, authorityPublicKeyIdentifier);
    }
}
