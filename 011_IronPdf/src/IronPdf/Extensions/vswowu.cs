/*
 * Builds a dictionary whose constructor stores fixed name entries, a string made by prefixing the
 * given name, the source's rtpycu value, the given value and a nested one-entry dictionary.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswowu : vswovy
	{
		internal vswowu( string name, vswowf source, string value )
		{
			pjhwxh(vswowv.xmpkze, new vswowv(vswqqi.ymnhmw("", 57679)));
			pjhwxh(vswowv.xmpkvr, new vswowv(vswqqi.ymnhmw("", 59755)));
			pjhwxh(vswowv.xmpkqo, new vswoyg(vswqqi.ymnhmw("", 62232) + name));
			pjhwxh(vswowv.xmpkii, source.rtpycu);
			pjhwxh(new vswowv(vswqqi.ymnhmw("", 59316)), new vswoyg(value));
			// Receives its single entry before it is stored under its own key in the outer
			// dictionary.
			vswovy dictionary = new vswovy();
			dictionary.pjhwxh(new vswowv(vswqqi.ymnhmw("", 58724)), new vswoyg(vswqqi.ymnhmw("", 62801)));
			pjhwxh(new vswowv(vswqqi.ymnhmw("", 57490)), dictionary);
		}
	}
}
