/*
 * Adds entries to a list derived from ubenyh: each ubenyi gets a label chunk built from its
 * position and the lowercase flag, nested ubenyh lists are indented by aufkev, and strings are
 * wrapped as ubenyi first.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
namespace IronPdf.Extensions
{
	internal class ubenyr:ubenyh
	{
		public ubenyr():
		base(ubepde.sqfaer(1)!=0)
		{
		}
		public ubenyr(int symbolIndent):
		base(ubepde.sqfaer(1)!=0,(float)symbolIndent)
		{
		}
		public ubenyr(bool lowercase,int symbolIndent):
		base(ubepde.sqfaer(1)!=0,(float)symbolIndent)
		{
			// aufkeq is passed to ubeond.dmerhl when each label is built.
			aufkeq=lowercase;
		}
		public override bool wxwfvp(object element)
		{
			ubenyi item=element as ubenyi;
			if(item!=null)
			{
				ubenxg chunk=new ubenxg(aufket,aufkeu.lqlfgy);
				// The position is aufkel plus the number of entries already in aufkep, and that
				// count includes nested lists.
				chunk.qveffg(ubeond.dmerhl(aufkel+aufkep.Count,aufkeq));
				chunk.qveffg(aufkes);
				item.dfhofv=chunk;
				item.tpnfdt(aufkev,aufkek);
				item.kgrmjw=ubepde.zlr(12);
				aufkep.Add(item);
				return ubepde.sqfaer(1)!=0;
			}
			if(element is ubenyh)
			{
				ubenyh nested=(ubenyh)element;
				nested.lfkogr=nested.lfkogr+aufkev;
				// The Add below raises aufkep.Count while this lowers aufkel, which offsets the
				// position that later ubenyi labels are built from.
				aufkel-=ubepde.sqfaer(1);
				aufkep.Add(nested);
				return ubepde.sqfaer(1)!=0;
			}
			else if(element is string)
			{
				// A string goes back through the ubenyi path, so it gets a label like any other
				// item.
				return this.wxwfvp(new ubenyi((string)element));
			}
			return ubepde.sqfaer(0)!=0;
		}
	}
}
