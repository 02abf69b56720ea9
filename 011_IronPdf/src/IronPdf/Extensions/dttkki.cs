/*
 * Models a named, styled text item that can take formatting from another item found by key, and
 * writes itself to a stream. Setters record each changed property as a bit in overrides. afdg
 * looks up the parent through the owner, resolves that parent first, then copies every inherited
 * property whose bit is clear. Output goes through tubjbn, which writes fixed byte markers, the
 * item kind, the style block from WriteStyle, the base formatting and the text, then hands off to
 * the owner. The static constructor prepares the shared byte markers and four shared items, three
 * of which use the first item's text as their parent key.
 */
namespace IronPdf.Extensions
{
    using System;
using System.Xml.XPath;
using System.IO;

    internal partial class dttkki : dttkkg {
        /// <summary>
        /// Builds an ownerless item whose formatting lives in a fresh dttkkg made from the given
        /// font values; parentKey stays null, so afdg leaves this item unchanged.
        /// </summary>
        public dttkki(string text,string fontName,int fontSize,int fontStyle,dttkbp color) : base((dttkhx)null,new dttkkg(fontName,fontSize,fontStyle,color)) {this.text=text;}
        /// <summary>
        /// Builds an item that will inherit from the item keyed by parentName once afdg runs; its
        /// own formatting starts from an empty dttkkf.
        /// </summary>
        public dttkki(string text, string parentName) : base((dttkhx)null, new dttkkf()) { this.text = text; parentKey = parentName; }
        
        /// <summary>
        /// Copies source under a new owner. Fields are first reset to defaults (empty text,
        /// itemKind -1) and then overwritten from source. The overrides mask is copied too, so
        /// properties source set explicitly stay protected from inheritance in the copy.
        /// </summary>
        public dttkki(dttkhx owner,dttkki source) : base(owner,source) 
        {
            
            jhylko=owner;
            
        	bulletStyle=0;
        	indent=0;
        	spaceBefore=0;
        	spaceAfter=0;
        	leftMargin=0;
        	rightMargin=0;
        	textSize=0;
        	
        	leadMarkup=new bool();
        	secondMarkup=new bool();
        	
        	text="";
        	parentKey=null;
        	
        	parent=null;
        	overrides=0;
        	itemKind=-1;
        	
            text=source.tubjbm();
            bulletStyle=source.afde();
            // Each measurement is multiplied by dttmln.agaq(100) and cast back to int, so the copy
            // stores a scaled value rather than the source's raw one; the cast drops any fraction.
            indent=(int) (source.afdh()*dttmln.agaq(100));
            spaceBefore=(int) (source.tubjbo()*dttmln.agaq(100));
            spaceAfter=(int) (source.tubjbp()*dttmln.agaq(100));
            leftMargin=(int) (source.tubjbq()*dttmln.agaq(100));
            rightMargin=(int) (source.tubjbr()*dttmln.agaq(100));
            textSize=(int) (source.tubjbs()*dttmln.agaq(100));
            leadMarkup=source.afdf();
            secondMarkup=source.afdi();
            parentKey=source.parentKey;
            overrides=source.overrides;
            itemKind=source.GetItemKind();
            
            // jhylko was just set to owner, so with a null owner it stays null, and afdg and
            // tubjbn, which both dereference it, cannot be used on this copy.
            if (jhylko!=null)
            {
                yslbbg(jhylko);
            }
        }
        
        public String tubjbm() { return text; }
        
        public String tubjbn() { return parentKey; }
        
        
        public int afde() { return bulletStyle; }
        
        /// <summary>
        /// Setters flag their property in overrides by OR-ing in a bit from dttmln.egwpxv, so afdg
        /// later keeps this value instead of the parent's; nothing in this class ever clears a bit.
        /// </summary>
        public void tubjbm(int value) {
            overrides|=dttmln.egwpxv(2);
                                    
                bulletStyle=value;

        }
        
         public int afdh() { return indent; }
        
        /// <summary>
        /// Unlike the other setters, this one sets no override bit, and afdg never inherits indent
        /// either.
        /// </summary>
        public void tubjbn(int value) { indent=value; }
        
        public int tubjbo() { return spaceBefore; }
        
        public void tubjbo(int value) {
            overrides|=dttmln.egwpxv(5);
                    
            spaceBefore=value;
		}
        
        public int tubjbp() { return spaceAfter; }
        
            public void tubjbp(int value)
            {
                    overrides|=dttmln.egwpxv(1);
                            
                    spaceAfter=value;
            }
            
            public int tubjbq() { return leftMargin; }
            
            public void tubjbq(int value) {
            overrides|=dttmln.egwpxv(8);
            
                leftMargin=value;

            }
            
