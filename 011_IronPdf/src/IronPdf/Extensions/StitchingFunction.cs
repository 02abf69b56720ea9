/*
 * Pairs an array of bounds with an array of function definitions. The constructor checks both
 * through esyvpg, including that the bounds count equals the functions count minus
 * esyylg.vnctql(2). Both arrays are kept and returned by reference, so later changes a caller
 * makes to them show up here.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class StitchingFunction : IEquatable<StitchingFunction>
    {
        private readonly float[] bounds;
        private readonly FunctionDefinition[] functions;

        public StitchingFunction(float[] bounds, FunctionDefinition[] functions)
        {
            esyvpg.xlishq(bounds, esyylf.vnctqi(648146));
            esyvpg.xlishq(functions, esyylf.vnctqi(648114));
            // Ties the two lengths together, so the bounds count depends on the number of
            // functions supplied.
            esyvpg.xlishx(bounds.Length == functions.Length - esyylg.vnctql(2), esyylf.vnctqi(648134), esyylf.vnctqi(648179));
            this.bounds = bounds;
            this.functions = functions;
        }

        public float[] Bounds
        {
            get
            {
                return bounds;
            }
        }

        public FunctionDefinition[] Functions
        {
            get
            {
                return functions;
            }
        }

        /// <summary>
        /// Null gives false and the same instance gives true. Otherwise Bounds and then Functions
        /// are each compared against the other instance's arrays through the esyxld helpers, and
        /// both comparisons must pass.
        /// </summary>
        public bool Equals(StitchingFunction other)
        {
            if (other == null)
            {
                return false;
            }

            if (this == other)
            {
                return true;
            }

            if (esyxld.omcaza<float>(esyxld.omcazz<float>(Bounds), other.Bounds) && esyxld.omcaza<FunctionDefinition>(esyxld.omcazz<FunctionDefinition>(Functions), other.Functions))
            {
                return true;
            }

            return false;
        }
    }
}
