/*
 * Sets keyParameters for this jycxjy: a jycxuw argument is kept as it is, and any other parameters
 * are wrapped with their rstyaj and jycyyq.hgsqnr.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal class jycxzp : jycxjy
    {
        private jycxuw keyParameters;

        public void wihyuf(jycxlf parameters)
        {
            jycxuw supplied = parameters as jycxuw;
            if (supplied != null)
            {
                keyParameters = supplied;
                return;
            }

            keyParameters = new jycxuw(parameters.rstyaj, jycyyq.hgsqnr);
        }

        public jycxzp() { }
    }
}
