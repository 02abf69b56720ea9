/*
 * Persisted online-validation record saved through the rsqcsq base, with each property stored
 * under the name in its nxo attribute. xgbafa accepts the record only when the required fields are
 * present, the stored nqujya matches a fresh vgyqqy over the current fields, and the response is
 * one of the two marker strings. wpqsdq decides whether the record is stale from nqujxz plus a
 * lifetime chosen by the response. Fields covered by vgyqqy that are changed after nqujya is
 * computed make xgbafa false until nqujya is recomputed.
 */
using Newtonsoft.Json;
using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Stored result of an online license validation
    /// </summary>
    [rsqcsr( "OnlineValidation" )]
    [rsqcss( true )]
    internal class rsqcqv : rsqcsq<rsqcqv>
    {
        /// <summary>
        /// Contains the validation response.
        /// </summary>
        [nxo( "Response" )]
        public string wpqsdk
        {
            get;
            set;
        }

        /// <summary>
        /// Machine Id of Licensed Machine.
        /// </summary>
        [nxo( "MachineId" )]
        public string wpqsdl
        {
            get;
            set;
        }
        /// <summary>
        /// Id of the registered project to be validated.
        /// </summary>
        [nxo( "ProjectId" )]
        public string wpqsdm
        {
            get;
            set;
        }

        /// <summary>
        /// Location recorded for the validation.
        /// </summary>
        [nxo( "Location" )]
        public string wpqsdn
        {
            get;
            set;
        }
        /// <summary>
        /// Total number of request failed.
        /// </summary>
        [nxo( "NumberOfConnectionsFailed" )]
        public int? wpqsdo
        {
            get; set;
        }

        [nxj]
        public override bool xgbafa
        {
            get
            {
                // Editing any field used in vgyqqy after nqujya was stored makes this comparison
                // fail.
                if( !string.IsNullOrEmpty( nqujxw ) && !string.IsNullOrEmpty( wpqsdk ) && !string.IsNullOrEmpty( nqujxx ) && nqujxy.HasValue && !string.IsNullOrEmpty( nqujya ) && nqujya == vgyqqy() )
                {
                    // Any response text other than the two markers is rejected.
                    return wpqsdk == crbxnp || wpqsdk == crbxnq;
                }
                return false;
            }
        }

        [nxj]
        public override bool wpqsdq
        {
            get
            {
                // A missing nqujxz counts as stale.
                var expires = nqujxz;
                if( expires.HasValue )
                {
                    // crbxnp uses the valid lifetime; any other non-null response except crbxnq is
                    // stale at once. A null response or crbxnq uses the other lifetime.
                    if( wpqsdk != null && wpqsdk != crbxnq )
                    {
                        if( wpqsdk == crbxnp )
                        {
                            // For example, with nqujxz at time T and lifetime L seconds, the
                            // record turns stale once UtcNow passes T + L.
                            expires = nqujxz?.AddSeconds( validResponseLifetimeSeconds );
                            return expires < DateTime.UtcNow;
                        }
                        return true;
                    }

                    expires = nqujxz?.AddSeconds( otherResponseLifetimeSeconds );
                    return expires < DateTime.UtcNow;
                }
                return true;
            }
        }

        public rsqcqv()
        {
        }

        public rsqcqv( string projectId, bool isValid, string signature, DateTime validatedAt, int? connectionsFailed = null )
        {
            nqujxw = projectId;
            // isValid picks between the two marker strings.
            wpqsdk = isValid ? crbxnp : crbxnq;
            nqujxx = signature;
            nqujxy = validatedAt;
            // Computed after the fields above are set, so it covers them. wpqsdo is not part of
            // the hash input.
            nqujya = vgyqqy();
            if( connectionsFailed.HasValue )
                wpqsdo = connectionsFailed;
        }

        public override string vgyqqy()
        {
            string format = rsqcth.oykqsf( 163380 );

            // The array length and each slot index come from rsqcti, so the slot order follows
            // those values rather than the order the fields are declared in.
            object[] values = new object[ rsqcti.oykqsi( 19 ) ];
            values[ rsqcti.oykqsi( 1 ) ] = nqujxw;
            values[ rsqcti.oykqsi( 0 ) ] = wpqsdl;
            values[ rsqcti.oykqsi( 5 ) ] = wpqsdm;
            values[ rsqcti.oykqsi( 4 ) ] = wpqsdn;
            values[ rsqcti.oykqsi( 8 ) ] = wpqsdk;
            values[ rsqcti.oykqsi( 2 ) ] = nqujxx;
            values[ rsqcti.oykqsi( 7 ) ] = nqujxy;
            values[ rsqcti.oykqsi( 32 ) ] = nqujxz;

            string inp = string.Format( format, values );

            // The formatted string is passed to rsqcrj.uctkhn; xgbafa compares the result with
            // nqujya.
            return rsqcrj.uctkhn( inp );
        }

        /// <summary>
        /// Lifetimes in seconds, added to nqujxz by wpqsdq.
        /// </summary>
        private static readonly int otherResponseLifetimeSeconds = rsqcti.oykqsi( 1310 );

        private static readonly int validResponseLifetimeSeconds = rsqcti.oykqsi( 1311 );

        /// <summary>
        /// Response markers written by the constructor and compared in xgbafa and wpqsdq.
        /// </summary>
        public static readonly string crbxnp = rsqcth.oykqsf( 163536 );

        public static readonly string crbxnq = rsqcth.oykqsf( 163551 );
    }
}
