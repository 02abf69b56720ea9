/*
 * Parses a header and a descriptor record from a pwwetw reader into a pwwetx result. xnlbej sets
 * the reader position btxcjd back to a fixed start and runs TryReadHeader, which checks the header
 * and moves btxcjd forward. Only then does it build a pwwexc from the moved position and btxcje,
 * wrap it in a pwwexa together with this object and the transform, and let TryReadDescriptor fill
 * both. A failed check in either step, or any exception, gives null.
 */
namespace IronPdf.Extensions {
using System;

class pwwewz : pwwexh, pwwetv{
    private  bool TryReadHeader(pwwetw reader, out  Int32 size){
        size=pwweyq.fcnweh(0);
        // The header is accepted only if the value read by zjt matches the constant, and if the
        // next value is not below btxcje; otherwise size keeps its starting value.
        if(reader.zjt(pwweyq.fcnweh(0),pwweyq.fcnweh(1)!=0)!=pwweyq.fcnweh(2116)){
            return pwweyq.fcnweh(0)!=0;
        }
        if((Int32)reader.vamqnq(pwweyq.fcnweh(5),pwweyq.fcnweh(0)!=0)<reader.btxcje){
            return pwweyq.fcnweh(0)!=0;
        }
        size=(Int32)reader.vamqnq(pwweyq.fcnweh(16),pwweyq.fcnweh(0)!=0);
        // Moving btxcjd past the header is what xnlbej relies on when it builds the descriptor
        // from the reader's position.
        reader.btxcjd+=pwweyq.fcnweh(81);
        return pwweyq.fcnweh(1)!=0;
    }
    private  bool TryReadDescriptor(pwwetw reader, pwwetx result, Int32 size){
        Int32 kind=(Int32)reader.vamqnq(pwweyq.fcnweh(0),pwweyq.fcnweh(0)!=0);
        // Only three kind values are accepted, and kind is later added to the position to give
        // ptxyjx.
        if(kind!=pwweyq.fcnweh(98) && kind!=pwweyq.fcnweh(73) && kind!=pwweyq.fcnweh(410)){
            return pwweyq.fcnweh(0)!=0;
        }
        uint flags=reader.vamqnq(pwweyq.fcnweh(2),pwweyq.fcnweh(0)!=0);
        Int32 signedCount=(Int32)reader.vamqnq(pwweyq.fcnweh(7),pwweyq.fcnweh(0)!=0);
        Int32 mode=reader.zjt(pwweyq.fcnweh(79),pwweyq.fcnweh(0)!=0);
        Int32 subMode=reader.zjt(pwweyq.fcnweh(81),pwweyq.fcnweh(0)!=0);
        Int32 option=(Int32)reader.vamqnq(pwweyq.fcnweh(37),pwweyq.fcnweh(0)!=0);
        Int32 extraLength=(Int32)reader.vamqnq(pwweyq.fcnweh(41),pwweyq.fcnweh(0)!=0);
        Int32 firstValue=(Int32)reader.vamqnq(pwweyq.fcnweh(86),pwweyq.fcnweh(0)!=0);
        Int32 secondValue=(Int32)reader.vamqnq(pwweyq.fcnweh(90),pwweyq.fcnweh(0)!=0);
        uint extraValue=reader.vamqnq(pwweyq.fcnweh(38),pwweyq.fcnweh(0)!=0);
        // This value is read but not kept.
        reader.vamqnq(pwweyq.fcnweh(95),pwweyq.fcnweh(0)!=0);
        // A zero extraLength skips the bound; otherwise extraLength plus size must not exceed
        // btxcje.
        if(extraLength!=0 && extraLength+size>reader.btxcje){
            return pwweyq.fcnweh(0)!=0;
        }
        pwwexc descriptor=(pwwexc)(Object)result.noromh;
        if(option!=0 && option!=pwweyq.fcnweh(6)){
            return pwweyq.fcnweh(0)!=0;
        }
        descriptor.ptxyjz=size;
        descriptor.ptxyjx=reader.btxcjd+kind;
        result.boovli.lamozh=flags;
        // Math.Abs throws OverflowException for Int32.MinValue; xnlbej catches it and returns
        // null.
        result.boovli.lamoyz=(uint)Math.Abs(signedCount);
        result.boovli.lamozc=(decimal)firstValue;
        result.boovli.lamozg=(decimal)secondValue;
        // The sign removed from lamoyz above is kept here.
        descriptor.ptxyjy=signedCount<pwweyq.fcnweh(0);
        // Fields are already written before these checks, so an unmatched mode and subMode pair
        // still leaves result partly filled, but xnlbej then discards it.
        if(mode==pwweyq.fcnweh(1) && subMode==pwweyq.fcnweh(86)){
            result.boovli.lamozd=(pwwety.giljxl)pwweyq.fcnweh(35);
            return pwweyq.fcnweh(1)!=0;
        }
        if(mode==pwweyq.fcnweh(1) && subMode==pwweyq.fcnweh(38)){
            // At this point option can only be zero or the one other constant allowed above.
            result.boovli.lamozd=(pwwety.giljxl)(option==0?pwweyq.fcnweh(35):pwweyq.fcnweh(7));
            return pwweyq.fcnweh(1)!=0;
        }
        if(mode==pwweyq.fcnweh(1) && subMode==pwweyq.fcnweh(7)){
            result.boovli.lamozd=(pwwety.giljxl)pwweyq.fcnweh(34);
            result.boovli.lamoyy=extraValue;
            return pwweyq.fcnweh(1)!=0;
        }
        if(mode==pwweyq.fcnweh(1) && subMode==pwweyq.fcnweh(2)){
            result.boovli.lamozd=(pwwety.giljxl)pwweyq.fcnweh(28);
            result.boovli.lamoyy=extraValue;
            return pwweyq.fcnweh(1)!=0;
        }
        if(mode==pwweyq.fcnweh(1) && subMode==pwweyq.fcnweh(1)){
            result.boovli.lamozd=(pwwety.giljxl)pwweyq.fcnweh(2);
            result.boovli.lamoyy=extraValue;
            return pwweyq.fcnweh(1)!=0;
        }
        return pwweyq.fcnweh(0)!=0;
        }
        public  pwwetx xnlbej(pwwetw wpe, pwweld transform){
            // Every exception, including one thrown inside either helper, is swallowed and leads
            // to the null at the end.
            try{
                wpe.btxcjd=pwweyq.fcnweh(0);
                Int32 size;
                if(!TryReadHeader(wpe, out size)){
                    return null;
                }
                pwwexc descriptor=new pwwexc(wpe.btxcjd, wpe.btxcje);
                pwwetx result=new pwwexa(this, descriptor, transform);
                if(TryReadDescriptor(wpe, result, size)){
                    return result;
                }
            } catch(Exception){
            }
            return null;
        }
    }
}
