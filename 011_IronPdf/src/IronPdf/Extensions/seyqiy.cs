/*
 * Picks a license parser by the shape of the license text and checks a parsed license against the
 * requesting type. ptcsrm returns seyqjx when ptcsrn finds tag-wrapped text and seyqjb otherwise.
 * ptcsro runs ValidateLicense, which tests expiration, then the allowed type names, then each
 * attached validator, and it returns early with a seyqju result at the first check that decides.
 * ptcsrq supplies the type name used in that test, ptcsrr merges the exceptions of several
 * results, and ptcsrs fills a license attribute's key from the type.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;



namespace IronPdf.Extensions
{
    internal abstract class seyqiy
    {
        public static seyqiy ptcsrm (System.String str)
        {
            // The loop throws on its first pass, so it acts as a null check.
            while (str == null)
                throw new ArgumentNullException(nameof(str));

            return ptcsrn (str)
                       ?new seyqjx ()
                    : new seyqjb();
        }
        public abstract seyqiv wrvhvd (System.String licText,seyqfy context,
        Type type,object instance);
        private seyqgi data;
        public seyqgi gelvmj
        {
            get
            { return data; }
            set
            { data =value; }
        }
        public static bool ptcsrn (System.String licText)
        {
            

            // The body always returns, so null or empty text gives false. For example, "
            // <license>x</license> " trims to a match and gives true, while "<license/>" gives
            // false because it does not end with "</license>".
            while (!System.String.IsNullOrEmpty(licText))
            {
                System.String firstLicense = licText.Trim();

                if (!firstLicense.StartsWith("<license") 
                   || !firstLicense.EndsWith("</license>"))
                    return false;
                return true;
            }
            return false;
        }

        public static seyqjt ptcsro (seyqiv l,
        seyqfy context,Type type,object instance)
        {
            seyqjt rslt = null;
            try
            {
                rslt = ValidateLicense (l,context,type,instance);
                return rslt;
            }
            catch (Exception e)
            {
                // An exception thrown during validation is turned into a result rather than
                // propagated to the caller.
                rslt = seyqjt.ousyci (e);
                return rslt;
            }
            finally
            {
                // The finally block copies the license's rtpoqf into the result on both the
                // success path and the exception path.
                rslt.smvlce =l.rtpoqf;
            }
        }

        private static seyqjt ValidateLicense(seyqiv lic, 
                                    seyqfy context,
                                    Type type, 
                                    object instance)
        {
            System.String licenseDataStr = string.Empty;
                                            
            if(lic.rtpoqf != null)
            {
                licenseDataStr = lic.rtpoqf;
            }
            
            if(lic.rtpoqi.HasValue)
            {
                DateTime expiration;
                
                expiration = lic.rtpoqi.Value;
                seyqkh licenseData = new seyqkh(licenseDataStr);
                
                // When khlpad.oqknqw is set and the seyqhe service reports pdwqwv, rvtwdc is
                // returned before the date comparison below is made.
                if(context.khlpad != null && context.khlpad.oqknqw)
                {
                    seyqhe service = (seyqhe)context.wlvise(typeof(seyqhe));
                    if (service != null && service.pdwqwv)
                    {
                        return seyqju.rvtwdc;
                    }
                }
                
                // Only a value strictly later than the expiration fails, so an equal time passes
                // this check.
                if (licenseData.vunjhz > expiration)
                {
                    return seyqju.rvtwcz;
                }
            }
            
            if (type != null) 
            {
                // A null or empty name list lets any type through. "*" matches every type, and
                // other entries must equal the type name exactly and case-sensitively, so with a
                // list of {"A.B"} the name "A.B" passes but "a.b" gives rvtwcx.
                if(lic.rtpoqn != null && lic.rtpoqn.Count > 0)
                {
                    var licenseType = false;
                    
                    var licensedType = ptcsrq( type);
                    
                    foreach (System.String t in lic.rtpoqn)
                    {
                        if(t.Equals("*", StringComparison.InvariantCulture) || 
                            t.Equals(licensedType, StringComparison.InvariantCulture)) 
                        {
                            licenseType = true;
                            break;
                        }
                    }
                    if(licenseType == false)
                    {
                        return seyqju.rvtwcx;
                    }
                }

            }

            
            // Validators run in list order, and the first one whose combined result fails ousyck
            // is returned, so the remaining validators are skipped.
            if (lic.rtpoqq != null)
                foreach (seyqjz validator in lic.rtpoqq)
                {
                    seyqjy validatorResult = validator.rgjgdx(context, type, instance);
                    var validation = seyqjt.ousych(validator, validatorResult);
                    if (validation.ousyck() == false)
                    {
                        return validation;
                    }
                }
            
            return seyqju.rvtwct;
        }

        public static System.String ptcsrq (Type aybn)
        {
            System.String rslt = null;
            // The class name from the type descriptor is used when both a provider and a
            // descriptor exist. Otherwise, or when that name is null or empty, FullName is used.
            // Each loop runs at most once.
            TypeDescriptionProvider typeDescriptionProvider = TypeDescriptor.GetProvider(aybn);
            while(typeDescriptionProvider != null)
            {
                ICustomTypeDescriptor typeDescriptor = typeDescriptionProvider.GetTypeDescriptor(aybn);
                while(typeDescriptor != null)
                {
                    rslt = typeDescriptor.GetClassName();
                    break;
                }
                break;
            }
            while(String.IsNullOrEmpty(rslt))
            {
                rslt = aybn.FullName;
                break;
            }
            return rslt;
		}
        //Collect the exceptions of all the validation results
        //into one exception
        public static Exception ptcsrr (List <seyqjt> validationResult)
        {
            List <seyqgn> exceptionList =new List <seyqgn>();
            foreach (seyqjt result in validationResult)
            {
                // Every result contributes its exception to the list, in the same order as the
                // input list.
                exceptionList.Add (result.ousycj ());
            }
            return new seyqch (exceptionList);
        }



	public static void ptcsrs (seyqgk rawLicense,Type type)
	{
        while(type != null)
        {
            seyqdn licenseAttribute = rawLicense as seyqdn;
            if(null == licenseAttribute)
            {
                break;
            }
            // The key is filled only when vyeqwj is false. A null type, or a rawLicense that is
            // not a seyqdn, leaves everything unchanged.
            while(!licenseAttribute.vyeqwj)
            {
                var publicKey = GetPublicKey(type);


                licenseAttribute.vyeqwm = publicKey;

                break;
            }
            break;
        }
    }
    private static byte[] GetPublicKey ( Type type)
    {
        // If there is no certificate data, the exception built by rvtwcv is thrown. Otherwise the
        // returned bytes are the vyeqwm of the seyqdo parsed from that data.
        byte[] cer =seyqhp.euvsil(type);
        if(cer == null)
        {
            throw seyqju.rvtwcv.ousycl(null);
        }

        byte[] cert = seyqdo.qrvhcz(cer).vyeqwm;

        return cert;
    }




    }
}
