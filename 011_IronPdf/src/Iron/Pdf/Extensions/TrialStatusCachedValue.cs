/*
 * Caches one machine's trial expiry date with a salt and an Hmac, named by the machine ID. The
 * copying constructor keeps the machine ID of an existing value, sets the salt and date, and
 * computes the Hmac last. IsValid accepts the value only when the salt, date and Hmac are present
 * and the Hmac matches a fresh computation.
 */
#region

using System;
using Newtonsoft.Json;

#endregion

namespace Iron.Pdf.Extensions;

[AutoTelemetryEmit ( "TrialStatusCache" )]
[AutoTelemetryOption ( true )]
internal class TrialStatusCachedValue : CachedValueHmac < TrialStatusCachedValue >
{
    [JsonProperty ( "MachineId" )]             public string    MachineId             { get ; set ; }
    [JsonProperty ( "TrialExpirationDate" )]   public DateTime? TrialExpirationDate   { get ; set ; }
    public override                  string    CacheFileName => this.MachineId ?? "" ;

#region Constructors

    public TrialStatusCachedValue ( )
    {
    }

    public TrialStatusCachedValue ( TrialStatusCachedValue trialStatus , string salt , DateTime trialExpirationDate )
    {
        this.MachineId           = trialStatus.MachineId ;
        this.Salt                = salt ;
        this.TrialExpirationDate = trialExpirationDate ;
        this.Hmac                = this.CalculateHmac ( ) ;
    }

#endregion

    [JsonIgnore]
    public override bool IsValid
    {
        get
        {
            if ( ! string.IsNullOrEmpty ( this.Salt ) &&
                 this.TrialExpirationDate != null     &&
                 ! string.IsNullOrEmpty ( this.Hmac ) )
                return this.Hmac == this.CalculateHmac ( ) ;
            return false ;
        }
    }

    public override string CalculateHmac ( )
    {
        // The date is rendered in the current culture's default format, so the hashed string
        // depends on the culture in effect.
        var forHash =
            $"{this.Salt}-{this.MachineId}-{this.TrialExpirationDate}-{this.HashedAt}" ;

        var v = forHash.Hash ( ) ;

        return v ;
    }
}
