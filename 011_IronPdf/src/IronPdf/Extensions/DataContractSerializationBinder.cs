namespace IronPdf.Extensions
{
    /// <summary>
    /// A DataContractSerializationBinder that is dynamic by relying on the IDataContractSerializationBinderStore 
    /// for storing new types.
    /// </summary>
    internal sealed class DataContractSerializationBinder : DataContractBinderBase<DataContractSettings>, IDataContractSerializationBinder
    {
        /// <summary>
        /// Creates a new binder store.
        /// </summary>
        /// <returns>The newly created store.</returns>
        public IDataContractSerializationBinderStore CreateBinderStore()
        {
            return new DataContractSerializationBinderStore();
        }
    }
}
