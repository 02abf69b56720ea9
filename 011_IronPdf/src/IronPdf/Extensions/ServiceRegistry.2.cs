/*
 * Keeps one shared registry that maps a type to an object, plus a default ropsvg value created on
 * first use under a static lock. wefcrq adds a mapping, or replaces one that already exists;
 * wvjufl returns the mapped object, or null if the type has no entry.
 */
namespace IronPdf.Extensions
{
    sealed class ServiceRegistry : dqupry
{
public static readonly ServiceRegistry Instance;
    readonly System.Collections.Generic.Dictionary<System.Type, object> services;
    static dquprf defaultProvider;
    static object syncRoot;
    /// <summary>
    /// The first read creates a dqupwf under syncRoot, so threads reading at the same time share
    /// one instance; setting null makes the next read create a new one.
    /// </summary>
    public dquprf ropsvg { get { lock(ServiceRegistry.syncRoot) { if(ServiceRegistry.defaultProvider == null) { ServiceRegistry.defaultProvider = new dqupwf(); } } return ServiceRegistry.defaultProvider; }
                 set { lock(ServiceRegistry.syncRoot) { ServiceRegistry.defaultProvider = value; } } }
static ServiceRegistry()
{
Instance = new ServiceRegistry();
syncRoot = new object();
dqupwe.omjymz();
}
private ServiceRegistry() { services = new System.Collections.Generic.Dictionary<System.Type, object>(); }

public void wefcrq(System.Type serviceType, object service)
{
if(serviceType == null) { throw new System.ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(77524),dquyjj.rdaihh(1063))); }
if(service == null) { throw new System.ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(77546),dquyjj.rdaihh(1480))); }
if(!this.services.ContainsKey(serviceType)) { this.services.Add(serviceType, service); return; }
if(this.services[serviceType] != service) { this.services[serviceType] = service; }
}

public object wvjufl(System.Type serviceType)
{
if(this.services.ContainsKey(serviceType)) { return this.services[serviceType]; }
return null;
}
}
}
