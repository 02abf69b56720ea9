namespace IronPdf.Extensions
{
    /// <summary>A concrete class that encapsulates the font table.</summary>
    internal sealed class tomnvh : tomnsa
    {
        /// <summary>
        /// Initializes a new instance of the table class.
        /// </summary>
        public tomnvh(tomnry provider, tomnvj data, tomnjg tableKey) : base(provider, data, tableKey)
        {
        }

        internal override tomnsd vvwlmz()
        {
            return new tomnvi
            {
                tonaho = ((tomnvj)(jeorkt)).njbjty,
                tonahp = ((tomnvj)(jeorkt)).njbjtz
            };
        }
    }
}
