// Stand-in for the ServiceRegister library: a host registers a module, and with it each [SingletonService] class
// of the module's assembly as a singleton for the interfaces it implements.
using System.Reflection;

namespace ServiceRegister;

public interface IModule
{
}

[AttributeUsage(AttributeTargets.Class)]
public class SingletonServiceAttribute(bool registerSelf) : Attribute
{
    public bool RegisterSelf { get; } = registerSelf;
}

public static class ModuleRegistration
{
    public static IServiceCollection AddModule<TModule>(this IServiceCollection services) where TModule : IModule
    {
        foreach (var type in typeof(TModule).Assembly.GetTypes())
        {
            var attribute = type.GetCustomAttribute<SingletonServiceAttribute>();
            if (attribute == null || type.IsAbstract)
                continue;

            foreach (var contract in type.GetInterfaces())
                services.AddSingleton(contract, type);
            if (attribute.RegisterSelf)
                services.AddSingleton(type);
        }

        return services;
    }
}