            public int tubjbr() { return rightMargin; }

            public void tubjbr(int value)
            {
                    overrides|=dttmln.egwpxv(6);
                    rightMargin=value;
            }
            
            /// <summary>
            /// Overrides of base members flag the change and then delegate, so values set through
            /// the base API also survive inheritance.
            /// </summary>
            public override void tubjbm(String value)
            {
                    overrides|=dttmln.egwpxv(7);
                    base.tubjbm(value);
            }
            
            public override float rdujhf
            {
                set
                {
                    overrides|=dttmln.egwpxv(39);
                    base.rdujhf=value;
                }
            }
            
            public override void uvqtnk(int value)
            {
                    overrides|=dttmln.egwpxv(44);
                    base.uvqtnk(value);
            }
            
            public void tubjbm(dttkbp color)
            {
                overrides|=dttmln.egwpxv(19);
                base.pmrotf=color;
            }
            
            public int tubjbs() { return textSize; }

            public void tubjbs(int value)
            {
                    textSize=value;
                    overrides|=dttmln.egwpxv(172);
            }
            
               public bool afdf() { return leadMarkup; }

                /// <summary>
                /// When true, each markup flag makes WriteStyle emit its marker ahead of the bullet
                /// marker.
                /// </summary>
                public void tubjbm(bool value)
                {
                        leadMarkup=value;
                        overrides|=dttmln.egwpxv(72);
                }

                public bool afdi() { return secondMarkup; }
                
                public void tubjbn(bool value)
                {
                        secondMarkup=value;
                        overrides|=dttmln.egwpxv(66);
                }
               
            /// <summary>
            /// Resolves inherited formatting. Nothing happens without a parentKey, or when the
            /// owner's lookup returns null. The parent is resolved first, recursively, so its own
            /// inherited values are final before they are copied; parent keys therefore must not
            /// form a cycle. Each property is copied only when its override bit is clear.
            /// </summary>
            public void afdg()
            {
                if (parentKey!=null)
                {
                    dttkki found=jhylko.afaa().xfbhxj(parentKey);
                    if (found!=null)
                    {
                        parent=jhylko.afaa().xfbhxj(parentKey);
                        parent.afdg();
                        
                        // Direct field copies like this one leave the bit clear. Copies made
                        // through setters below (text, rdujhf, uvqtnk, color, text size, markup
                        // flags) set the bit, so a later afdg call will not re-inherit those.
                        if ((overrides&dttmln.egwpxv(2))!=dttmln.egwpxv(2))
                                bulletStyle=parent.afde();

                        if ((overrides&dttmln.egwpxv(5))!=dttmln.egwpxv(5))
                                spaceBefore=parent.tubjbo();

                        if ((overrides&dttmln.egwpxv(1))!=dttmln.egwpxv(1))
                                spaceAfter=parent.tubjbp();

                        if ((overrides&dttmln.egwpxv(8))!=dttmln.egwpxv(8))
                                leftMargin=parent.tubjbq();

                        if ((overrides&dttmln.egwpxv(6))!=dttmln.egwpxv(6))
                                rightMargin=parent.tubjbr();

                        if ((overrides&dttmln.egwpxv(7))!=dttmln.egwpxv(7))
                                tubjbm(parent.dnxquh());

                        if ((overrides&dttmln.egwpxv(39))!=dttmln.egwpxv(39))
                                rdujhf=parent.afdc();

                        if ((overrides&dttmln.egwpxv(44))!=dttmln.egwpxv(44))
                                uvqtnk(parent.dnxqui());

                        if ((overrides&dttmln.egwpxv(19))!=dttmln.egwpxv(19))
                                tubjbm(parent.pmrotf);

                        if ((overrides&dttmln.egwpxv(172))!=dttmln.egwpxv(172))
                                tubjbs(parent.tubjbs());

                        if ((overrides&dttmln.egwpxv(72))!=dttmln.egwpxv(72))
                                tubjbm(parent.afdf());

                        if ((overrides&dttmln.egwpxv(66))!=dttmln.egwpxv(66))
                                tubjbn(parent.afdi());
                    }
                }
            }
   
