/*
 * Caches a trial status, machine identifier and expiration date as a muqfej record keyed by
 * machine identifier through ymovtb. The copying constructor carries over only MachineId from its
 * source, sets the new status and date, and computes the checksum last so it covers them. ymovsz
 * gives the fixed result when the status, date or stored checksum is missing. Otherwise it
 * compares the stored checksum with a fresh one from yqqjwk.
 */
namespace Iron.Pdf.Extensions;

using Newtonsoft.Json;

using System;

[muqfek("TrialStatusCache")]
[muqfel(true)]
internal class TrialStatusRecord : muqfej<TrialStatusRecord>
{
    public TrialStatusRecord()
    {
    }

    public TrialStatusRecord(TrialStatusRecord source, string status, DateTime expirationDate)
    {
        MachineId = source.MachineId;
        ymovsr = status;
        TrialExpirationDate = expirationDate;
        ymovsu = yqqjwk();
    }
    private string machineId;
    private DateTime? trialExpirationDate;

    [JsonProperty("MachineId")]
    public string MachineId
    {
        get => machineId;
        set => machineId = value;
    }
    
    [JsonProperty("TrialExpirationDate")]
    public DateTime? TrialExpirationDate
    {
        get => trialExpirationDate;
        set => trialExpirationDate = value;
    }
    
    [JsonIgnore]
    public override bool ymovsz
    {
        get
        {
            if (string.IsNullOrEmpty(ymovsr))
            {
                return muqfgv.ijbjds(1) != 0;
            }

            if (TrialExpirationDate == null || string.IsNullOrEmpty(ymovsu))
            {
                return muqfgv.ijbjds(1) != 0;
            }
            return ymovsu == yqqjwk();
        }
    }

    public override string ymovtb
    {
        // A null MachineId gives an empty key instead of null.
        get => MachineId ?? "";
    }


    public override string yqqjwk()
    {
        string format = muqfgu.ijbjdp(157011);
        // Each array slot is tied to a numbered placeholder of the format string, so moving a
        // value changes the checksum. A null expiration date formats as empty text.
        object[] values = new object[muqfgv.ijbjds(38)];
        values[muqfgv.ijbjds(1)] = ymovsr;
        values[muqfgv.ijbjds(0)] = MachineId;
        values[muqfgv.ijbjds(4)] = TrialExpirationDate;
        values[muqfgv.ijbjds(5)] = ymovst;
        string text = string.Format(format, values);
        return KeyHash.ComputeChecksum(text);
    }
}
