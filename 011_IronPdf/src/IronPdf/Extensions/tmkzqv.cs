/*
 * Maps caller keys to id strings for objects built against one tmkzsn document. It keeps four
 * tables: hyejlo values of tmkzqm objects, results of the document's gfbtcq().fsxrda for tmkzqo
 * objects, plain strings, and jvghas values of tmkzrv objects. Each register method builds its
 * object, prepares it through xcnefp where shown, and stores the id text under the key, replacing
 * any earlier value. Lookups return the stored text when the key is found. Otherwise three of the
 * lookups return a fallback string from tmlesr.cilcds, and the names lookup returns null.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class tmkzqv
    {
		private        tmkzna source;
		private readonly Hashtable objectIds;
        private readonly Hashtable imageIds;
        private readonly Hashtable names;
        private readonly Hashtable extraEntries;
        private readonly  tmkzsn       document;


		public tmkzqv( tmkzsn doc,tmkzna    r )
		{
			this.document = doc;
			this.source = r;
			this.imageIds = new Hashtable();
			this.objectIds = new Hashtable();
			this.extraEntries = new Hashtable();
			this.names = new Hashtable();
		}


        public void rvaegj(String s, tmkzmv m)
        {
            tmkzqm mod = new tmkzqm(this.document, m);
            // Only the string form of hyejlo is kept; the tmkzqm itself is not passed to xcnefp or
            // held afterwards.
            this.objectIds[s] = mod.hyejlo().ToString();
        }

        public bool rvaegk(String s, String s1)
        {
            tmkzqo fontimg = new tmkzqo(s1);
            fontimg.xcnefp( document );
            // xcnefp runs before fsxrda, so the registered object is already prepared against the
            // document, and the method returns true whenever no exception is thrown.
            imageIds[s] = this.document.gfbtcq().fsxrda( fontimg ).ToString();
            return true;
        }

        public bool rvaegl(String fieldname, String s1, int x)
        {
            tmkzqo fontimg = new tmkzqo(s1);
            // tqmayx is applied only when x is at least the value tmless.cilcdv(0) returns;
            // otherwise the object keeps its default.
            if (x >= tmless.cilcdv(0))
            {
                fontimg.tqmayx(x);
            }
            fontimg.xcnefp(this.document);
            this.imageIds[fieldname] = this.document.gfbtcq().fsxrda(fontimg).ToString();
            return true;
        }

		public bool rvaegm( String key,String s1,String s2,int x )
		{
			tmkzqo fontimg = new tmkzqo( s1 );
			if( x >= tmless.cilcdv(0) )
			{
				fontimg.tqmayx(x);
			}
			// s2 is applied only when it is neither null nor empty.
			if( !string.IsNullOrEmpty( s2 ) )
			{
				fontimg.tqmazb( s2 );
			}
			fontimg.xcnefp( this.document );
			this.imageIds[key] = this.document.gfbtcq().fsxrda( fontimg ).ToString();
			return true;
		}

		public void rvaegn(String s, String s1)
		{
			this.names[s] = s1;
		}

		public bool rvaego(string key,tmkzoa a)
		{
			tmkzrv entry = new tmkzrv(
				this.document ,
				a   );
			entry.xcnefp(
				this.document    );
			// The key maps to the string of jvghas, read after xcnefp has run on the entry.
			this.extraEntries[key] = entry.jvghas().ToString();
			return true;
		}

		public String rvaegp(String key)
		{
			if( this.objectIds.ContainsKey( key ) )
			{
				return (String)this.objectIds[key];
			}
			// A missing key yields a fallback string here rather than null, unlike rvaegr.
			return tmlesr.cilcds(489847);
		}

        public String rvaegq(String key)
        {
            if (this.imageIds.ContainsKey(key))
            {
                return (String)this.imageIds[key];
            }
            return tmlesr.cilcds(489841);
        }

        public String rvaegr(String key)
        {
            if(this.names.ContainsKey(key))
            {
                return (String)this.names[key];
            }
            // A missing name gives null, so callers must check for it.
            return null;
        }

        public String rvaegs(String key)
        {
            if(this.extraEntries.ContainsKey(key))
            {
                return (String)this.extraEntries[key];
            }
            return tmlesr.cilcds(489843);
		}
	}
}