            /// <summary>
            /// Writes the style block: optional markup markers, a bullet marker, then indent, space
            /// before and space after, each of which appears even when zero.
            /// </summary>
            private void WriteStyle(System.IO.Stream stream)
            {
                if (leadMarkup)
                    stream.Write(jhyllj,0,jhyllj.Length);
                
                if (secondMarkup)
                    stream.Write(jhyllk,0,jhyllk.Length);
                
                // Only bullet styles 0, 1, 2, 3 and 8 write a marker, with 3 and 8 sharing one;
                // any other value writes nothing here.
                switch(bulletStyle)
                {
                        	case 0:
                            stream.Write(jhyllc,0,jhyllc.Length);
                        
                        break;
                        	case 2:
                                    stream.Write(jhylld,0,jhylld.Length);
                            
                        break;
                        case 1:
                                    stream.Write(jhylle,0,jhylle.Length);
                        break;
                        case 3:
                        case 8:
                                stream.Write(jhyllf,0,jhyllf.Length);
                        break;
                        
                }
                
                stream.Write(jhyllg,0,jhyllg.Length);

                // afdd is called twice, once for the bytes and once for the length, so both calls
                // must yield arrays of the same length.
                stream.Write(afdd(indent),0,afdd(indent).Length);
              
                stream.Write(jhyllh,0,jhyllh.Length);
              
                stream.Write(afdd(spaceBefore),0,afdd(spaceBefore).Length);

                stream.Write(jhylli,0,jhylli.Length);
                
                stream.Write(afdd(spaceAfter),0,afdd(spaceAfter).Length);

             // Margins and text size are written only when positive; a zero or negative value
             // leaves out both its marker and its number.
             if (leftMargin>0)
              {
                      stream.Write(jhyllm,0,jhyllm.Length);

                      stream.Write(afdd(leftMargin),0,afdd(leftMargin).Length);
              }
                            

              if (rightMargin>0)
              {
                      stream.Write(jhylll,0,jhylll.Length);
                      
                      stream.Write(afdd(rightMargin),0,afdd(rightMargin).Length);

              }
                
                if (textSize > 0)
                {
                        stream.Write(dttkiu.pelrrw,0,dttkiu.pelrrw.Length);
                        
                        stream.Write(afdd(textSize),0,afdd(textSize).Length);
                }
                
                
            }
            
            /// <summary>
            /// Serialises the item in a fixed order: three markers, the item kind, a separator, the
            /// style block, the base formatting, another separator, the text and two closing
            /// markers. The owner then writes its part, so jhylko must be set.
            /// </summary>
            public override void tubjbn(System.IO.Stream stream)
            {
                stream.Write(dttjxy.dbrtki(dttmlo.bbcvlm("", 60886)),0,dttjxy.dbrtki(dttmlo.bbcvlm("", 60886)).Length);

                stream.Write(dttjxy.dbrtki(dttmlo.bbcvlm("", 63545)),0,dttjxy.dbrtki(dttmlo.bbcvlm("", 63545)).Length);

                stream.Write(dttjxy.dbrtki(dttmlo.bbcvlm("", 61969)),0,dttjxy.dbrtki(dttmlo.bbcvlm("", 61969)).Length);

                stream.Write(afdd(itemKind),0,afdd(itemKind).Length);

                stream.Write(dttkhu.pelrnb,0,dttkhu.pelrnb.Length);

                WriteStyle(stream);

                base.tubjbo(stream);

                stream.Write(dttkhu.pelrnb,0,dttkhu.pelrnb.Length);

                stream.Write(dttjxy.dbrtki(text),0,dttjxy.dbrtki(text).Length);

                stream.Write(dttjxy.dbrtki(dttmlo.bbcvlm("", 63250)),0,dttjxy.dbrtki(dttmlo.bbcvlm("", 63250)).Length);

                stream.Write(dttjxy.dbrtki(dttmlo.bbcvlm("", 58640)),0,dttjxy.dbrtki(dttmlo.bbcvlm("", 58640)).Length);

                jhylko.uerovo(stream);
            }
            
            /// <summary>
            /// Nothing is written at this stage for this item type.
            /// </summary>
            public override void tubjbp(System.IO.Stream stream)
            {
                
            }
            
            
            /// <summary>
            /// Also writes nothing for this item type.
            /// </summary>
            public override void yslbbf(System.IO.Stream stream)
            {
            }
            
            /// <summary>
            /// Items compare equal by text alone, matching GetHashCode, so formatting, parent and
            /// kind are ignored in hash-based lookups.
            /// </summary>
            public override Boolean Equals(Object obj)
            {
                dttkki other=obj as dttkki;
                if (other!=null)
                {
                    dttkki item=(dttkki) obj;
                
                    return tubjbm().Equals(item.tubjbm());
                }
                
                return false;
            }
            
            public override int GetHashCode()
            {
                return text.GetHashCode();
            }
            
            private int GetItemKind() { return itemKind; }
            
            /// <summary>
            /// Sets the number tubjbn writes as the item kind. Copies take it from source, after a
            /// default of -1.
            /// </summary>
            protected internal void tubjbt(int kind) { itemKind = kind; }
            
