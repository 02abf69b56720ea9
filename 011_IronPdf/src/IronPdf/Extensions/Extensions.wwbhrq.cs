/*
 * Wraps an int bit mask, defaulting to wwbpct.dulxbi(0), with a shared All instance. Combine ORs
 * in another set's bits read through Value.pxgoxy, Intersect ANDs them into a new set, and IsAll
 * compares the mask with All's.
 */
namespace IronPdf.Extensions
{
   internal class FlagSet
   {
      internal FlagSet( int value ) => flags = value;

      internal FlagSet():this(wwbpct.dulxbi(0))
      {
      }
      
      private int flags;
      
      internal static readonly FlagSet All = new FlagSet(wwbpct.dulxbi(597));

      internal void Combine( FlagSet other ) => flags |= other.Value.pxgoxy;

      internal bool IsAll => flags == All.flags;

      internal FlagSet Intersect( FlagSet other )
      {
         FlagSet result = new FlagSet();
         result.Combine(new FlagSet( flags & other.Value.pxgoxy));
         return result;
      }

      internal bool HasFlags( FlagSet other ) =>
         (uint)(flags | other.Value.pxgoxy ^ flags) > (uint)wwbpct.dulxbi(0);

      public wwbjji Value => new wwbjji(flags);
   }
}
