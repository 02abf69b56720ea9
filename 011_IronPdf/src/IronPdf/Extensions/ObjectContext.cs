/*
 * Holds an owner, a store and a factory fixed at construction. It exposes the owner and the store,
 * and passes each creation request straight to the factory.
 */
namespace IronPdf.Extensions
{
    internal sealed class ObjectContext
    {
        private readonly jbyzmy owner;
        private readonly jbyzms store;
        private readonly jbyzof factory;

        internal ObjectContext(jbyzmy owner, jbyzms store, jbyzof factory)
        {
            this.owner = owner;
            this.store = store;
            this.factory = factory;
        }

        internal jbyznd Create(jbyzor request)
        {
            // Nothing is checked here, so if a null factory was passed to the constructor, this
            // call throws a NullReferenceException.
            return factory.actqfv(request);
        }

        internal jbyzmy Owner
        {
            get
            {
                return owner;
            }
        }

        internal jbyzms Store
        {
            get
            {
                return store;
            }
        }
    }
}
