/*
 * Keeps a process-wide registry that maps route strings to endpoint objects. Endpoints are created
 * by reflection from a type name built from Parameters[0]. TraceRoutePerformEndPoint resolves or
 * reuses an instance, configures it, and stores it both per route and per short type name.
 * TraceRouteReceive and TraceRouteSend look the route up through LogResponseTrace, which falls
 * back to a default route and hands over the current static provider before delegating.
 * TraceRouting creates the singleton once under a lock and registers two routes on that first
 * call.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Every member that does work is static; the object returned by TraceRouting carries no state
    /// and only marks that the first-time registration has run.
    /// </summary>
    internal sealed class TraceRouteEndPoints
    {
        public const string TraceRouteDocumentType = "document";
        public const string TraceRouteENUMNull = "null";

        /// <summary>
        /// Keyed by short Type.Name and holding the last instance stored for that name, so later
        /// routes naming the same type reuse one object.
        /// </summary>
        private static readonly System.Collections.Hashtable TraceRouteEndPointDictionary;
        /// <summary>
        /// Keyed by route string; this table is what every Send and Receive lookup reads.
        /// </summary>
        private static readonly System.Collections.Hashtable TraceRouteEndPointInstances;

        private static readonly bool TraceRouteClearSettings;
        /// <summary>
        /// Null until the first TraceRouting call of either overload.
        /// </summary>
        private static TraceRouteEndPoints TraceRouteEndPointsInstance;
        /// <summary>
        /// Stays null if the parameterless TraceRouting runs before any provider is set.
        /// </summary>
        private static TraceRouteProvider TraceRouteProvider;

        #region Private Constructors

        private TraceRouteEndPoints()
        {
        }

        static TraceRouteEndPoints()
        {
            TraceRouteEndPointDictionary = new System.Collections.Hashtable();
            TraceRouteEndPointInstances = new System.Collections.Hashtable();
            TraceRouteClearSettings = false;
        }
        #endregion

        #region Public Traceroute Methods
        /// <summary>
        /// An already registered route returns true at once, so its Parameters are ignored and its
        /// endpoint is not reconfigured. Parameters[0] must be present and a string. Returns false
        /// only when the type cannot be resolved or created.
        /// </summary>
        public static bool TraceRoutePerformEndPoint(string Route, object[] Parameters)
        {
            bool EndPointLoaded = TraceRouteEndPointInstances.ContainsKey(Route);
            if (EndPointLoaded)
            {
                return true;
            }

            string fullTypeName = StringTable.Get(301026) + (string)Parameters[0];
            // A name containing this marker maps the route to the shared EndPointTrace instance
            // without reflection and without handing it a provider.
            if (fullTypeName.IndexOf(StringTable.Get(301013), StringComparison.Ordinal) >= 0)
            {
                TraceRouteEndPointInstances[Route] = EndPointTrace.TraceRouteProvider();
                return true;
            }

            Type type;

            try
            {
                // Type.GetType returns null when no type is found, and throws for malformed names;
                // both end in false.
                type = Type.GetType(fullTypeName);
            }
            catch
            {
                return false;
            }

            if (type == null) return false;

            TraceRouteEndPoint EndPointInstance;

            // Instances are shared by the short Type.Name, not the full name, except for types
            // configured per route below, which get their own instance.
            if (TraceRouteEndPointDictionary.ContainsKey(type.Name) && type != typeof(RoutedEndPoint) && type != typeof(CallbackEndPoint))
            {
                EndPointInstance = (TraceRouteEndPoint)TraceRouteEndPointDictionary[type.Name];
            }
            else
            {
                try
                {
                    // The cast sits inside the try, so a missing public parameterless constructor
                    // or a type that does not derive from TraceRouteEndPoint both return false.
                    EndPointInstance = (TraceRouteEndPoint)Activator.CreateInstance(type);
                }
                catch
                {
                    return false;
                }
            }

            EndPointInstance.ProvideRouteAccess
                (TraceRouteProvider);

            if (type == typeof(RoutedEndPoint)) ((RoutedEndPoint)EndPointInstance).ProvideRouteAccess(Route);

            // Callback endpoints take the route first and then Parameters[1]. Parameters[1] must
            // be present here, and a failure on this path is not caught.
            if (type == typeof(CallbackEndPoint))
            {
                ((CallbackEndPoint)EndPointInstance).NotifyOfCallback(Route);

                ((CallbackEndPoint)EndPointInstance).ProvideCallbackData((string)Parameters[1]);
            }

            TraceRouteEndPointInstances[Route] = EndPointInstance;

            // This overwrites any earlier entry with the same short name. The per-route types are
            // never read back from this table, so the overwrite does not change them.
            TraceRouteEndPointDictionary[type.Name] = EndPointInstance;

            return true;
        }

        /// <summary>
        /// Returns false when neither the route nor the fallback key has an endpoint; otherwise it
        /// returns the endpoint's own result.
        /// </summary>
        public static bool TraceRouteReceive(string Route, TraceRouteMessage Message)
        {
            TraceRouteEndPoint EndPointInstance = LogResponseTrace(Route);

            if (EndPointInstance != null)
            {
                return EndPointInstance.Receive(Message);
            }

            return false;
        }

        /// <summary>
        /// Same lookup as TraceRouteReceive, but the endpoint's Send is called.
        /// </summary>
        public static bool TraceRouteSend(string Route, TraceRouteMessage Message)
        {
            TraceRouteEndPoint EndPointInstance = LogResponseTrace(Route);

            if (EndPointInstance != null)
            {
                return EndPointInstance.Send(Message);
            }

            return false;
        }

        /// <summary>
        /// Unknown routes fall back to a default key. TraceRouteClearSettings is set false in the
        /// static constructor and never changed, so the second key is always used. That route must
        /// already be registered by TraceRouting, or the lookup is null and null is returned.
        /// </summary>
        public static TraceRouteEndPoint LogResponseTrace(string Route)
        {
            TraceRouteEndPoint EndPointInstance;

            if (TraceRouteEndPointInstances.ContainsKey(Route))
            {
                EndPointInstance = (TraceRouteEndPoint)TraceRouteEndPointInstances[Route];
            }
            else if (TraceRouteClearSettings)
            {
                EndPointInstance = (TraceRouteEndPoint)TraceRouteEndPointInstances[StringTable.Get(300966)];
            }
            else
            {
                EndPointInstance = (TraceRouteEndPoint)TraceRouteEndPointInstances[StringTable.Get(300989)];
            }

            if (EndPointInstance != null)
            {
                // The provider is pushed again on every lookup, so a provider set after
                // registration still reaches the endpoint.
                EndPointInstance.ProvideRouteAccess(TraceRouteProvider);
            }

            return EndPointInstance;
        }

        #endregion

        #region Routing Utility Methods

        public static TraceRouteEndPoints TraceRouting()
        {
            lock (TraceRouteEndPointInstances)
            {
                if (TraceRouteEndPointsInstance == null)
                {
                    TraceRouteEndPointsInstance = new TraceRouteEndPoints();
                    // Both default routes get an empty second parameter, which only matters if the
                    // resolved type is CallbackEndPoint.
                    TraceRoutePerformEndPoint(StringTable.Get(300980), new object[] { StringTable.Get(300943), "" });
                    TraceRoutePerformEndPoint(StringTable.Get(300948), new object[] { StringTable.Get(300947), "" });
                }

                return TraceRouteEndPointsInstance;
            }
        }

        /// <summary>
        /// The provider is replaced on every call, even after initialisation. The two routes
        /// registered here differ from those of the parameterless overload, so whichever overload
        /// runs first decides which pair exists.
        /// </summary>
        public static TraceRouteEndPoints TraceRouting(TraceRouteProvider TourEntrance)
        {
            lock (TraceRouteEndPointInstances)
            {
                SetTraceRouteProvider(TourEntrance);

                if (TraceRouteEndPointsInstance == null)
                {
                    TraceRouteEndPointsInstance = new TraceRouteEndPoints();
                    TraceRoutePerformEndPoint(StringTable.Get(297084), new object[] { StringTable.Get(297079), "" });
                    TraceRoutePerformEndPoint(StringTable.Get(297052), new object[] { StringTable.Get(297051), "" });
                }

                return TraceRouteEndPointsInstance;
            }
        }

        /// <summary>
        /// The value is read at the next registration or lookup.
        /// </summary>
        public static void SetTraceRouteProvider(TraceRouteProvider TourEntrance)
        {
            TraceRouteProvider = TourEntrance;
        }
        #endregion
    }

    /// <summary>
    /// Every Allow override returns true whatever its argument.
    /// </summary>
    internal sealed class EndPointTrace : TraceRouteEndPoint
    {
        private static readonly EndPointTrace instance = new EndPointTrace();

        private EndPointTrace()
        {
        }

        private EndPointTrace(TraceRouteProvider TourEntrance) : base(null)
        {
        }

        /// <summary>
        /// Returns the one static instance, so every route mapped to it shares it.
        /// </summary>
        public static EndPointTrace TraceRouteProvider()
        {
            return instance;
        }

        /// <summary>
        /// Returns the short type name, the same form used as keys in TraceRouteEndPointDictionary.
        /// </summary>
        public static System.String CreateEndPointTrace()
        {
            return typeof(EndPointTrace).Name;
        }

        public override bool AllowOriginAccess()
        {
            return true;
        }

        public override int ReservedDebugToolbars()
        {
            return 7;
        }

        public override bool AllowInsecureAccess(int keyId)
        {
            return true;
        }

        public override bool AllowDomAccess()
        {
            return true;
        }

        public override bool AllowRemoteAccess(TraceTrace https)
        {
            return true;
        }

        public override bool AllowSourceAccess()
        {
            return true;
        }

        public override bool AllowManagementAccess()
        {
            return true;
        }

        public override void UnprotectedConfigurationAccess()
        {
        }
    }
}
