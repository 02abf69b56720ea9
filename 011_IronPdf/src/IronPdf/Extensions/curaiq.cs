/*
 * Keeps a list of entries with no duplicates and writes them to a stream between fixed byte
 * markers. sbhkyr returns an entry's list index and appends the entry only when no equal one
 * exists. ysfxyr writes the entries in index order, so an index returned earlier matches that
 * entry's place in the output.
 */
using System;
using System.IO;
using System.Collections;
namespace IronPdf.Extensions
{
    sealed internal class curaiq:curahw,curahu,curaht,curafw
    {
        static readonly byte[]startMarker;
        static readonly byte[]headerMarker;
        public static readonly byte[]depyta;
        readonly ArrayList entries=new ArrayList();
        public curaiq(curako parent):base(parent)
        {
            // Index 0 is taken at construction, so entries added later start at index 1.
            entries.Add(new curaip(depynd,curcik.emplcv(0)));
        }
        public int sbhkyr(curaip entry){
            curair wrapped=(object)entry as curair;
            // A curair is rewrapped as a new curaip before searching, so a curaip is what gets
            // compared and stored.
            if(wrapped!=null){entry=new curaip(depynd,(curafg)wrapped);}
            int position=-1;
            // Linear search using Equals; since only unmatched entries are appended, at most one
            // match exists.
            for(int i=0;i<entries.Count;i++)
            {
                if(entries[i].Equals(entry)){position=i;}
            }
            if(position==-1)
            {
                position=entries.Count;
                entries.Add(entry);
            }
            return position;
        }
        /// <summary>
        /// Writes nothing; the output comes from ysfxyr.
        /// </summary>
        public override void ysfxyq(System.IO.Stream stream){}
        public void ysfxyr(System.IO.Stream stream){
            stream.Write(startMarker,0,startMarker.Length);
            int position=0;
            stream.Write(headerMarker,0,headerMarker.Length);
            byte[] bytes=kmjfnn(0);
            stream.Write(bytes,0,bytes.Length);
            stream.Write(curahw.depync,0,curahw.depync.Length);
            while(position<entries.Count)
            {
                stream.Write(curahw.depync,0,curahw.depync.Length);
                stream.Write(depyta,0,depyta.Length);
                ((curaip)entries[position]).ysfxyr(stream);
                stream.Write(curahw.depyna,0,curahw.depyna.Length);
                // Each entry is followed by kmjfnn of its own index, for example index 2 gives
                // kmjfnn(2).
                bytes=kmjfnn(position);
                stream.Write(bytes,0,bytes.Length);
                stream.Write(curahw.depymz,0,curahw.depymz.Length);
                position++;
            }
            stream.Write(curahw.depymz,0,curahw.depymz.Length);
            depynd.dcxpkr(stream);
        }
    }
}
