/*
 * Supplies equality and hash codes for collections that take a non-generic IEqualityComparer.
 * Equality is decided by tmlesl.sgkovx, while hashing tries, in order, a tmleqo key, the object's
 * own hash, a tmlesl's wpukvs hash, and finally a XOR of four tmlesl fields.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    sealed class ContentEqualityComparer : System.Collections.IEqualityComparer
    {
        #region IEqualityComparer Members  
        bool System.Collections.IEqualityComparer.Equals(object obj1, object obj2)
        {
            tmlesl byo1 = obj1 as tmlesl;
            // A null or non-tmlesl argument takes the tmless.cilcdv(0) result without calling
            // sgkovx; otherwise sgkovx chooses between the cilcdv(2) and cilcdv(0) results.
            tmlesl byo2 = obj2 as tmlesl; if (byo1 is null || byo2 is null) return tmless.cilcdv(0) != 0; return byo1.sgkovx(byo2) ? tmless.cilcdv(2) != 0 : tmless.cilcdv(0) != 0;
        }//Equals   
        int System.Collections.IEqualityComparer.GetHashCode(object obj)
        {
            if (obj is null) throw new ArgumentNullException(tmlesr.cilcds(748188));
            // tmleqo is tested before tmlesl, so an object of both types is hashed by qqdcek.
            tmleqo keyed = obj as tmleqo; if (!(keyed is null)) return keyed.qqdcek();
            int v = 0; tmlesl byo = obj as tmlesl; if (byo is null) return obj.GetHashCode();
            if (!(byo.wpukvs is null))
            {
                return byo.wpukvs.GetHashCode();
            };
            // XOR is order-independent, so swapping values between these four fields leaves the
            // hash unchanged.
            unchecked
            {
                v = byo.ynfyel.GetHashCode();
                v ^= byo.ynfyei.GetHashCode();
                v ^= byo.ynfyem.GetHashCode();
                v ^= byo.ynfyej.GetHashCode();
            };
            return v;
        }//GetHashCode 
        #endregion
    }
}
