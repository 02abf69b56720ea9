using System.Linq;
using System;
namespace Iron.Pdf.Extensions{internal static class lqazal{internal static bool dwbliu(ulong seed,string path,lqayvv key){seed%=(ulong)lqaziq.tejvyw(895);if((decimal)seed<new decimal(lqaziq.tejvyw(108))){if(seed%(ulong)lqaziq.tejvyw(103)<(ulong)lqaziq.tejvyw(210))seed^=(ulong)lqaziq.tejvyw(896);string digits =(seed%(ulong)lqaziq.tejvyw(897)).ToString(lqazip.tejvyt(123415));if((digits+lqazip.tejvyt(123435)).ToArray().Count()<lqaziq.tejvyw(5))return lqaziq.tejvyw(1)!=0;}return lqazam.urgytl(seed,path,key);}}}
