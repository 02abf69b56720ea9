/*
 * Writes a table of named pwwdxy records, a pwwdxx settings object, an optional comment and a
 * disk-number choice to a Stream as one run of byte sequences. Callers register these through the
 * avdejs overloads and then call yjsjwx. It adds its own records, passes two record-driven flags
 * into the pwwdxx, and writes the parts in a fixed order. The record table persists between calls,
 * so later writes still see earlier records.
 */
using System;
using System.IO;
using System.Collections;

namespace IronPdf.Extensions {
   internal class pwwdxw : pwwdvn {
      public const int rdggzz = 0x13;

      public const int rdghaa = 0xe;

      public const int rdghab = 0xd;

      public const int rdghac = 0x11;

      public const int rdghad = 0x16;

      /// <summary>
      /// rdghae (16) is the argument to pwweyq.fcnweh for the single byte written in yjsjwx; the
      /// byte cast keeps only the low 8 bits of the result.
      /// </summary>
      public const int rdghae = 0x10;

      public const int rdghaf = 0x4;

      public const int rdghag = 0x17;

      public const int rdghah = 0x3;

      public const int rdghai = 0x0;

      public const int rdghaj = 0x9;

      public const int rdghak = 0xf;

      public const int rdghal = 0x14;

      public const int rdgham = 0xa;

      public const int rdghan = 0x7;

      public const int rdghao = 0x4b;

      public const int rdghap = 0x1;

      public const int rdghaq = 0x2;

      public const int rdghar = 0x12;

      public const int rdghas = 0xc;

      public const int rdghat = 0x8;

      public const int rdghau = 0x5;

      public const int rdghav = 0x6;

      public const int rdghaw = 0x2;

      public const int rdghax = 0x5;

      public const int rdghay = 0x3;

      public const int rdghaz = 0x0;

      public const int rdghba = 0x4;

      public const int rdghbb = 0xa;

      public const int rdghbc = 0x6;

      public const int rdghbd = 0x9;

      public const int rdghbe = 0x7;

      public const int rdghbf = 0x8;

      public const int rdghbg = 0x1;

      private readonly pwwdxx zip64CentralDirectory;

      /// <summary>
      /// Keyed by each record's edmdsx(). A later record with the same key replaces the earlier
      /// one, and yjsjwx itself overwrites "EOCD" on every call.
      /// </summary>
      private readonly Hashtable records;

      private string archiveComment = string.Empty;

      private int startPosition;

      private readonly int offsetOfCentralDirectory;

      private int currentDiskNumber;

      /// <summary>
      /// The record table starts empty, and the offset given here is reused for the "EOCD" record
      /// on every write.
      /// </summary>
      public pwwdxw(int _offsetOfCentralDirectory, pwwdxx _z64cd) {
         offsetOfCentralDirectory = _offsetOfCentralDirectory;

         zip64CentralDirectory = _z64cd;

         records = new Hashtable();
      }

      /// <summary>
      /// Calls yfgqgq with this object's rdggzp before storing the record under its edmdsx() key.
      /// </summary>
      public void avdejs(pwwdxy srDesc) {
         srDesc.yfgqgq(rdggzp);

         records[srDesc.edmdsx()] = srDesc;
      }

      public void avdejs(string comment) {
         archiveComment = comment;
      }

      /// <summary>
      /// Any value outside 0–10 gives the same output as 0 in yjsjwx.
      /// </summary>
      public void avdejs(int diskNumber) {
         currentDiskNumber = diskNumber;
      }

