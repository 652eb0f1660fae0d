// Stand-in for the ServiceRegister library: a host registers a module, and with it each [SingletonService] class
// of the module's assembly as a singleton for the interfaces it implements.
using System.Reflection;

namespace ServiceRegister;

public interface IModule
{
}

[AttributeUsage(AttributeTargets.Class)]
public class SingletonServiceAttribute : Attribute
{
    // What the flag means in the real library isn't known here; the registration below doesn't depend on it.
    public SingletonServiceAttribute(bool flag)
    {
    }
}

public static class ModuleRegistration
{
    public static IServiceCollection AddModule<TModule>(this IServiceCollection services) where TModule : IModule
    {
        foreach (var type in typeof(TModule).Assembly.GetTypes())
        {
            if (type.IsAbstract || !type.IsDefined(typeof(SingletonServiceAttribute)))
                continue;

            foreach (var contract in type.GetInterfaces())
                services.AddSingleton(contract, type);
        }

        return services;
    }
}
