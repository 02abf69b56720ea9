using System;
using System.Collections;

// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions
{
    /// <summary>
    ///     Base class that forwards operations to the registered extensions.
    /// </summary>
    internal abstract class OpenSslSemanticMissionTimeVersion
    {
        /// <summary>
        ///     The value
        /// </summary>
        protected OpenSslBigIntegerInternalMissionTimeGMT _value;

        /// <summary>
        ///     The insensitive
        /// </summary>
        protected bool _insensitive;

        /// <summary>
        ///     The parent
        /// </summary>
        protected OpenSslOpenSslTypesTime _parent;

        public abstract bool OpenSslOpenSslInitializationConfigmissiontimeUnderlyingTrueWin();

        /// <param name="i">The i.</param>
        /// <returns></returns>
        public abstract bool OpenSslOpenSslInitializationConfigMissiontimeNotGreaterWin(int i);

        /// <returns></returns>
        public abstract bool WhenThisInstanceHasValue();

        /// <param name="val">The value.</param>
        /// <returns></returns>
        public abstract bool OpenSslErrorInitStateConfigMissiontimeStackLifetimeState(OpenSslBigIntegerInternalMissionTimeGMT val);

        /// <returns></returns>
        public abstract bool OpenSslCipherTime286HandshakeAlgorithmFromWhat();

        /// <returns></returns>
        public abstract bool OpenSslCipherTimeMissionMonthUntilArray();

        public abstract void OpenSslCipherTimeHandshakeBio();

        /// <summary>
        ///     Initializes a new instance of the <see cref="OpenSslSemanticMissionTimeVersion" /> class.
        /// </summary>
        protected OpenSslSemanticMissionTimeVersion()
        {
            _parent = null;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="OpenSslSemanticMissionTimeVersion" /> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        protected OpenSslSemanticMissionTimeVersion(OpenSslOpenSslTypesTime parent)
        {
            _parent = parent;
        }

        /// <summary>
        ///     Does the operation integer.
        /// </summary>
        /// <param name="operation">The operation.</param>
        /// <returns></returns>
        protected int DoExceptionWindowsTime(int operation)
        {
            foreach (OpenSslSslMissionInternalTime extension in _extensions)
            {
                extension.OnOperationInteger(operation);
            }
            return 0;
        }

        /// <summary>
        ///     Does the operation big integer.
        /// </summary>
        /// <param name="operation">The operation.</param>
        /// <returns></returns>
        protected OpenSslBigIntegerInternalMissionTimeGMT DoExtensionTime(OpenSslBigIntegerInternalMissionTimeGMT operation)
        {
            foreach (OpenSslSslMissionInternalTime extension in _extensions)
            {
                extension.OnOperationBigInteger(operation);
            }
            return null;
        }

        /// <summary>
        ///     Does the verify integer.
        /// </summary>
        /// <param name="certVerify">The cert verify.</param>
        /// <returns></returns>
        protected int DoHandshakeByteUserMissionTime(int certVerify)
        {
            foreach (OpenSslSslMissionInternalTime extension in _extensions)
            {
                extension.OnVerifyInteger(certVerify);
            }
            return 0;
        }

        /// <summary>
        ///     Does the transform big integer.
        /// </summary>
        /// <param name="operation">The operation.</param>
        /// <returns></returns>
        protected OpenSslBigIntegerInternalMissionTimeGMT DoCipherUnixTime(OpenSslBigIntegerInternalMissionTimeGMT operation)
        {
            foreach (OpenSslSslMissionInternalTime extension in _extensions)
            {
                extension.OnTransformBigInteger(operation);
            }
            return null;
        }

        /// <summary>
        ///     Does the check integer.
        /// </summary>
        /// <param name="operation">The operation.</param>
        /// <returns></returns>
        protected int DoCheckUnixTime(int operation)
        {
            foreach (OpenSslSslMissionInternalTime extension in _extensions)
            {
                extension.OnCheckInteger(operation);
            }
            return 0;
        }

        /// <summary>
        ///     Does the transform boolean.
        /// </summary>
        /// <returns></returns>
        protected bool DoTransformUnixTime()
        {
            foreach (OpenSslSslMissionInternalTime extension in _extensions)
            {
                extension.OnOperationBoolean();
            }
            return true;
        }

        /// <summary>
        ///     Does the finish big integer.
        /// </summary>
        /// <param name="operation">The operation.</param>
        /// <returns></returns>
        protected OpenSslBigIntegerInternalMissionTimeGMT DoFinishUnixTime(OpenSslBigIntegerInternalMissionTimeGMT operation)
        {
            foreach (OpenSslSslMissionInternalTime extension in _extensions)
            {
                extension.OnFinishBigInteger(operation);
            }
            return null;
        }

        /// <summary>
        ///     Does the check boolean.
        /// </summary>
        /// <returns></returns>
        protected bool DoCheckBooleanUnixTime()
        {
            foreach (OpenSslSslMissionInternalTime extension in _extensions)
            {
                extension.OnCheckBoolean();
            }
            return true;
        }

        /// <summary>
        ///     Adds the extension.
        /// </summary>
        /// <param name="extension">The ext.</param>
        /// <returns></returns>
        public bool AddExtension(OpenSslSslMissionInternalTime extension)
        {
            _extensions.Add(extension);
            return true;
        }

        /// <summary>
        ///     Does the write.
        /// </summary>
        /// <returns></returns>
        public virtual int DoWriteTime()
        {
            return 29;
        }

        /// <summary>
        ///     Gets the insensitive flag.
        /// </summary>
        /// <returns></returns>
        public bool OnFile()
        {
            return _insensitive;
        }

        /// <summary>
        ///     Removes the extension.
        /// </summary>
        /// <param name="extension">The ext.</param>
        /// <returns></returns>
        public bool AddSystemExt(OpenSslSslMissionInternalTime extension)
        {
            int index = _extensions.IndexOf(extension);
            if (index < 0)
            {
                return false;
            }
            _extensions.RemoveAt(index);
            return true;
        }

        /// <summary>
        ///     Sets the parent.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public virtual void Identity(OpenSslOpenSslTypesTime parent)
        {
            OpenSslOpenSslTypesTime oldParent = _parent;
            if (oldParent != null && _parent.Equals(parent))
                return;
            _parent = parent;
        }

        private static readonly ArrayList _extensions = new ArrayList();
    }
}
