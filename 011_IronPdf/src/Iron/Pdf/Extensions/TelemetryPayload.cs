/*
 * Carries a batch of telemetry events with a machine ID and product version as a cached value
 * guarded by an Hmac, named by a generated .dat file name. The three-argument constructor fills
 * the fields, sets a salt and a 19-day expiry, and then computes the Hmac over all of them.
 * IsValid recomputes the Hmac to reject altered or empty payloads. GetFilesAndClean takes the list
 * from ValidValues, then deletes old cache files.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

#endregion

namespace Iron.Pdf.Extensions;

[AutoTelemetryEmit ( "Telemetry" )]
[AutoTelemetryOption ( false )]
internal class TelemetryPayload : CachedValueHmac < TelemetryPayload >
{
    [JsonProperty ( "TelemetryEvents" )] public List < TelemetryEventPayload > TelemetryEvents { get ; set ; }
    [JsonProperty ( "MachineId" )]       public string                        MachineId       { get ; set ; }
    [JsonProperty ( "ProductVersion" )]  public string                        ProductVersion  { get ; set ; }

    /// <summary>
    /// Needs at least one event and a stored Hmac equal to a fresh one, so changing any hashed
    /// field after construction invalidates the payload.
    /// </summary>
    [JsonIgnore] public override bool   IsValid       => this.TelemetryEvents is { Count: > 0 } && this.Hmac != null && this.Hmac == this.CalculateHmac ( ) ;
    [JsonIgnore] public override string CacheFileName { get => this.CacheId ; set => this.CacheId = value ; }

    private string CacheId { get ; set ; } = GetCacheId ( ) ;

    private static string GetCacheId ( )
    {
        var now    = DateTime.Now ;
        var random = Guid.NewGuid ( ).ToString ( "N" ).Substring ( 0 , 8 ) ;

        // Ticks plus eight random hex characters keep names apart within one tick; the trailing
        // stamp runs year, day, month, hour, minute, second, and the .dat suffix matches the
        // CleanCache filter.
        return $"{now.Ticks} {random} {now:yyyyddMMHHmmss}.dat" ;
    }

    public override string CalculateHmac ( )
    {
        var stringBuilder = new StringBuilder ( ) ;

        if ( this.TelemetryEvents != null )
        {
            foreach ( var telemetryEvent in this.TelemetryEvents )
            {
                stringBuilder.Append ( telemetryEvent.EventType ) ;
                stringBuilder.Append ( telemetryEvent.CachingType ) ;
                stringBuilder.Append ( telemetryEvent.Timestamp.Ticks ) ;

                if ( telemetryEvent.Properties != null )
                    foreach ( var property in telemetryEvent.Properties.OrderBy ( x => x.Key ) )
                    {
                        stringBuilder.Append ( property.Key ) ;
                        stringBuilder.Append ( property.Value ?. ToString ( ) ) ;
                    }
            }
        }

        stringBuilder.Append ( this.MachineId ) ;
        stringBuilder.Append ( this.ProductVersion ) ;
        stringBuilder.Append ( this.Version ) ;
        stringBuilder.Append ( this.Salt ) ;
        stringBuilder.Append ( this.ExpiredAt ) ;
        stringBuilder.Append ( this.HashedAt ) ;

        return stringBuilder.ToString ( ).Hash ( ) ;
    }

#region Constructors

    public TelemetryPayload ( ) : base ( )
    {
    }

    public TelemetryPayload ( List < TelemetryEventPayload > teleEvents , string machineId , string productVersion )
        : base ( )
    {
        this.TelemetryEvents = teleEvents ;
        this.MachineId       = machineId ;
        this.ProductVersion  = productVersion ;
        this.Salt            = StringTable.Get ( 150184 ) ;
        this.ExpiredAt       = DateTime.UtcNow.AddDays ( 19 ) ;
        // Computed last so the Hmac covers every field set above.
        this.Hmac            = this.CalculateHmac ( ) ;
    }

#endregion

#region Static Methods

    public static List < TelemetryPayload > GetFilesAndClean ( )
    {
        // Reading happens before cleanup, so files deleted below are already in the returned list
        // when valid.
        var telemetries = CachedValueHmac < TelemetryPayload >.ValidValues ( ) ;
        CleanCache ( ) ;
        return telemetries ;
    }

    private static void CleanCache ( )
    {
        try
        {
            var telemetryCachePath = AppPath.PathCombine ( "telemetryUploadCache" ) ;

            if ( ! Directory.Exists ( telemetryCachePath ) ) return ;

            var files = Directory.GetFiles ( telemetryCachePath ).Where ( f => f.EndsWith ( ".dat" ) ).ToList ( ) ;

            foreach ( var file in files )
                try
                {
                    var fileInfo = new FileInfo ( file ) ;

                    // Deletes .dat files created before 20 days prior to the current UTC time;
                    // errors for a single file or the whole folder are ignored.
                    if ( fileInfo.CreationTime < DateTime.UtcNow.AddDays ( -20 ) ) File.Delete ( file ) ;
                }
                catch
                {
                }
        }
        catch
        {
        }
    }

#endregion
}
