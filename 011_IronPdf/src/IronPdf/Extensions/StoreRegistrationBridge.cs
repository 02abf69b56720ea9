/*
 * Forwards listener registration and unregistration to the static StoreRegistry.
 */
namespace IronPdf.Extensions
{
	internal sealed class StoreRegistrationBridge : IStoreRegistration
	{
		private StoreRegistrationBridge()
		{
		}

		void IStoreRegistration.Register(IStoreListener listener, bool flag)
		{
			StoreRegistry.Register(listener, flag);
		}

		void IStoreRegistration.Unregister()
		{
			StoreRegistry.Unregister();
		}
	}
}
