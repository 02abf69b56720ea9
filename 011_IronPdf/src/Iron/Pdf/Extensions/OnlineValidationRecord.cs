/*
 * A stored outcome of an online license validation, saved through the gkjybv base with JSON
 * property names. The full constructor fills the key, a response marker, the product identifier
 * and the creation time, then stores a hash from pichau. wcsclr requires those fields, recomputes
 * the hash and compares it, and accepts only the two known response markers. wcscls decides expiry
 * from cdbotr plus a cache length chosen by the response.
 */
using System;

#nullable disable
namespace Iron.Pdf.Extensions
{
  [gkjybx(true)]
  [gkjybw("OnlineValidation")]
  internal class OnlineValidationRecord : gkjybv<OnlineValidationRecord>
  {
    /// <summary>
    /// The valid and invalid outcomes use separate cache lengths, applied in wcscls.
    /// </summary>
    private static readonly int InvalidCacheSeconds = gkjycn.pqlepg(1312);
    private static readonly int ValidCacheSeconds = gkjycn.pqlepg(1313);
    public static readonly string ValidResponse = gkjycm.pqlepd(133437);
    public static readonly string InvalidResponse = gkjycm.pqlepd(133594);
    /// <summary>
    /// These fields back the JSON-named properties below. All but numberOfConnectionsFailed feed
    /// into the pichau hash.
    /// </summary>
    private string response;
    private string machineId;
    private string projectId;
    private string location;
    private int? numberOfConnectionsFailed;

    [Newtonsoft.Json.nih("Response")]
    public string Response
    {
      get => this.response;
      set => this.response = value;
    }

    [Newtonsoft.Json.nih("MachineId")]
    public string MachineId
    {
      get => this.machineId;
      set => this.machineId = value;
    }

    [Newtonsoft.Json.nih("ProjectId")]
    public string ProjectId
    {
      get => this.projectId;
      set => this.projectId = value;
    }

    [Newtonsoft.Json.nih("Location")]
    public string Location
    {
      get => this.location;
      set => this.location = value;
    }

    [Newtonsoft.Json.nih("NumberOfConnectionsFailed")]
    public int? NumberOfConnectionsFailed
    {
      get => this.numberOfConnectionsFailed;
      set => this.numberOfConnectionsFailed = value;
    }

    [Newtonsoft.Json.nic]
    public override bool wcsclr
    {
      get
      {
        // Any required field that is empty or null, or a stored hash that differs from a fresh
        // pichau(), short-circuits to a constant. For example, setting MachineId after the
        // constructor changes pichau(), so cdbots no longer matches.
        return !string.IsNullOrEmpty(this.cdboto) && !string.IsNullOrEmpty(this.Response) && !string.IsNullOrEmpty(this.cdbotp) && this.cdbotq.HasValue && !string.IsNullOrEmpty(this.cdbots) && !(this.cdbots != this.pichau()) ? (!(this.Response == OnlineValidationRecord.ValidResponse) ? this.Response == OnlineValidationRecord.InvalidResponse : gkjycn.pqlepg(0) != 0) : gkjycn.pqlepg(1) != 0;
      }
    }

    [Newtonsoft.Json.nic]
    public override bool wcscls
    {
      get
      {
        DateTime? cdbotr = this.cdbotr;
        if (!cdbotr.HasValue)
          return gkjycn.pqlepg(0) != 0;
        DateTime? nullable3;
        // A null or invalid response uses InvalidCacheSeconds, a valid one uses ValidCacheSeconds,
        // and any other value returns a constant early.
        if (!(this.Response == null) && !(this.Response == OnlineValidationRecord.InvalidResponse))
        {
          if (this.Response != OnlineValidationRecord.ValidResponse)
            return gkjycn.pqlepg(0) != 0;
          cdbotr = this.cdbotr;
          DateTime? nullable;
          if (!cdbotr.HasValue)
          {
            nullable3 = new DateTime?();
            nullable = nullable3;
          }
          else
            nullable = new DateTime?(cdbotr.GetValueOrDefault().AddSeconds((double) OnlineValidationRecord.ValidCacheSeconds));
          cdbotr = nullable;
          DateTime utcNow = DateTime.UtcNow;
          // Expiry counts from cdbotr, not from creation time. If the length were 60 seconds, a
          // cdbotr of 10:00:00 would make this true after 10:01:00 UTC.
          return !cdbotr.HasValue ? gkjycn.pqlepg(1) != 0 : cdbotr.GetValueOrDefault() < utcNow;
        }
        cdbotr = this.cdbotr;
        DateTime? nullable4;
        if (!cdbotr.HasValue)
        {
          nullable3 = new DateTime?();
          nullable4 = nullable3;
        }
        else
          nullable4 = new DateTime?(cdbotr.GetValueOrDefault().AddSeconds((double) OnlineValidationRecord.InvalidCacheSeconds));
        cdbotr = nullable4;
        DateTime utcNow1 = DateTime.UtcNow;
        return !cdbotr.HasValue ? gkjycn.pqlepg(1) != 0 : cdbotr.GetValueOrDefault() < utcNow1;
      }
    }

    public OnlineValidationRecord()
    {
    }

    public OnlineValidationRecord(
      string key,
      bool isValid,
      string productId,
      DateTime createdAt,
      int? failedConnections = null)
    {
      this.cdboto = key;
      // isValid maps to exactly one of the two response markers that wcsclr accepts.
      this.Response = isValid ? OnlineValidationRecord.ValidResponse : OnlineValidationRecord.InvalidResponse;
      this.cdbotp = productId;
      this.cdbotq = new DateTime?(createdAt);
      // The hash is computed after the hashed fields are set. MachineId, ProjectId and Location
      // are still null at this point.
      this.cdbots = this.pichau();
      // A null count leaves NumberOfConnectionsFailed unset. It is not part of the hash, so it can
      // change without breaking wcsclr.
      if (!failedConnections.HasValue)
        return;
      this.NumberOfConnectionsFailed = failedConnections;
    }

    /// <summary>
    /// Places eight field values at positions in an object array, fills the fixed format string
    /// with them and hashes the result through gkjyao.lnsfmh. NumberOfConnectionsFailed is left
    /// out.
    /// </summary>
    public override string pichau()
    {
      string format = gkjycm.pqlepd(133452);
      object[] objArray = new object[gkjycn.pqlepg(20)];
      objArray[gkjycn.pqlepg(1)] = (object) this.cdboto;
      objArray[gkjycn.pqlepg(0)] = (object) this.MachineId;
      objArray[gkjycn.pqlepg(4)] = (object) this.ProjectId;
      objArray[gkjycn.pqlepg(5)] = (object) this.Location;
      objArray[gkjycn.pqlepg(19)] = (object) this.Response;
      objArray[gkjycn.pqlepg(2)] = (object) this.cdbotp;
      objArray[gkjycn.pqlepg(8)] = (object) this.cdbotq;
      objArray[gkjycn.pqlepg(46)] = (object) this.cdbotr;
      string unhashablePayload = string.Format(format, objArray);
      return gkjyao.lnsfmh(unhashablePayload);
    }
  }
}
