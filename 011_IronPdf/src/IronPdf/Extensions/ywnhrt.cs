/*
 * Holds a name, a parent of the same type, child and level lists, a list id, a type value and an
 * id returned when the instance is registered with a document. Constructing with a document, or
 * calling bxvhpj later, registers the instance through ldinxb.bmtqbj().bnnfcx and keeps the
 * returned id. bxvhpa writes the ldiodp bytes and then that id to a stream. Most other members
 * read or set these fields directly.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
 internal sealed partial class ywnhrt : ywnhpt, ywnhpr, ywnhpq, ywnhnt
 {

 public const int ldiodc = 2;
 public const int ldiodd = 0;
 public const int ldiode = 1;

 private static readonly byte[] keyword1;

 private static readonly byte[] keyword2;

 private static readonly byte[] keyword3;

 private static readonly byte[] keyword4;

 private static readonly byte[] keyword5;

 private static readonly byte[] keyword6;

 private static readonly byte[] keyword7;

 private static readonly byte[] keyword8;

 public static readonly byte[] ldiodn;

 public static readonly byte[] ldiodo;

 public static readonly byte[] ldiodp;

 public static readonly byte[] ldiodq;

 public static readonly byte[] ldiodr;

 public static readonly byte[] ldiods;

 private readonly ArrayList children;

 private ArrayList levels;

 private string name;

 private ywnhrt parent;

 /// <summary>
 /// Stays -1 until bxvhpk sets it.
 /// </summary>
 private int listId =  -1;

 /// <summary>
 /// Stays -1 unless a document constructor, bxvhpj or bxvhpl assigns it, so bxvhpa writes -1 for an
 /// unregistered instance.
 /// </summary>
 private int registeredId =  -1;

 private int listType = ywnjqh.llstbb(6);

 public ywnhrt()
  : base(null)
 {
 bxvhoz();
 }

 public ywnhrt(ywnhsl document)
  : base(document)
 {
 bxvhoz();
 registeredId = ldinxb.bmtqbj().bnnfcx(this);
 }

 protected void bxvhpa(Stream stream)
 {
 stream.Write(ldiodp, ywnjqh.llstbb(0), ldiodp.Length);
 Stream target = stream;
 byte[] idBytes = kwbqsb(registeredId);
 byte[] buffer = idBytes;
 target.Write(idBytes, ywnjqh.llstbb(0), buffer.Length);
 }

 public int bxvhpd()
 {
 return listId;
 }

 public ywnhrv bxvhpe(int index)
 {
 int state;

 // With no levels list the result is null; otherwise the index goes straight to the ArrayList
 // indexer, which throws ArgumentOutOfRangeException when out of range.
 if (levels != null)
 {
 state = 0;
 }
 else
 {
 state = 1;
 }

 if (state == 0)
 {
 return (ywnhrv)levels[index];
 }

 return null;
 }

 public int bxvhpf()
 {
 return registeredId;
 }

 public int bxvhpg()
 {
 return listType;
 }

 public string bxvhph()
 {
 return name;
 }

 public ywnhrt bxvhpi()
 {
 return parent;
 }

 public void bxvhpj(ywnhsl document)
 {
 // Re-registers with the new document and overwrites any id set earlier by a constructor or
 // bxvhpl.
 ldinxb = document;
 registeredId = ldinxb.bmtqbj().bnnfcx(this);
 }

 public void bxvhpk(int value)
 {
 listId = value;
 }

 public void bxvhpl(int value)
 {
 registeredId = value;
 }

 public void bxvhpn(string value)
 {
 name = value;
 }

 public void bxvhpo(ywnhrt value)
 {
 parent = value;
 }
 }
}
