/*
 * Forwards both interface calls unchanged to static methods of ofovkr.
 */
namespace IronPdf.Extensions
{
internal sealed class ofovro : ofovrh
{
 private ofovro()
 {
 
 }

 void ofovrh.luvrtb(ofovri target, bool flag) => ofovkr.rqgvhk(target, flag);

 void ofovrh.luvrtc() => ofovkr.rqgvhl();
}


}
