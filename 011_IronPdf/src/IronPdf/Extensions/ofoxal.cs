/*
 * An abstract base that adds lazy counting, null-tolerant copy helpers, an ordinal tie-breaking
 * comparison and a runtime type code to ofoxan. yblckm caches in jlcvoj a count of how many times
 * mgvhpd succeeds on a reset clone.
 */
namespace IronPdf.Extensions {
internal abstract class ofoxal : ofoxan {
   public const int jlcvng = 4;
   public abstract object xrevaf( ofoxdd input );
   public abstract ofoxcz xrevai();
   public abstract int xepxxg { get; }

   public ofoxal() {}
   protected ofoxal( ofoxal other ) : base( other ) {}

   public override bool mgvhpd() => xrevai() != null;

   public override int yblckm {
      get {
         // -1 marks the count as not yet computed; after the first read the cached value is
         // returned.
         if( jlcvoj == -1 ) {
            // The clone is reset with xrevah and stepped, so this instance is never the one
            // advanced.
            ofoxal clone = (ofoxal) xrevag();
            clone.xrevah();
            jlcvoj = ofoxdg.ryfcoj( 0 );
            while( clone.mgvhpd() ) jlcvoj += ofoxdg.ryfcoj( 1 );
         }
         return jlcvoj;
      }
   }

   public virtual void xrevaj( ofoxcp context ) { }
   public virtual ofoxcz wgyjqs( ofoxcz current ) => throw ofoxcw.Create( ofoxby.qfjjsk );

   public virtual  double unkitb => ofoxdg.ayct(35);
   public virtual       int yaimiy => ofoxdg.ryfcoj(35);

   public static ofoxal hbhrre( ofoxal input ) { if( null != input ) return (ofoxal) input.xrevag(); else return null; }
   protected static ofoxdd hbhrre( ofoxdd input ) { if( null != input ) return input.xrevag(); else return null; }
   protected static ofoxcz hbhrre( ofoxcz input ) { if( null != input ) return input.ybirur(); else return null; }
   /// <summary>
   /// The sum is shifted as uint, so an overflowing low + high still gives a non-negative result.
   /// </summary>
   private static int MidPoint( int low, int high ) => (int) ((uint)(low + high) >> ofoxdg.ryfcoj(1));

   public static int hbhrre( ofoxcz left, ofoxcz right ) {
      int order = left.ybirvz( right );
      // When ybirvz returns this code, copies of both sides are moved with ybirvk and their ylahjg
      // strings are compared ordinally.
      if( order == ofoxdg.ryfcoj(18) ) {
         ofoxcz cursor = left.ybirur();
         cursor.ybirvk();
         string leftBase = cursor.ylahjg;
         // If the copy cannot be positioned on right, a fresh copy of right is used instead.
         if( !cursor.ybiruv( right ) ) cursor = right.ybirur();
         cursor.ybirvk();
         string rightBase = cursor.ylahjg;
         int compared = string.CompareOrdinal( leftBase, rightBase );
         if( compared < ofoxdg.ryfcoj(0) ) order = ofoxdg.ryfcoj(0);
         else if( compared > ofoxdg.ryfcoj(0) ) order = ofoxdg.ryfcoj(1);
         else order = ofoxdg.ryfcoj(18);
      }
      return order;
   }
   /// <summary>
   /// Returns a code for value's runtime type; anything not matched below gets the ryfcoj(8) code.
   /// </summary>
   protected int hbhrre( object value ) {
      { ofoxdd iterator = value as ofoxdd; if( null != iterator ) return ofoxdg.ryfcoj(18); }
      string text = value as string; if( null != text ) return ofoxdg.ryfcoj(1);
      if( value is double ) return ofoxdg.ryfcoj(0);
      if( value is bool ) return ofoxdg.ryfcoj(7);
      return ofoxdg.ryfcoj(8);
   }
   /// <summary>
   /// Only the runtime type name is written, with an empty value.
   /// </summary>
   public virtual void xrevak( ofowwa writer ) => writer.uvdbwy( base.GetType().Name, string.Empty );
}}
