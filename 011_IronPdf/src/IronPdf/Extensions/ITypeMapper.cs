namespace IronPdf.Extensions
{
    /// <summary>
    /// Maps an fvecbp type to an fvebyp value.
    /// </summary>
    internal interface ITypeMapper
    {
        fvebyp Map(fvecbp type);
    }
}