    	/// <summary>
    	/// Byte markers written by WriteStyle, encoded once in the static constructor so each write
    	/// reuses them.
    	/// </summary>
    	public static byte[] jhyllc;
    	public static byte[] jhylld;
    	public static byte[] jhylle;
    	public static byte[] jhyllf;
    	public static byte[] jhyllg;
    	public static byte[] jhyllh;
    	public static byte[] jhylli;
    	public static byte[] jhyllj;
    	public static byte[] jhyllk;
    	public static byte[] jhylll;
    	public static byte[] jhyllm;
    	
    	/// <summary>
    	/// Shared items: jhylln carries the font, and the other three name jhylln's text as their
    	/// parent key.
    	/// </summary>
    	public static dttkki jhylln;
    	
    	public static dttkki jhyllo;
    	
    	public static dttkki jhyllp;
    	
    	public static dttkki jhyllq;
    	
    	/// <summary>
    	/// The child items set rdujhf and uvqtnk after construction, which flags those bits, so
    	/// afdg keeps these values and takes only the remaining properties from jhylln.
    	/// </summary>
    	static dttkki()
    	{
    		jhyllc = dttjxy.dbrtki(dttmlo.bbcvlm("", 59832));
    		jhyllm = dttjxy.dbrtki(dttmlo.bbcvlm("", 61799));
    		jhyllk = dttjxy.dbrtki(dttmlo.bbcvlm("", 57690));
    		jhyllf = dttjxy.dbrtki(dttmlo.bbcvlm("", 60692));
    		jhylle = dttjxy.dbrtki(dttmlo.bbcvlm("", 61935));
    		jhylll = dttjxy.dbrtki(dttmlo.bbcvlm("", 62503));
    		jhylld = dttjxy.dbrtki(dttmlo.bbcvlm("", 59474));
    		jhyllg = dttjxy.dbrtki(dttmlo.bbcvlm("", 62488));
    		jhyllh = dttjxy.dbrtki(dttmlo.bbcvlm("", 62651));
    		jhyllj = dttjxy.dbrtki(dttmlo.bbcvlm("", 57760));
    		jhylli = dttjxy.dbrtki(dttmlo.bbcvlm("", 58839));
    
    		jhylln = new dttkki(dttmlo.bbcvlm("", 62668), dttmlo.bbcvlm("", 58971), dttmln.egwpxv(80), dttmln.egwpxv(0),dttkbp.afwych);
    		jhyllp = new dttkki(dttmlo.bbcvlm("", 63564), dttmlo.bbcvlm("", 62668));
    		jhyllo = new dttkki(dttmlo.bbcvlm("", 58957), dttmlo.bbcvlm("", 62668));
    		jhyllq = new dttkki(dttmlo.bbcvlm("", 61257), dttmlo.bbcvlm("", 62668));
    
    		jhyllq.rdujhf = dttmln.agap(128);
    		jhyllo.uvqtnk(dttmln.egwpxv(2));
    		jhyllp.rdujhf = dttmln.agap(71);
    		jhyllo.rdujhf = dttmln.agap(34);
    		jhyllq.uvqtnk(dttmln.egwpxv(2));
    		jhyllp.uvqtnk(dttmln.egwpxv(22));
    	}
    	
    	private const int NoOverrides=0;
    	
    	private const int OverrideBit0=1;
    	
    	private const int OverrideBit1=2;
    	
    	private const int OverrideBit2=4;
    	
    	private const int OverrideBit3=8;
    	
    	private const int OverrideBit4=16;
    	
    	private const int OverrideBit5=32;
    	
    	private const int OverrideBit6=64;
    	
    	private const int OverrideBit7=128;
    	
    	private const int OverrideBit8=256;
    	
    	private const int OverrideBit9=512;
    	
    	private const int OverrideBit10=1024;
    	
    	private const int OverrideBit11=2048;
    	
    	/// <summary>
    	/// Measurements and bullet style. Apart from indent, each is inherited unless its bit is
    	/// flagged in overrides.
    	/// </summary>
    	private  int bulletStyle;
    	private  int indent;
    	private  int spaceBefore;
    	private  int spaceAfter;
    	private  int leftMargin;
    	private  int rightMargin;
    	private int textSize;
    	
    	private bool leadMarkup;
    	private bool secondMarkup;
    	
    	private String text;
    	private String parentKey;
    	
    	/// <summary>
    	/// Filled by afdg with the resolved parent; it is null until then, or when the key matches
    	/// nothing.
    	/// </summary>
    	private dttkki parent;
    	/// <summary>
    	/// Bitmask of properties set explicitly; bits only accumulate.
    	/// </summary>
    	private int overrides;
    	private int itemKind;
    }
}
