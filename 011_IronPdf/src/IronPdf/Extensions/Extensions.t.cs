/*
 * Registers one implementation for each of five service types in the shared mumafu registry. It
 * must run before anything looks those types up.
 */
using IronPdf.Extensions;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Web.Compilation;

namespace IronPdf.Extensions
{
  internal sealed class mumagc
  {
    public static void cwiypd()
    {
      mumafu registry = mumafu.lnkisg;
      // The first two entries get new instances; the last three reuse existing singletons.
      registry.wrxqsb(typeof (mumafa<mumaie>), (object) new mumaig());
      registry.wrxqsb(typeof (mumafa<mumajd>), (object) new mumajf());
      registry.wrxqsb(typeof (mumaey), (object) mumafz.lxbbas);
      registry.wrxqsb(typeof (mumafq), (object) mumagd.evyugt);
      registry.wrxqsb(typeof (mumafg), (object) mumagb.wwnjny);
    }
  }
}
