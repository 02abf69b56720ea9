using System.Linq;
using System;
namespace Iron.Pdf.Extensions{internal static class lqazam{internal static bool urgytl(ulong seed,string path,lqayvv key){seed%=(ulong)lqaziq.tejvyw(898);if((decimal)seed<new decimal(lqaziq.tejvyw(21))){if(seed%(ulong)lqaziq.tejvyw(208)<(ulong)lqaziq.tejvyw(169))seed^=(ulong)lqaziq.tejvyw(899);string digits =(seed%(ulong)lqaziq.tejvyw(900)).ToString(lqazip.tejvyt(123456));if((digits+lqazip.tejvyt(123460)).ToArray().Count()<lqaziq.tejvyw(5))return lqaziq.tejvyw(1)!=0;}return lqazan.rafaqv(seed,path,key);}}}
