#region Using

using System;
using System.Collections.Generic;
using IronPdf.Extensions;
using System.Drawing.Imaging;

#endregion

namespace IronPdf.Extensions
{
    #region Class jbzaap

    sealed class jbzaap : jbzaba
    {
        readonly Dictionary<jbzaap.tlgiqy, jbzaal> _clients = new Dictionary<jbzaap.tlgiqy, jbzaal>();

        #region Constructor

        public jbzaap(jbyzvj imageObject)
            : base(imageObject)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the client object for the given graphics state, creating and caching it
        /// when no client exists yet for a like state.
        /// </summary>
        /// <returns>The client object</returns>
        public jbzaal qlcibg(jbzagl gstate)
        {
            jbzaap.tlgiqy key = gstate.oavmox;
            if (key == null)
            {
                key = new jbzaap.tlgiqy(gstate);
                gstate.oavmox = key;
            }

            jbzaal existing_client;
            if (!_clients.TryGetValue(key, out existing_client))
            {
                existing_client = new jbzaal(mfogxj, gstate);
                _clients[key] = existing_client;
            }
            return existing_client;
        }

        #endregion

        #region Public Classes

        /// <summary>
        /// Provides a generic way of identifying "like" graphical states.
        /// </summary>
        public class tlgiqy
        {
            #region Private members
            string _globalId;
            #endregion

            #region Constructor

            /// <summary>
            /// Constructor that builds the key using a graphics state object
            /// </summary>
            /// <param name="state">The object from which to grab the relevant values</param>
            public tlgiqy(jbzagl state)
            {
                if (state.oavmow == null)
                {
                    state.oavmow = string.Format(new jbzaiz("fwE7M25lPwU3M14rAy8jbV55fColLHZ2KiImMmR3eH0+PUQ5PyNAdC8iRys/aCpuY2Ih").xywinx, Guid.NewGuid().ToString());
                }
                _globalId = state.oavmow.ToLowerInvariant();
            }

            #endregion

            #region Overloaded Methods

            /// <summary>
            /// Overloaded function to allow for proper comparison of two key objects
            /// </summary>
            /// <param name="obj">The key to compare on</param>
            /// <returns>true if the objects are equal otherwise false</returns>
            public override bool Equals(object obj)
            {
                // If parameter is not a key return false.
                jbzaap.tlgiqy objAsCloneKey = obj as jbzaap.tlgiqy;
                if (objAsCloneKey == null)
                {
                    return false;
                }

                // Return true if the fields match:
                return _globalId == objAsCloneKey._globalId;
            }

            /// <summary>
            /// Overloaded function to calculate a hashcode for the key object
            /// </summary>
            /// <returns>An integer hash code for the key object</returns>
            public override int GetHashCode()
            {
                return _globalId.GetHashCode();
            }
            #endregion

            #region Properties

            /// <summary>
            /// Returns/Sets the unique ID of the key object.
            /// </summary>
            public string kujrxh
            {
                get { return _globalId; }
                set { _globalId = value; }
            }

            #endregion

        }
        #endregion
    }
    #endregion

    #region Class jbzaaq
    #region Using

    #endregion

    sealed class jbzaaq
    {
        private readonly System.Collections.Generic.Dictionary<string, jbzaax> _indirectObjectMap = new System.Collections.Generic.Dictionary<string, jbzaax>();
        #region Private fields
        readonly jbyzvj.fncdft _rootEntry;
        readonly jbyzvj _trailer;
        readonly jbzaai[] _indirectObjects;
        #endregion

        #region Constructor

        public jbzaaq(jbyzvj trailer, jbyzvj rootTrailer)
        {
            if (trailer == null)
            {
                throw new ArgumentNullException(new jbzaiz("GC4XM1IjOSIbUAc8Ry4gRnx3VQ==").xywinx);
            }

            if (rootTrailer == null)
            {
                throw new ArgumentNullException(new jbzaiz("HDEgP2QtLhM2VS48RXF7PQIaBlI+TyY0LC96ZQ==").xywinx);
            }

            jbyzvj rootDictionary = rootTrailer;
            _trailer = trailer;
            _rootEntry = rootDictionary.jskdky;
            _indirectObjects = new jbzaai[rootDictionary.jskdky];
        }
        #endregion

        #region Public Properties
        public jbzaax this[jbyzwb externalID]
        {
            get { return this._indirectObjectMap[externalID.ToString()]; }
        }

        #endregion

        #region Public Methods

        public void ecfaas(jbyzwb objectID, jbzaax indirectObject)
        {
            this._indirectObjectMap[objectID.ToString()] = indirectObject;
        }

        /// <summary>
        /// Function determines if the Document contains an indirect object referenced by its
        /// external ID and returns a bool true if present, false otherwise.
        /// </summary>
        /// <param name="objectID">The external ID of the object in question</param>
        /// <returns>A bool indicating whether or not the document contains the indirect object</returns>
        public bool ecfaas(jbyzwb objectID)
        {
            return this._indirectObjectMap.ContainsKey(objectID.ToString());
        }

        public jbzaai ecfaas(int objectNumber)
        {
            return this._indirectObjects[objectNumber - jbzaiw.upnwfu(1)];
        }

        public void ecfaas(int objectNumber, jbzaai indirectObject)
        {
            this._indirectObjects[objectNumber - jbzaiw.upnwfu(1)] = indirectObject;
        }

        public jbyzvj qapatp
        {
            get
            {
                if (!this._rootEntry.atftom)
                {
                    return null;
                }
                return this._rootEntry.atftom;
            }
        }

        #endregion

        #region Public Properties

        public jbyzvj qapatq
        {
            get { return _trailer; }
        }

        #endregion
    }
    #endregion
}
