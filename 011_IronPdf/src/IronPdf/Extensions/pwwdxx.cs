/*
 * Holds per-entry settings and writes them to a Stream as fixed sequences, each value encoded by
 * sllmmw or chosen by a switch. These settings are an offset, two versions, an OS value, the
 * compression method and level, the entry type, and three flags. The four constructor values are
 * fixed, and the rest are set through overloads before yjsjwx runs. Just before it writes this
 * object, pwwdxw sets the extra-field and encryption flags and reads zip64Required.
 */
using System.IO;

namespace IronPdf.Extensions {
   internal class pwwdxx : pwwdvn {
      public const int rdghbl = 0x02;

      public const int rdghbm = 0x01;

      public const int rdghbn = 0x00;

      public const int rdghbo = 0x01;

      public const int rdghbp = 0x0;

      public const int rdghbq = 0x2;

      private readonly int targetVersion;

      private bool inExtraField;

      private bool pkEncryption;

      private readonly int zip64Offset;

      private readonly int operatingSystem;

      private bool zip64Required;

      private readonly int recordVersion;

      private int compressionMethod;

      private int entryType;

      private int compressionLevel;

      /// <summary>
      /// The overloads are chosen by parameter type and touch different fields. giipxm(bool) sets
      /// inExtraField, giipxm() reads zip64Required, and giipxm(int) sets entryType.
      /// </summary>
      protected internal void giipxm(bool b) => inExtraField = b;

      protected internal void giipxn(bool b) => pkEncryption = b;

      public pwwdxx(int recordVersion, int z64Offset, int os, int targetversion) {
         this.recordVersion = recordVersion;

         targetVersion = targetversion;

         zip64Offset = z64Offset;

         operatingSystem = os;
      }

      public bool giipxm() => zip64Required;

      public void giipxo(bool b) => zip64Required = b;

      public void giipxm(int typ) => entryType = typ;

      public void giipxn(int level) => compressionLevel = level;

      public void giipxo(int method) => compressionMethod = method;

      /// <summary>
      /// Each of the five numeric fields is written as a fixed sequence followed by its sllmmw
      /// encoding. The order is offset, record version, OS, target version, compression method.
      /// </summary>
      public override void yjsjwx(Stream s) {
         Write(s, pwwdsv.yio("445833b0d169574da92b4ffd7be4e767"));

         Write(s, sllmmw(zip64Offset));

         Write(s, pwwdsv.yio("9e006b8717b528567430dc87f98168a2"));

         Write(s, sllmmw(recordVersion));

         Write(s, pwwdsv.yio("1571b997dffbd2a529df5204a49f91cc"));

         Write(s, sllmmw(operatingSystem));

         Write(s, pwwdsv.yio("65dd74e303c4b69732c428635e82c70c"));

         Write(s, sllmmw(targetVersion));

         Write(s, pwwdsv.yio("a1933fa8c40013b4ea06a5ef6e40bc31"));

         Write(s, sllmmw(compressionMethod));

         // entryType and compressionLevel each write a sequence only for 0, 1 or 2, and any other
         // value writes nothing for that field.
         switch (entryType) {
            case 0x00:
               Write(s, pwwdsv.yio("14e4a60e651795fd74e428764b04bc8f"));

               break;

            case 0x01:
               Write(s, pwwdsv.yio("d4d22469e1a5217a8eec8ec355a7b292"));

               break;

            case 0x02:
               Write(s, pwwdsv.yio("9dc19c15347897c4783bc3f99bb86786"));

               break;
         }

         if (inExtraField) {
            Write(s, pwwdsv.yio("6c1aechd34at1078e19e3dabf147403f"));
         }

         switch (compressionLevel) {
            case 0x0:
               Write(s, pwwdsv.yio("beebead423c210415f6a78710d558578"));

               break;

            case 0x1:
               Write(s, pwwdsv.yio("fab33fda9e0f712181ea505cfd40f8b8"));

               break;

            case 0x2:
               Write(s, pwwdsv.yio("ea5f3e041a5b0e06d31d70ebd515bc77"));

               break;
         }

         if (pkEncryption) {
            Write(s, pwwdsv.yio("59ee6cded09282cad3aa2938efb0289d"));
         }

         // Exactly one closing sequence is written: this one, with an early return, when
         // zip64Required is set, or the one below otherwise.
         if (zip64Required) {
            Write(s, pwwdsv.yio("a734eec05eb5ad647002286c630fdf33"));

            return;
         }

         Write(s, pwwdsv.yio("5a447a8d94c57c184afd6dcf61918e95"));
      }

      private static void Write(Stream s, byte[] data) {
         s.Write(data, 0, data.Length);
      }
   }
}
