/*
 * Named integer slots for theme colors, 0 through 15 plus None.
 */
namespace IronPdf.Extensions {
   sealed class ThemeColorSlots {
      public const int Eight = 8;
      public const int Seven = 7;
      public const int Four = 4;
      public const int Nine = 9;
      public const int Six = 6;
      public const int Five = 5;
      public const int Twelve = 0xc;
      public const int Fourteen = 0xe;
      public const int Eleven = 0xb;
      public const int Ten = 0xa;
      public const int Zero = 0;
      public const int One = 1;
      public const int Two = 2;
      public const int Three = 3;
      public const int Fifteen = 0xf;
      public const int Thirteen = 0xd;
      /// <summary>
      /// Same value as Fifteen, so both names select one slot.
      /// </summary>
      public const int FifteenAlias = 0xf;
      /// <summary>
      /// Matches the -1 that SetThemeIndex stores for an out-of-range value.
      /// </summary>
      public const int None = -1;
   }
}