      public override void yjsjwx(Stream s) {
         startPosition = rdggzp.yno();

         records["EOCD"] = new pwwdxy("EOCD", offsetOfCentralDirectory);

         // This reads zip64Required through the parameterless giipxm, so "Zip64EOCD" is added only
         // after giipxo(true). Its flag is whether pwweyq.fcnweh(1) is nonzero.
         if (zip64CentralDirectory.giipxm()) {
            records["Zip64EOCD"] = new pwwdxy("Zip64EOCD", pwweyq.fcnweh(1) != 0);
         }

         if (rdggzr) {
            records["Zip64EOCDLocator"] = new pwwdxy("Zip64EOCDLocator", pwweyq.fcnweh(1) != 0);
         }

         // These checks must run before zip64CentralDirectory.yjsjwx below, which writes the
         // inExtraField and pkEncryption flags set here. They fire only if a caller registered a
         // record under that key.
         if (records.ContainsKey("Zip64InExtraField")) {
            zip64CentralDirectory.giipxm(pwweyq.fcnweh(1) != 0);
         }

         if (records.ContainsKey("Zip64PKEncryption")) {
            zip64CentralDirectory.giipxn(pwweyq.fcnweh(1) != 0);
         }

         // The header is bxbdgn, two fixed sequences, and then startPosition encoded by sllmmw.
         s.Write(pwwdvo.bxbdgn, 0, pwwdvo.bxbdgn.Length);

         Write(s, pwwdsv.yio("f5344b6e99e407a309ba3787cebb7442"));

         Write(s, pwwdsv.yio("fa1aa170d11c3c2aa3524886b60c1d56"));

         Write(s, sllmmw(startPosition));

         zip64CentralDirectory.yjsjwx(s);

         // Values 2–5 share one first sequence and 6–9 another, and the second sequence pairs 2
         // with 6, 3 with 7, 4 with 8 and 5 with 9. For example, 7 writes the 6–9 prefix and then
         // the same tail as 3.
         switch (currentDiskNumber) {
            case 0x00:
               Write(s, pwwdsv.yio("4a6fcb7c0389a5cdcc4dfde71ae5aa48"));

               break;

            case 0x01:
               Write(s, pwwdsv.yio("1f63128c2a367cf2b3ee5573c58ba087"));

               break;

            case 0x02:
               Write(s, pwwdsv.yio("2d6d88e58fcc3b78b7b53a63eff15c86"));

               Write(s, pwwdsv.yio("acdd8bde11db8490b13c35b42eccc541"));

               break;

            case 0x03:
               Write(s, pwwdsv.yio("2d6d88e58fcc3b78b7b53a63eff15c86"));

               Write(s, pwwdsv.yio("2c0fe4a45ac987157fa9d1a8a424bb17"));

               break;

            case 0x04:
               Write(s, pwwdsv.yio("2d6d88e58fcc3b78b7b53a63eff15c86"));

               Write(s, pwwdsv.yio("265f13b79009b491e038146ae8e6238d"));

               break;

            case 0x05:
               Write(s, pwwdsv.yio("2d6d88e58fcc3b78b7b53a63eff15c86"));

               Write(s, pwwdsv.yio("c88385d2feafa26da66e902d5a3a24d0"));

               break;

            case 0x06:
               Write(s, pwwdsv.yio("33e26bc0005d9b90517072262ae08d54"));

               Write(s, pwwdsv.yio("acdd8bde11db8490b13c35b42eccc541"));

               break;

            case 0x07:
               Write(s, pwwdsv.yio("33e26bc0005d9b90517072262ae08d54"));

               Write(s, pwwdsv.yio("2c0fe4a45ac987157fa9d1a8a424bb17"));

               break;

            case 0x08:
               Write(s, pwwdsv.yio("33e26bc0005d9b90517072262ae08d54"));

               Write(s, pwwdsv.yio("265f13b79009b491e038146ae8e6238d"));

               break;

            case 0x09:
               Write(s, pwwdsv.yio("33e26bc0005d9b90517072262ae08d54"));

               Write(s, pwwdsv.yio("c88385d2feafa26da66e902d5a3a24d0"));

               break;

            case 0x0a:
               Write(s, pwwdsv.yio("21c9e06102aeee5c3b0096cd35b53aee"));

               break;

            default:
               Write(s, pwwdsv.yio("4a6fcb7c0389a5cdcc4dfde71ae5aa48"));

               break;
         }

         if (rdggzq) {
            Write(s, pwwdsv.yio("b63385a023f6e6e5e47e5308e2036fcb"));
         }

         if (rdggzp.ynl().moqydo()) {
            s.WriteByte((byte)pwweyq.fcnweh(rdghae));
         }

         s.Write(pwwdvo.bxbdgn, 0, pwwdvo.bxbdgn.Length);

         Write(s, pwwdsv.yio("15b3a93b93f02d1f093db852cafef7a7"));

         // Records come out in Hashtable enumeration order, which follows neither insertion nor
         // key order. The finally block disposes the enumerator only if it implements IDisposable.
         IEnumerator zPtr = records.Values.GetEnumerator();

         try {
            while (zPtr.MoveNext()) {
               ((pwwdxy)zPtr.Current).yjsjwx(s);
            }
         } finally {
            IDisposable disposablePtr = zPtr as IDisposable;

            if (disposablePtr != null) {
               disposablePtr.Dispose();
            }
         }

         // An empty comment writes nothing. Otherwise the text goes through pwwdsv.yio and is
         // enclosed by bxbdgm and bxbdgk. A null comment would make Equals throw
         // NullReferenceException.
         if (archiveComment.Equals(string.Empty) == false) {
            s.Write(pwwdvo.bxbdgn, 0, pwwdvo.bxbdgn.Length);

            Write(s, pwwdsv.yio("f30fb49e85ab5d6c2951f85983f8cf9e"));

            s.Write(pwwdvo.bxbdgm, 0, pwwdvo.bxbdgm.Length);

            Write(s, pwwdsv.yio(archiveComment));

            s.Write(pwwdvo.bxbdgk, 0, pwwdvo.bxbdgk.Length);
         }

         // The closing part is bxbdgk, whatever rdggzp.pleokv writes, and bxbdgk again.
         s.Write(pwwdvo.bxbdgk, 0, pwwdvo.bxbdgk.Length);

         rdggzp.pleokv(s);

         s.Write(pwwdvo.bxbdgk, 0, pwwdvo.bxbdgk.Length);
      }

      private static void Write(Stream s, byte[] data) {
         s.Write(data, 0, data.Length);
      }
   }
}
