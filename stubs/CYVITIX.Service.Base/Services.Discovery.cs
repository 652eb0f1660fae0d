// Stand-in for the maker's platform library (CYVITIX.Service.Base.Services.Discovery): finds a service by its name
// in configuration (Discovery:<name>) and hands out a code-first gRPC client of it.
using System.Collections.Concurrent;
using Grpc.Net.Client;
using ProtoBuf.Grpc.Client;

namespace CYVITIX.Service.Base.Services.Discovery;

public interface IDiscoverableService<T>
{
    Task<T> GetServiceAsync(CancellationToken cancellationToken = default);
}

public abstract class DiscoverableService<T>(IServiceProvider services, IConfiguration configuration) : IDiscoverableService<T>
    where T : class
{
    private readonly ConcurrentDictionary<string, GrpcChannel> _channels = new();

    public abstract string ServiceName { get; }

    public abstract Task<T> GetServiceAsync(CancellationToken cancellationToken = default);

    // No address configured: null, which the callers answer as service not available.
    protected Task<T> GetServiceAsync(string serviceName, CancellationToken cancellationToken)
    {
        var address = configuration[$"Discovery:{serviceName}"];
        if (string.IsNullOrEmpty(address))
            return Task.FromResult<T>(null!);

        var channel = _channels.GetOrAdd(address, _ => GrpcChannel.ForAddress(address, new GrpcChannelOptions
        {
            LoggerFactory = services.GetService<ILoggerFactory>()
        }));
        return Task.FromResult(channel.CreateGrpcService<T>());
    }
}
