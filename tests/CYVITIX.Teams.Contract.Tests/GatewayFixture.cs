using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;

namespace CYVITIX.Teams.Contract.Tests;

// The gateway example in memory, its Discovery:CYVITIX.Teams pointed at the Teams service stand-in serving gRPC on a free loopback port.
public class GatewayFixture : IAsyncLifetime
{
    private readonly WebApplicationFactory<Program> _factory = new();
    /// <summary>
    /// Port 0 lets the system pick a free port. The real address is read from Urls after
    /// StartAsync.
    /// </summary>
    private readonly WebApplication _teamsService = TeamsService.Program.Build(["--urls", "http://127.0.0.1:0"]);
    private WebApplicationFactory<Program> _gateway = null!;

    public async Task InitializeAsync()
    {
        await _teamsService.StartAsync();
        // Urls holds the bound port only once the service has started, so this must come after
        // StartAsync.
        _gateway = WithTeamsAddress(_teamsService.Urls.First());
    }

    /// <summary>
    /// Each call builds a separate gateway host with its own Discovery setting. A test can point at
    /// another address without changing the shared gateway.
    /// </summary>
    public WebApplicationFactory<Program> WithTeamsAddress(string address) =>
        _factory.WithWebHostBuilder(host => host.UseSetting("Discovery:CYVITIX.Teams", address));

    // A client of the gateway whose requests name the user in the sign-in stand-in's header; none without a user.
    public HttpClient Client(string? userId = "u1") => Client(_gateway, userId);

    public static HttpClient Client(WebApplicationFactory<Program> gateway, string? userId)
    {
        var client = gateway.CreateClient();
        // HTTP header names are case-insensitive, so this matches x-user-id. With a null user no
        // header is sent, and the gateway answers 401.
        if (userId != null)
            client.DefaultRequestHeaders.Add("X-User-Id", userId);
        return client;
    }

    public static async Task<JsonNode> ReadJson(HttpResponseMessage response) =>
        JsonNode.Parse(await response.Content.ReadAsStringAsync())!;

    public async Task DisposeAsync()
    {
        await _factory.DisposeAsync();
        await _teamsService.DisposeAsync();
    }
}

[CollectionDefinition("Gateway")]
public class GatewayCollection : ICollectionFixture<GatewayFixture>;
