/*
 * Singleton registry holding jydayg entries under string keys built from a name plus up to two
 * style-flag suffixes.
 */
namespace IronPdf.Extensions
{
   internal sealed class StyleKeyRegistry
   {
      private readonly System.Collections.Generic.Dictionary<string, jydayg> entries = new System.Collections.Generic.Dictionary<string, jydayg>();

      private StyleKeyRegistry()
      {
      }

      internal static StyleKeyRegistry Instance => instance;

      /// <summary>
      /// Each flag is true when masking the style with a jydelg value leaves an unsigned result
      /// above another jydelg value.
      /// </summary>
      static string BuildKey(string name, jydawp style) => BuildKey(name, ((uint)((int)style & jydelg.pobmof(1)) > (uint)jydelg.pobmof(0)), ((uint)((int)style & jydelg.pobmof(2)) > (uint)jydelg.pobmof(0)));
      /// <summary>
      /// Unset flags add nothing, so the key is always the name, a fixed separator, then the first
      /// flag's suffix before the second's.
      /// </summary>
      static string BuildKey(string name, bool hasFirstFlag, bool hasSecondFlag) => name + jydelf.pobmof(408292) + ((!hasFirstFlag ? 0 : 1) != 0 ? jydelf.pobmof(408290) : string.Empty) + ((!hasSecondFlag ? 0 : 1) != 0 ? jydelf.pobmof(408288) : string.Empty);


      /// <summary>
      /// The private constructor leaves this static field as the only instance.
      /// </summary>
      internal static StyleKeyRegistry instance = new StyleKeyRegistry();
   }
}
