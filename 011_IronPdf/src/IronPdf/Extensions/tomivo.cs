/*
 * A tomivk named "CRC32" whose tjjomx needs a tomith service from the context. It passes
 * checkValue to a tomiwf built on that service and returns tomivu when that check fails. Otherwise
 * the base expiration check decides.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class tomivo : tomivk
    {
        private string checkValue;
        private byte[] checkData;
        public override string Name
        {
            get
            {
                return "CRC32";
            }
        }
        public string poovrv { get { xqpmyy(Name, nameof(poovrv)); return checkValue; } set => checkValue = value; }
        public byte[] poovrw { get { xqpmyy(Name, nameof(poovrw)); return checkData; } set => checkData = value; }
        public override tomivj tjjomx(tomisu context, Type type, object instance)
        {
            if (context is null)
            {
                throw new System.ArgumentNullException(nameof(context));
            }
            var source = (tomith)context.xtwjqd(typeof(tomith));
            if (source is null)
            {
                // A missing tomith service throws rather than letting the check pass.
                throw new InvalidOperationException();
            }
            var verifier = new tomiwf(source);
            // The field is read directly, so no listener notification happens; checkData plays no
            // part in this check.
            if (!verifier.epkaee(checkValue))
            {
                return tomivj.tomivu;
            }
            return base.tjjomx(context, type, instance);
        }
    }
}
