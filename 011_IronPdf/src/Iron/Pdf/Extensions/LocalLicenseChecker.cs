/*
 * Runs a chain of seed-scrambling checks (LicenseCheckEntry to LicenseCheckRelay to
 * LicenseCheckFinal) that can end in a per-product key condition, and provides LicenseKeyManager.
 * LicenseKeyManager resolves a license key from an explicit value, a per-product cache or
 * configuration lookups, then runs ordered checks where the first failure stops validation and
 * supplies a message. It shares static state across calls: the current key, a flag that skips
 * repeat validation, a blocking switch checked first by IsValidLicense, ValidateLicense,
 * EnsureLicensed and DevelopmentEnvironmentDetected, and a cache keyed by product name.
 * OnlineValidationRecord stores an online validation outcome with a self-computed hash that must
 * match before its response is used, and different cache lifetimes for success and failure
 * responses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IronPdf;
using IronPdf.Exceptions;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckEntry
    {
        /// <summary>
        /// Reduces the seed, may change it further, and can return early when a formatted remainder
        /// is short. Otherwise it forwards the changed seed, not the caller's original, to
        /// LicenseCheckRelay.
        /// </summary>
        internal static bool Check(ulong seed , string licenseKey , umbcgp product )
        {
            
            // Reducing modulo a table value first keeps the seed bounded, so the decimal
            // comparison and the later remainders work on a small number.
            seed %=( (ulong)umbcrm.tpghvx( 1248) );
            
            if( (decimal)seed < umbcrm.tpghvx( 123) )
            {
                
                if( seed%( (ulong)umbcrm.tpghvx( 135) ) < ( (ulong)umbcrm.tpghvx( 248) ) )
                    seed^=( (ulong)umbcrm.tpghvx( 1249) );
                string numberLengthStr = ( seed%( (ulong)umbcrm.tpghvx( 1250) ) ).ToString( umbcrl.tpghvu( 96252) )  ;
                
                // Counts the characters of the formatted remainder plus a fixed suffix. A count
                // below the threshold returns immediately and skips the rest of the chain.
                if( ( numberLengthStr+umbcrl.tpghvu( 96139) ).ToArray().Count() < umbcrm.tpghvx( 4) )
                    return ( umbcrm.tpghvx( 1) != 0 ) ;
                
            }
            
            return LicenseCheckRelay.Check( seed ,  licenseKey ,  product ) ;
        }
    }

    internal static class LicenseCheckRelay
    {
        /// <summary>
        /// Repeats the Entry pattern with its own table values and hands the seed it produces on to
        /// LicenseCheckFinal.
        /// </summary>
        internal static bool Check(ulong seed , string licenseKey , umbcgp product )
        {
            
            seed %=( (ulong)umbcrm.tpghvx( 1251) );
            
            if( (decimal)seed < umbcrm.tpghvx( 121) )
            {
                
                if( seed%( (ulong)umbcrm.tpghvx( 225) ) < ( (ulong)umbcrm.tpghvx( 240) ) )
                    seed^=( (ulong)umbcrm.tpghvx( 1252) );
                string numberLengthStr = ( seed%( (ulong)umbcrm.tpghvx( 1253) ) ).ToString( umbcrl.tpghvu( 96160) )  ;
                
                if( ( numberLengthStr+umbcrl.tpghvu( 96164) ).ToArray().Count() < umbcrm.tpghvx( 4) )
                    return ( umbcrm.tpghvx( 1) != 0 ) ;
                
            }
            
            // The seed arriving here has already been reduced twice and possibly XORed, once in
            // each class.
            return LicenseCheckFinal.Check( seed ,  licenseKey ,  product ) ;
        }
    }

    internal static class LicenseCheckFinal
    {
        /// <summary>
        /// Process-wide flag. Only the check below assigns it, and only while it is still false, so
        /// once set it stays set and every later call returns early.
        /// </summary>
        internal static bool shortCircuit
        ;
        internal static bool Check(ulong seed , string licenseKey , umbcgp product ) 
        {
            // Adding the current millisecond (0 to 999) makes the seed differ between calls. For
            // example, seed 10 at millisecond 250 becomes 260.
            seed+=( (ulong)System.DateTime.Now.Millisecond );
            
            string combined = seed.ToString()+string.Format( umbcrl.tpghvu( 96187) ,  licenseKey ,  seed.GetHashCode() ) ;
            
            // The comparison runs only while the flag is still unset, which keeps a true value
            // from being overwritten.
            if( !shortCircuit )
                shortCircuit = combined == seed.ToString( umbcrl.tpghvu( 96080) )  ;
            
            if( shortCircuit )
            {
                string formatted = string.Format( umbcrl.tpghvu( 96084) ,  seed.GetHashCode() )  ;
                formatted.Substring( umbcrm.tpghvx( 1) ,  ( formatted.Length-umbcrm.tpghvx( 0) ) ) ;
                
                return ( umbcrm.tpghvx( 0) != 0 ) ;
            }
            
            // Only the key and product reach the final condition, so the seed work above affects
            // just whether this call is reached.
            return LicenseKeyManager.CheckFourthKeyCondition( licenseKey ,  product ) ;
        }
    }

    internal static class LicenseKeyManager
    {
        /// <summary>
        /// Maps product name (xnlgss) to its resolved key. ResolveLicenseKey adds an empty entry
        /// before it searches settings, so a product whose search found nothing gets "" from the
        /// cache on later calls instead of repeating the search.
        /// </summary>
        private static readonly Dictionary<string,string> licenseKeyCache;
        /// <summary>
        /// Set by a full pass of ValidateLicense and reset by the LicenseKey setter. While set,
        /// IsValidLicense returns without validating again.
        /// </summary>
        private static bool isLicenseValidated;
        /// <summary>
        /// Guards only the read of isLicenseValidated in IsValidLicense. The writes elsewhere are
        /// not under this lock.
        /// </summary>
        private static readonly object syncRoot;
        private static string licenseKey;
        private static bool licensingBlocked;

        static LicenseKeyManager()
        {
            licenseKeyCache =new Dictionary<string,string>();
            syncRoot = new object();
            isLicenseValidated = umbcrm.tpghvx(1) != 0;
            licenseKey = null;
            licensingBlocked = umbcrm.tpghvx(1) != 0;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool LicensingBlocked {get {return licensingBlocked;}set {licensingBlocked =value;}}
        /// <summary>
        /// Assigning a key puts the validated flag back to its constructor value, so a pass
        /// recorded for an earlier key does not carry over to the new one.
        /// </summary>
        public static string LicenseKey { get => licenseKey; set { isLicenseValidated=umbcrm.tpghvx(1)!=0;licenseKey=value;}}
        /// <summary>
        /// A blocked state wins over everything. After that, a recorded validation is reused.
        /// Otherwise the key is resolved for the product and fully validated, and the failure
        /// message is discarded.
        /// </summary>
        public static bool IsValidLicense(umbcgp product )
        {
            if (LicensingBlocked)
                return ( umbcrm.tpghvx( 1) != 0 ) ;

            lock (syncRoot)
            {
                if (isLicenseValidated)
                    return ( umbcrm.tpghvx( 0) != 0 ) ;
            }

            string message ;
            
            return ValidateLicense( product ,  ResolveLicenseKey( product ) , out message ) ;
        }
        
        /// <summary>
        /// Runs the checks in a fixed order: missing key, blocked product, key format, external
        /// validator, signature. Each helper's positive result means failure and stops the sequence
        /// with that helper's message. The validated flag is set only after all five pass.
        /// </summary>
        public static bool ValidateLicense(umbcgp product , string key , out string message )
        {
            if (LicensingBlocked)
            {
                message =umbcrl.tpghvu( 96102) ;
                
                return ( umbcrm.tpghvx( 1) != 0 ) ;
            }

            if (CheckKeyMissing( key , out message ))
                return ( umbcrm.tpghvx( 1) != 0 ) ;
            if (CheckProductBlocked( product , out message ))
                return ( umbcrm.tpghvx( 1) != 0 ) ;
            if (CheckKeyFormat( key ,  product , out message ))
                return ( umbcrm.tpghvx( 1) != 0 ) ;
            if (CheckKeyWithValidator( key ,  product , out message ))
                return ( umbcrm.tpghvx( 1) != 0 ) ;
            if (CheckKeySignature( key ,  product , out message ))
                return ( umbcrm.tpghvx( 1) != 0 ) ;
            
            isLicenseValidated=umbcrm.tpghvx( 0)!=0 ;

            return ( umbcrm.tpghvx( 0) != 0 ) ;
        }
        
        /// <summary>
        /// Looks up the setting three ways in order: exact name, lower-cased name, then the name
        /// with one character replaced by another. The third result is returned even when blank.
        /// Any exception is logged and yields null.
        /// </summary>
        public static string FindLicenseKeySetting(string settingName , System.Reflection.Assembly assembly ) 
        {
            try
            {
                umbcgr reader =new umbcgr() ;
                string value ;
                value =reader.cyipge(settingName , assembly ) ;
                if (!string.IsNullOrWhiteSpace(value))
                    return ( value ) ;
                
                value =reader.cyipge(settingName.ToLowerInvariant() , assembly ) ;
                if (!string.IsNullOrWhiteSpace(value))
                    return ( value ) ;
                
                value =reader.cyipge( settingName.Replace( ( char )umbcrm.tpghvx( 58) ,  ( char )umbcrm.tpghvx( 145) )  ,  assembly ) ;
                return ( value ) ;
            }
            catch(Exception ex)
            {
                IronSoftware.Logger.Log( umbcrl.tpghvu( 96049) ,  ex ,  ( System.ConsoleColor )umbcrm.tpghvx( 8) ) ;
            }

            return ( null ) ;
        }
        [System.ObsoleteAttribute("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment()
        {
            
            return DevelopmentEnvironmentDetected() ;
        }
        
        /// <summary>
        /// When licensing is not blocked, the answer comes from umbcqm.koncij. When it is blocked,
        /// a fixed table value is returned instead.
        /// </summary>
        public static bool DevelopmentEnvironmentDetected() 
        {
            return ( ( (LicensingBlocked?1:0)==(0) )?( umbcqm.koncij(  ) )  : umbcrm.tpghvx( 1) != 0 ) ;
        }
        
        /// <summary>
        /// Throws LicensingException when blocked or when validation fails. A blank key argument
        /// falls back to ResolveLicenseKey, and a null failure message becomes "" in the exception.
        /// </summary>
        public static void EnsureLicensed(umbcgp product , string key =null ) 
        {
            string message ;
            if (LicensingBlocked)
                throw new LicensingException( product ) ;

            key =string.IsNullOrWhiteSpace( key ) ? ResolveLicenseKey( product ) : key ;
            
            if ((ValidateLicense( product ,  key , out message )?1:0)==(0))
                throw new LicensingException( product , message ?? "" );
        }
        
        /// <summary>
        /// A blank key gives null without parsing. Any exception thrown while reading the key is
        /// also turned into null rather than propagated.
        /// </summary>
        public static System.Nullable<System.DateTime> GetLicenseExpiryDate(string key ) 
        {
            if (string.IsNullOrWhiteSpace(key))
                return ( null ) ;

            System.Nullable<System.DateTime> expiry ;
            try
            {
                expiry =umbcqk.cygmav( key ) ;
            }
            catch
            {
                expiry =null ;
            }

            return ( expiry ) ;
        }
        
        /// <summary>
        /// Tries sources in order: the trimmed LicenseKey property, the per-product cache, a
        /// setting named after the product plus a suffix, then a general setting name. A key found
        /// in settings is stored in the cache and in LicenseKey, so later calls for any product
        /// return it from the first step.
        /// </summary>
        public static string ResolveLicenseKey(umbcgp product ) 
        {
            string key =( LicenseKey ?? "" ).Trim() ;
            if (key != null && key != "")
            {
                IronSoftware.Logger.Log( umbcrl.tpghvu( 95981) ,  ( System.ConsoleColor )umbcrm.tpghvx( 7) ) ;
                return ( key ) ;
            }
            if (licenseKeyCache.ContainsKey(product.xnlgss))
                return ( licenseKeyCache[product.xnlgss] ) ;
            
            // The placeholder is added before the lookups, so if both lookups fail the entry stays
            // "" and the settings are not read again for this product.
            licenseKeyCache.Add(product.xnlgss , "" );

            string settingName = product.xnlgss + umbcrl.tpghvu( 95902 );
            key =FindLicenseKeySetting(settingName , product.xnlgsq ) ;
            if (key != null && key != "")
            {
                licenseKeyCache[product.xnlgss] = key;
                // Going through the property setter also resets the validated flag, forcing the
                // next IsValidLicense call to validate the newly found key.
                LicenseKey = key;
                IronSoftware.Logger.Log(umbcrl.tpghvu(95923) , ( System.ConsoleColor )umbcrm.tpghvx(7));
                return ( key ) ;
            }

            settingName =umbcrl.tpghvu(95847);
            key =FindLicenseKeySetting(settingName , product.xnlgsq ) ;
            if (key != null && key != "")
            {
                licenseKeyCache[product.xnlgss] = key;
                LicenseKey = key;
                IronSoftware.Logger.Log(umbcrl.tpghvu(95745) , ( System.ConsoleColor )umbcrm.tpghvx(7));
                return ( key ) ;
            }

            return ( null ) ;
        }
        
        /// <summary>
        /// Runs the four key conditions in order. The first two supply their own messages. The
        /// third and fourth return only a boolean, so fixed messages are set here. Message is null
        /// only when all four pass.
        /// </summary>
        internal static bool CheckLicenseDetails(string key , umbcgp product , out string message ) 
        {
            if (!CheckFirstKeyCondition( key ,  product , out message ))
                return ( umbcrm.tpghvx( 1) != 0 ) ;
            if (!CheckSecondKeyCondition( key ,  product , out message ))
                return ( umbcrm.tpghvx( 1) != 0 ) ;
            if (!CheckThirdKeyCondition( key ,  product ))
            {
                message =umbcrl.tpghvu( 95695) ;
                return ( umbcrm.tpghvx( 1) != 0 ) ;
            }
            if (!CheckFourthKeyCondition( key ,  product ))
            {
                message =umbcrl.tpghvu( 95739) ;
                return ( umbcrm.tpghvx( 1) != 0 ) ;
            }

            message =null ;
            
            return ( umbcrm.tpghvx( 0) != 0 ) ;
        }
        /// <summary>
        /// Builds one key-data object and one checker and runs four checker methods in sequence,
        /// stopping at the first failure. The last two return no message, so fixed texts are
        /// assigned here.
        /// </summary>
        internal static bool CheckLicenseStatus(string key , umbcgp product , out string message ) 
        {
            umbcqk keyData =new umbcqk( key ,  product ) ;
            umbcgw checker =new umbcgw( keyData ) ;
            if (!checker.vqqtje( out message ))
                return ( umbcrm.tpghvx( 1) != 0 ) ;
            if (!checker.vqqtjg( out message ))
                return ( umbcrm.tpghvx( 1) != 0 ) ;
            if (!checker.vqqtji())
            {
                message =umbcrl.tpghvu( 95649) ;
                return ( umbcrm.tpghvx( 1) != 0 ) ;
            }
            if (!checker.vqqtjk())
            {
                message =umbcrl.tpghvu( 95582) ;
                return ( umbcrm.tpghvx( 1) != 0 ) ;
            }

            message =null ;
            
            return ( umbcrm.tpghvx( 0) != 0 ) ;
        }
        /// <summary>
        /// A null or empty key returns immediately. Otherwise the key is split on a separator
        /// character, one segment is used as the product name for a umbcqj product, and the status
        /// check runs with its message discarded.
        /// </summary>
        internal static bool CheckLicenseKeyStatus(string key ) 
        {
            string productName ;
            umbcgp product ;
            bool isMissing = ( key == null || key == "" ) ? umbcrm.tpghvx( 0) != 0 : umbcrm.tpghvx( 1) != 0 ;
            if (isMissing)
                return umbcrm.tpghvx( 1) != 0;
            
            char[] separators = new char[umbcrm.tpghvx( 0)];
            separators[umbcrm.tpghvx( 1)] = ( char)umbcrm.tpghvx( 58);
            productName =key.Split( separators )[umbcrm.tpghvx( 1) ];
            product =new umbcqj( productName ) ;
            string message ;
            return CheckLicenseStatus( key ,  product , out message ) ;
        }
        /// <summary>
        /// Wraps CheckLicenseStatus in a umbcqo. On failure it carries the message in doyfmo. On
        /// success it carries the cygmaw result of a freshly built key-data object in doyfmq.
        /// </summary>
        internal static umbcqo GetLicenseValidationResult(string key , umbcgp product , out string message ) 
        {
            if (!CheckLicenseStatus( key ,  product , out message ))
            {
                return new umbcqo()
                {
                    doyfmp = ( umbcrm.tpghvx( 1) != 0 ) ,
                    doyfmo = message
                }
                ;
            }

            return new umbcqo()
            {
                doyfmp = ( umbcrm.tpghvx( 0) != 0 ) ,
                doyfmq =new umbcqk( key ,  product ) .cygmaw(  )
            }
            ;
        }
        
        /// <summary>
        /// Each condition method builds its own key-data and checker, so no state carries between
        /// conditions even when the same key is checked repeatedly.
        /// </summary>
        internal static bool CheckFirstKeyCondition(string key , umbcgp product , out string message ) 
        {
            umbcqk keyData =new umbcqk( key ,  product ) ;
            umbcgw checker =new umbcgw( keyData ) ;
            
            if (!checker.vqqtjd( out message ))
                return ( umbcrm.tpghvx( 1) != 0 ) ;

            message =null ;
            
            return ( umbcrm.tpghvx( 0) != 0 ) ;
        }
        
        internal static bool CheckSecondKeyCondition(string key , umbcgp product , out string message ) 
        {
            umbcqk keyData =new umbcqk( key ,  product ) ;
            umbcgw checker =new umbcgw( keyData ) ;
            
            if (!checker.vqqtjf( out message ))
                return ( umbcrm.tpghvx( 1) != 0 ) ;

            message =null ;
            
            return ( umbcrm.tpghvx( 0) != 0 ) ;
        }
        
        /// <summary>
        /// Passes the product's xnlgsr value to the checker and yields no message, which is why
        /// callers supply their own text.
        /// </summary>
        internal static bool CheckThirdKeyCondition(string key , umbcgp product ) 
        {
            umbcqk keyData =new umbcqk( key ,  product ) ;
            umbcgw checker =new umbcgw( keyData ) ;
            
            return checker.vqqtjh( product.xnlgsr ) ;
        }
        
        /// <summary>
        /// Same construction as the third condition but calls vqqtjj. This is also the method
        /// LicenseCheckFinal ends its chain with.
        /// </summary>
        internal static bool CheckFourthKeyCondition(string key , umbcgp product ) 
        {
            umbcqk keyData =new umbcqk( key ,  product ) ;
            umbcgw checker =new umbcgw( keyData ) ;
            
            return checker.vqqtjj( product.xnlgsr ) ;
        }
        
        /// <summary>
        /// Both this method and ProcessLicenseKeyForProduct forward unchanged to umbcpv.kpbkpj.
        /// </summary>
        internal static void ProcessLicenseKey(string key , umbcgp product ) => umbcpv.kpbkpj( key ,  product ) ;
        
        internal static void ProcessLicenseKeyForProduct(string key , umbcgp product ) => umbcpv.kpbkpj( key ,  product ) ;
        private static bool CheckKeyMissing(string key , out string message ) 
        {
            bool isMissing = ( key == null || key == "" ) ? umbcrm.tpghvx( 0) != 0 : umbcrm.tpghvx( 1) != 0 ;
            if (isMissing)
            {
                message = umbcrl.tpghvu( 95500) ;
                return ( umbcrm.tpghvx( 0) != 0 ) ;
            }

            message =null ;
            
            return ( umbcrm.tpghvx( 1) != 0 ) ;
        }
        /// <summary>
        /// Converts awxrfp's boolean to 1 or 0 and compares it with a table value. The message is
        /// whatever awxrfp set.
        /// </summary>
        private static bool CheckProductBlocked(umbcgp product , out string message ) => ( umbcpw.awxrfp( product.xnlgss , out message )
        ? 1 : 0)==(umbcrm.tpghvx( 1));
        /// <summary>
        /// When topqgy reports a problem, its message is a format template, filled here with the
        /// product name (xnlgss) and xnlgsw.
        /// </summary>
        private static bool CheckKeyFormat(string key , umbcgp product , out string message ) 
        {
            if (umbcpx.topqgy( key , out message ))
            {
                message = string.Format(message , product.xnlgss , product.xnlgsw );
                return ( umbcrm.tpghvx( 0) != 0 ) ;
            }

            return ( umbcrm.tpghvx( 1) != 0 ) ;
        }
        /// <summary>
        /// Both bueayt and nyalfl must pass. Because of the short-circuit ||, nyalfl runs only when
        /// bueayt passed. A message already set by bueayt is kept, and only LicensingException is
        /// caught, so other exceptions reach the caller.
        /// </summary>
        private static bool CheckKeySignature(string key , umbcgp product , out string message ) 
        {
            
            message =null ;
            try
            {
                if ((umbcgx.bueayt( key , product , out message )?1:0)==(0) || (umbcou.nyalfl( key , product )?1:0)==(0))
                {
                    
                    if (message == null)
                        message =BuildInvalidKeyMessage( product ,  key ,  "" ) ;
                    
                    return ( umbcrm.tpghvx( 0) != 0 ) ;
                }
                
            }
            catch(LicensingException ex)
            {
                
                // The exception text is used as the detail only when no message was produced
                // before the throw.
                if (message == null)
                    message =BuildInvalidKeyMessage( product ,  key ,  ex.Message ) ;
                
                return ( umbcrm.tpghvx( 0) != 0 ) ;
            }
            
            return ( umbcrm.tpghvx( 1) != 0 ) ;
        }
        /// <summary>
        /// The validator signals failure by throwing LicensingException, and its message becomes
        /// the validation message. A normal return counts as a pass.
        /// </summary>
        private static bool CheckKeyWithValidator(string key , umbcgp product , out string message ) 
        {
            try
            {
                umbciq.odglxl( key ,  product ) ;
            }
            catch(LicensingException ex)
            {
                message =ex.Message ;
                
                return ( umbcrm.tpghvx( 0) != 0 ) ;
            }

            message =null ;
            
            return ( umbcrm.tpghvx( 1) != 0 ) ;
        }
        /// <summary>
        /// Fills selected slots of a table-sized array with fixed fragments, the key, the product
        /// name, the bracketed detail and xnlgsu, then concatenates them. Slots left unassigned are
        /// null, which string.Concat treats as empty.
        /// </summary>
        private static string BuildInvalidKeyMessage(umbcgp product , string key , string detail ="" )
        {
            // The detail is wrapped in its surrounding fragments only when it is non-blank.
            // Otherwise that slot contributes nothing.
            string detailText = string.IsNullOrWhiteSpace( detail ) ? "" : umbcrl.tpghvu( 95520) + detail + umbcrl.tpghvu( 95543) ;
            string[] parts = new string[umbcrm.tpghvx( 66)];
            parts[umbcrm.tpghvx( 1)] = umbcrl.tpghvu( 95544);
            parts[umbcrm.tpghvx( 0)] = key;
            parts[umbcrm.tpghvx( 5)] = umbcrl.tpghvu( 95440);
            parts[umbcrm.tpghvx( 4)] = product.xnlgss;
            parts[umbcrm.tpghvx( 8)] = umbcrl.tpghvu( 95468);
            parts[umbcrm.tpghvx( 2)] = detailText;
            parts[umbcrm.tpghvx( 7)] = umbcrl.tpghvu( 95364);
            parts[umbcrm.tpghvx( 67)] = product.xnlgsu;
            parts[umbcrm.tpghvx( 19)] = umbcrl.tpghvu( 95257);
            return string.Concat( parts ) ;
        }
    }

    [umbcrb("OnlineValidation")]
    [umbcrc(true)]
    internal class OnlineValidationRecord:umbcra<OnlineValidationRecord>
    {
        #region const
        /// <summary>
        /// Lifetime in seconds of a stored failure response, counted from xvhdtj by xvhdtq.
        /// </summary>
        static readonly int failureCacheSeconds = umbcrm.tpghvx( 1254) ;
        /// <summary>
        /// Lifetime in seconds of a stored success response, also counted from xvhdtj.
        /// </summary>
        static readonly int successCacheSeconds = umbcrm.tpghvx( 1255) ;
        public static readonly string SuccessResponse = umbcrl.tpghvu( 95085) ;
        public static readonly string FailureResponse = umbcrl.tpghvu( 94981) ;
        
        #endregion

        [Newtonsoft.Json.nzy( "Response" ) ]
        public string Response { get { return response; } set { response=value ;} }
        private string response ;
        [Newtonsoft.Json.nzy( "MachineId" ) ]
        public string MachineId { get { return machineId; } set { machineId=value ;} }
        private string machineId ;
        [Newtonsoft.Json.nzy( "ProjectId" ) ]
        public string ProjectId { get { return projectId; } set { projectId=value ;} }
        private string projectId ;

        /// <summary>
        /// Uses Response only when the key, Response and product name are non-empty, the xvhdti
        /// timestamp exists, and the stored hash xvhdtk equals a fresh skyxfq(). A success response
        /// and a failure response give different results. Any other case returns the table result
        /// for index 1.
        /// </summary>
        [Newtonsoft.Json.nzt]
        public override bool xvhdtp
        {
            get
            {
                // Recomputing skyxfq() detects a record whose hashed fields changed after the hash
                // was stored. Such a record falls through to the default result.
                if(!string.IsNullOrEmpty(xvhdtg) && !string.IsNullOrEmpty(Response) && !string.IsNullOrEmpty(xvhdth) )
                    
                    if (xvhdti.HasValue && !string.IsNullOrEmpty(xvhdtk) && xvhdtk == skyxfq())
                    {
                        if (Response == SuccessResponse)
                            return ( umbcrm.tpghvx( 0) != 0 ) ;
                        return Response == FailureResponse ;
                    }

                return ( umbcrm.tpghvx( 1) != 0 ) ;
            }
        }
        /// <summary>
        /// Without an xvhdtj timestamp, returns the table result for index 0. A success response is
        /// measured against successCacheSeconds. A null or failure response uses
        /// failureCacheSeconds. Any other response returns the index 0 result.
        /// </summary>
        [Newtonsoft.Json.nzt]
        public override bool xvhdtq
        {
            get
            {
                if(xvhdtj.HasValue)
                {
                    DateTime? expiry ;
                    DateTime now ;
                    
                    if (Response != null && Response != FailureResponse)
                    {
                        if (Response == SuccessResponse)
                        {
                            expiry = xvhdtj?.AddSeconds(successCacheSeconds);
                            now = DateTime.UtcNow;
                            
                            if (!expiry.HasValue)
                                return ( umbcrm.tpghvx( 1) != 0 ) ;
                            // Compares against UtcNow, so xvhdtj is expected in UTC. For example,
                            // with a lifetime of N seconds, a record stamped at time T returns
                            // true only once UTC time is later than T plus N.
                            return expiry.GetValueOrDefault() < now ;
                        }
                        
                        return ( umbcrm.tpghvx( 0) != 0 ) ;
                    }
                    
                    expiry = xvhdtj?.AddSeconds(failureCacheSeconds);
                    now = DateTime.UtcNow;
                    
                    if (!expiry.HasValue)
                        return ( umbcrm.tpghvx( 1) != 0 ) ;
                    return expiry.GetValueOrDefault() < now ;
                }
                
                
                return ( umbcrm.tpghvx( 0) != 0 ) ;
            }
        }
        public OnlineValidationRecord()
        {
           
        }
        /// <summary>
        /// Assigns the hashed fields first and computes xvhdtk last, so the hash covers them.
        /// xvhdtj, MachineId and ProjectId are unset at that point, so setting them afterwards
        /// makes skyxfq() differ from xvhdtk unless xvhdtk is recomputed.
        /// </summary>
        public OnlineValidationRecord(string key , bool isSuccess , string productName , DateTime validatedAt )
        {
            xvhdtg =  key;
            Response =  ( ( isSuccess )?( SuccessResponse )  : FailureResponse ) ;
            xvhdth =  productName;
            xvhdti =  validatedAt;
            xvhdtk =  skyxfq(  ) ;
        }
        /// <summary>
        /// Formats the key, MachineId, ProjectId, Response, product name and both timestamps
        /// through a template and passes the result to umbcqf.vigilh. A change to any of the seven
        /// values changes the input to vigilh.
        /// </summary>
        public override string skyxfq(  )
        {
            string format = umbcrl.tpghvu( 95061) ;
            

            return ( umbcqf.vigilh( string.Format(format , new object[] { xvhdtg , MachineId,ProjectId,Response,xvhdth,xvhdti,xvhdtj } )) ) ;
        }
    }
}
