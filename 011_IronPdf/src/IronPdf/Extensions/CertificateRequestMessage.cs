/*
 * Wraps a parsed kblhwe message, built directly or from bytes, and answers queries about it.
 * Control entries under ybnlem.nuougw are looked up by type and, for three recognised types,
 * turned into typed objects. The ybnlen entry is inspected and can be checked by signature
 * verification. The constructor caches the controls list once, and every lookup reads that field.
 */
using System;
namespace IronPdf.Extensions
{
 internal class CertificateRequestMessage
 {


private static kblhwe ParseBytes(byte[] x) {
 return kblhwe.ecxvwu((object) x);
}


public readonly static int PopRaVerified = kbljmm.ohbdnm(0);
public readonly static int PopSigningKey = kbljmm.ohbdnm(1);
public readonly static int PopKeyEncipherment = kbljmm.ohbdnm(5);
public readonly static int PopKeyAgreement = kbljmm.ohbdnm(6);
private readonly kblhwe certReqMsg;
private readonly kblhwi controls;




public CertificateRequestMessage(byte[] b) : this(kblhwe.ecxvwu((object) b)) {
}



public CertificateRequestMessage(kblhwe message) {
  this.certReqMsg = message;
  // May be null; HasControls, FindControl and GetControl all treat null as having no controls.
  this.controls = message.ybnlem.nuougw;
}

public kblhwe ToAsn1Structure() {
 return this.certReqMsg;
}

public kblhwg GetCertTemplate() {
  return this.certReqMsg.ybnlem.nuougv;
}

public bool HasControls {
  get {
    return this.controls != null;
  }
}

public bool HasControl(kblhlr type) {
  return this.FindControl(type) != null;
}



    /// <summary>
    /// Returns null both when no entry matches and when the match's type is none of the three
    /// recognised kblhwj values; a recognised entry has its iloccy payload parsed into kblhck,
    /// kblhcr or kblhcb.
    /// </summary>
    public kblhch GetControl(kblhlr type) {
        kblhwb found = this.FindControl(type);
        if (found != null) {
          if (found.twjgvl.Equals(kblhwj.lqipgz)) {
           return new kblhck(kblhwo.qxqdat(found.iloccy));
          }
          if (found.twjgvl.Equals(kblhwj.lqipgw)) {
           return new kblhcr(kblhmh.imbrrl((object) found.iloccy));
          }
          if (found.twjgvl.Equals(kblhwj.lqipgx)) {
           return new kblhcb(kblhmh.imbrrl((object) found.iloccy));
          }
        }
        return null;
    }




    /// <summary>
    /// A linear scan that returns the first entry whose type equals the argument, so a later entry
    /// with the same type is never returned.
    /// </summary>
    public kblhwb FindControl(kblhlr type) {
        if (this.controls == null) {
          return null;
        }
        kblhwb[] entries = this.controls.fagtsw();
        kblhwb found = null;
        for (int index = kbljmm.ohbdnm(0); index < entries.Length; index += kbljmm.ohbdnm(1)) {
           if (entries[index].twjgvl.Equals(type)) {
            found = entries[index];
            break;
           }
        }
        return found;
    }



public bool HasProofOfPossession {
  get {
    return this.certReqMsg.ybnlen != null;
  }
}


/// <summary>
/// Reads ybnlen without a null check, so callers should test HasProofOfPossession first.
/// </summary>
public int ProofOfPossessionType {
  get {
    return this.certReqMsg.ybnlen.twjgvl;
  }
}


public bool HasSigningKeyProofOfPossessionWithPkMac {
  get {
    kblhwu pop = this.certReqMsg.ybnlen;
    if (pop.twjgvl == PopSigningKey) {
     return kblhws.xeoksg((object) pop.ivualv).lpipcr.yimbhm != null;
    }
    return kbljmm.ohbdnm(0) != 0;
  }
}

    /// <summary>
    /// Only the PopSigningKey form without a yimbhm entry is verified here; any other PopSigningKey
    /// form, or any other ybnlen type, throws InvalidOperationException rather than returning
    /// false.
    /// </summary>
    public bool IsValidSigningKeyPop(kblgig verifierProvider) {
        kblhwu pop = this.certReqMsg.ybnlen;
        if (pop.twjgvl == PopSigningKey) {
           kblhws signKey = kblhws.xeoksg((object) pop.ivualv);
           if (signKey.lpipcr != null && signKey.lpipcr.yimbhm != null) {
            throw new System.InvalidOperationException("");
           }
           return this.VerifySignature(verifierProvider, signKey);
        }
        throw new System.InvalidOperationException("");
    }





    private bool VerifySignature(kblgig verifierProvider, kblhws signKey) {
        kblgic calculator;
        try {
          // Any failure while building the calculator from lpipcs is rethrown as kblhce, keeping
          // the original exception as the inner one.
          calculator = verifierProvider.sftwms(signKey.lpipcs).vdychq();
        } catch (System.Exception ex) {
          throw new kblhce("" + ex.Message, ex);
        }
        // The bytes fed to the calculator depend on lpipcr: when it is set, signKey's own encoding
        // is written; otherwise the encoding of certReqMsg.ybnlem is written.
        if (signKey.lpipcr != null) {
          byte[] encoded = signKey.ctowhk();
          calculator.uiopru.Write(encoded, kbljmm.ohbdnm(0), encoded.Length);
        } else {
          byte[] encoded = this.certReqMsg.ybnlem.ctowhk();
          calculator.uiopru.Write(encoded, kbljmm.ohbdnm(0), encoded.Length);
        }
        // The calculator's result is cast to kblguk and checked against lpipct.ksptwd(), and that
        // check's bool is returned as the outcome.
        return ((kblguk) calculator.owqrwe()).uypuds(signKey.lpipct.ksptwd());
    }

    public byte[] GetEncoded() {
      return this.certReqMsg.ctowhj();
    }
 }
}
