// Stand-in for the Teams service, the maker's separate program: serves ITeamsService over code-first gRPC,
// plain HTTP/2 on the loopback address from its settings, answered in memory by InMemoryTeamsService.
using Microsoft.AspNetCore.Server.Kestrel.Core;
using ProtoBuf.Grpc.Server;

namespace TeamsService;

public class Program
{
    public static void Main(string[] args) => Build(args).Run();

    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureEndpointDefaults(endpoint => endpoint.Protocols = HttpProtocols.Http2));
        // Large enough for two audio files at the controller's own 10 MB limit.
        builder.Services.AddCodeFirstGrpc(options => options.MaxReceiveMessageSize = 32 * 1024 * 1024);
        builder.Services.AddSingleton<InMemoryTeamsService>();

        var app = builder.Build();
        app.MapGrpcService<InMemoryTeamsService>();
        return app;
    }
}
