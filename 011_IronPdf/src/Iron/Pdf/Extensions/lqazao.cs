using IronSoftware.Exceptions;
using System;
namespace Iron.Pdf.Extensions{internal static class lqazao{public static bool jrxhho(string path ,lqayvv key ,out string productName ){productName =lqazip.tejvyt(123536);try{ulong hashcode =(ulong)lqaziq.tejvyw(901);return lqazap.xktttu(hashcode ,path ,key ,out productName );}catch(Exception ex){throw new LicensingException(key ,(productName +lqazip.tejvyt(123556)+ex.Message ).Trim ());}}}}
