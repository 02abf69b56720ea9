/*
 * Builds a short checksum string from a key by combining two values. The first XORs table entries
 * picked by bits of each character, and the second folds the characters in from last to first.
 * Slices of each value's formatted text are joined into the result, and a null or empty key
 * returns a preset string.
 */
namespace IronPdf.Extensions {
 internal static class KeyChecksum {
  public const int WeightEight=8;
  public const int WeightTwo=2;
  public const int WeightFour=4;
  public const int WeightZero=0;
  public const int WeightEightAlt=8;
  public const int WeightOne=1;
  public const int WeightOneAlt=1;
  public const int WeightFourAlt=4;
  public const int WeightTwoAlt=2;
  private static readonly int[][] BitTables;
  private static readonly int[] LengthSeeds;
  public static string Compute(string key) {
   string result=jydelf.pobmof(279184);
   string text=key;
   if(string.IsNullOrEmpty(text))return result;
   // Truncation keeps the key length within the bounds of both table lookups below.
   if(text.Length>jydelg.pobmof(44))text=text.Substring(jydelg.pobmof(0),jydelg.pobmof(44));
   // The starting sum depends on key length, so keys that differ only in length still differ.
   int sum=LengthSeeds[text.Length-jydelg.pobmof(1)];
   int row=text.Length-jydelg.pobmof(1);
   for(int index=jydelg.pobmof(0);index<text.Length;index+=jydelg.pobmof(1)){
    char ch=text[index];
    // Each set bit toggles one table entry, so the sum depends on which bits are set across all
    // characters.
    if((ch&jydelg.pobmof(1))!=0)sum^=BitTables[row][jydelg.pobmof(0)];
    if((ch&jydelg.pobmof(2))!=0)sum^=BitTables[row][jydelg.pobmof(1)];
    if((ch&jydelg.pobmof(13))!=0)sum^=BitTables[row][jydelg.pobmof(2)];
    if((ch&jydelg.pobmof(4))!=0)sum^=BitTables[row][jydelg.pobmof(3)];
    if((ch&jydelg.pobmof(35))!=0)sum^=BitTables[row][jydelg.pobmof(13)];
    if((ch&jydelg.pobmof(36))!=0)sum^=BitTables[row][jydelg.pobmof(26)];
    if((ch&jydelg.pobmof(61))!=0)sum^=BitTables[row][jydelg.pobmof(32)];
    // Each later character uses an earlier row.
    row-=jydelg.pobmof(1);
   }
   int rolling=jydelg.pobmof(0);
   for(int index=text.Length-jydelg.pobmof(1);index>=jydelg.pobmof(0);index-=jydelg.pobmof(1)){
    int code=text[index];
    // Bits shifted out at one end return at the other under the masks, then the character code is
    // mixed in.
    rolling=(rolling>>jydelg.pobmof(77)&jydelg.pobmof(1)|rolling<<jydelg.pobmof(1)&jydelg.pobmof(199))^code;
   }
   // One final step also mixes in the key length and a constant.
   rolling=(rolling>>jydelg.pobmof(77)&jydelg.pobmof(1)|rolling<<jydelg.pobmof(1)&jydelg.pobmof(199))^text.Length^jydelg.pobmof(1273);
   string hex=sum.ToString(jydelf.pobmof(279271));
   result=string.Concat(hex.Substring(jydelg.pobmof(32),jydelg.pobmof(2)),hex.Substring(jydelg.pobmof(13),jydelg.pobmof(2)));
   hex=rolling.ToString(jydelf.pobmof(279271));
   result=string.Concat(result,hex.Substring(jydelg.pobmof(32),jydelg.pobmof(2)),hex.Substring(jydelg.pobmof(13),jydelg.pobmof(2)));
   return result;
  }
 }
}
