/*
 * Drives scripts through the gateway's HTTP API to the in-memory Teams service over gRPC: a full
 * add, list, read, update and delete of one script, and the validation answer for an empty name.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using static CYVITIX.Teams.Contract.Tests.GatewayFixture;

namespace CYVITIX.Teams.Contract.Tests;

/// <summary>
/// The Gateway collection shares one fixture, so scripts added here stay in the same service for
/// the other tests in the collection.
/// </summary>
[Collection("Gateway")]
public class ScriptsControllerTests(GatewayFixture gateway)
{
    [Fact]
    public async Task Scripts_AddListGetUpdateAndDelete()
    {
        var client = gateway.Client("u2");

        // Greeting is added with order 2 and Closing with order 1, so the list answers Closing
        // first: the service orders a team's scripts by Order, not by insertion.
        var added = await ReadJson(await client.PostAsJsonAsync("api/v1/scripts",
            new { teamId = "t2", name = "Greeting", description = "Opening lines", scriptBody = "Hello.", order = 2 }));
        await client.PostAsJsonAsync("api/v1/scripts",
            new { teamId = "t2", name = "Closing", description = "Last lines", scriptBody = "Goodbye.", order = 1 });
        var id = (string)added["data"]!["id"]!;
        // No createdBy is sent, so the service takes the caller from the x-user-id call metadata,
        // here u2.
        Assert.Equal("u2", (string)added["data"]!["createdBy"]!);

        var list = (await client.GetFromJsonAsync<JsonNode>("api/v1/scripts/t2/team"))!.AsObject();
        Assert.Equal(["Closing", "Greeting"], list["data"]!.AsArray().Select(script => (string)script!["name"]!));
        Assert.Equal(2, (int)list["pagination"]!["totalCount"]!);
        // A successful list comes back in the paged envelope, which holds only data and
        // pagination, so no error key appears.
        Assert.False(list.ContainsKey("error"));

        var read = (await client.GetFromJsonAsync<JsonNode>($"api/v1/scripts/{id}"))!["data"]!;
        Assert.Equal("Hello.", (string)read["scriptBody"]!);

        var updated = await ReadJson(await client.PutAsJsonAsync($"api/v1/scripts/{id}",
            new { teamId = "t2", name = "Greeting v2", description = "Opening lines", scriptBody = "Hello again.", order = 3 }));
        Assert.Equal("Greeting v2", (string)updated["data"]!["name"]!);
        Assert.NotNull(updated["data"]!["lastModifiedDate"]);

        var deleted = await client.DeleteAsync($"api/v1/scripts/{id}");
        Assert.True((bool)(await ReadJson(deleted))["success"]!);
        // Once the script is deleted, the read gets the NotFound code, which the controller base
        // maps to 404.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"api/v1/scripts/{id}")).StatusCode);
    }

    [Fact]
    public async Task AddScript_WithAnEmptyName_IsBadRequest()
    {
        var response = await gateway.Client().PostAsJsonAsync("api/v1/scripts",
            new { teamId = "t2", name = "", description = "Opening lines", scriptBody = "Hello." });

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        // ASP.NET's automatic validation answer names the failing field under errors.
        Assert.NotNull((await ReadJson(response))["errors"]!["Name"]);
    }
}
