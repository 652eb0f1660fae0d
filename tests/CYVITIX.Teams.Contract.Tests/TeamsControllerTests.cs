/*
 * Exercises the teams endpoints end to end against the in-memory Teams service and its teams.json
 * data: list filters and paging, tenant member search, a team's sorted detail, call preference
 * uploads and their refusals, and the 503 and 401 answers when there is no service address or no
 * user.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using static CYVITIX.Teams.Contract.Tests.GatewayFixture;

namespace CYVITIX.Teams.Contract.Tests;

/// <summary>
/// Shares the Gateway collection's single fixture, so team t3's edited preferences persist for
/// later tests; xUnit runs a collection's tests one at a time.
/// </summary>
[Collection("Gateway")]
public class TeamsControllerTests(GatewayFixture gateway)
{
    [Fact]
    public async Task ListTeams_SearchTermUserAndPageSizeNarrowTheList()
    {
        var client = gateway.Client();

        // "S" matches two team names case-insensitively, so a page size of 1 returns one team,
        // while totalCount, counted before the slice, is still 2.
        var page = (await client.GetFromJsonAsync<JsonNode>("api/v2/teams?searchTerm=S&pageSize=1"))!;
        var mine = (await client.GetFromJsonAsync<JsonNode>("api/v2/teams?searchTerm=port&userId=u1"))!;

        Assert.Single(page["data"]!.AsArray());
        Assert.Equal(2, (int)page["pagination"]!["totalCount"]!);
        Assert.Equal(1, (int)page["pagination"]!["pageSize"]!);
        Assert.Equal("Support", (string)mine["data"]![0]!["name"]!);
        // The role is serialised as a number; 1 is Manager in TeamRoleType, the role u1 holds in
        // the matched team.
        Assert.Equal(1, (int)mine["data"]![0]!["role"]!);
    }

    [Fact]
    public async Task ListTenantMembers_KeywordIncludeTeamsAndRemoveSelfEachChangeTheAnswer()
    {
        var client = gateway.Client("u3");

        // Called as u3: without includeTeams the member's teams list is empty, and with it the
        // list is filled from team memberships; removeSelf empties the result, which shows that
        // the only Adams match is u3.
        var found = (await client.GetFromJsonAsync<JsonNode>("api/v2/teams/members?keyword=adams"))!["data"]!.AsArray();
        var withTeams = (await client.GetFromJsonAsync<JsonNode>("api/v2/teams/members?keyword=adams&includeTeams=true"))!["data"]!.AsArray();
        var withoutSelf = (await client.GetFromJsonAsync<JsonNode>("api/v2/teams/members?keyword=adams&removeSelf=true"))!["data"]!.AsArray();

        Assert.Equal("Carol Adams", (string)Assert.Single(found)!["name"]!);
        Assert.Empty(found[0]!["teams"]!.AsArray());
        Assert.Equal("Support", (string)withTeams[0]!["teams"]![0]!["teamName"]!);
        Assert.Empty(withoutSelf);
    }

    [Fact]
    public async Task GetTeam_AnswersTheTeamInOrder_AndAnUnknownIdIsNotFound()
    {
        var client = gateway.Client();

        // The service sorts a copy of the team's members and numbers, so the answer is ordered by
        // name and by number whatever order teams.json uses.
        var team = (await client.GetFromJsonAsync<JsonNode>("api/v2/teams/t1"))!["data"]!;
        var unknown = await client.GetAsync("api/v2/teams/t9");

        Assert.Equal(["Alice", "Bob"], team["members"]!.AsArray().Select(member => (string)member!["firstName"]!));
        Assert.Equal(["+442070000001", "+442070000002"], team["numbers"]!.AsArray().Select(number => (string)number!["number"]!));
        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
    }

    [Fact]
    public async Task UpdateCallPreferences_KeepsTheAudioMessageAndFlags()
    {
        var client = gateway.Client();
        // IsEnableNoAnswerDivert is left out, so it binds as null, which the service reads as
        // keeping the current value; that is why enableNoAnswerDivert stays false.
        using var form = new MultipartFormDataContent
        {
            { new ByteArrayContent([1, 2, 3, 4]), "CallWaitingAudio", "hold.mp3" },
            { new StringContent("Thanks for calling"), "CallAttendentMessage" },
            { new StringContent("+447700900123"), "CallDivertingNumber" },
            { new StringContent("true"), "IsEnableCallDiverting" },
            { new StringContent("true"), "IsEnableVoicemail" }
        };

        var response = await client.PostAsync("api/v2/teams/t3/call-preferences", form);
        var team = (await client.GetFromJsonAsync<JsonNode>("api/v2/teams/t3"))!["data"]!;

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        // The stored audio gets the address /audio/t3/hold.mp3, so only its end is checked.
        Assert.EndsWith("hold.mp3", (string)team["callWaitMusicUrl"]!);
        Assert.Equal("Thanks for calling", (string)team["autoAttendantMessage"]!);
        Assert.Equal("+447700900123", (string)team["callDivertingNumber"]!);
        Assert.True((bool)team["enableCallDiverting"]!);
        Assert.True((bool)team["enableVoicemail"]!);
        Assert.False((bool)team["enableNoAnswerDivert"]!);
    }

    /// <summary>
    /// Both refusals come back as 400 with the reason in details; the size case sends 10,485,761
    /// bytes, one over 10 MB.
    /// </summary>
    [Theory]
    [InlineData("notes.txt", 16, "Unsupported audio format: .txt")]
    [InlineData("long.mp3", 10 * 1024 * 1024 + 1, "exceeds maximum allowed size (10 MB)")]
    public async Task UpdateCallPreferences_RefusesAudioOfAnotherFormatOrOverTenMegabytes(string fileName, int size, string message)
    {
        using var form = new MultipartFormDataContent { { new ByteArrayContent(new byte[size]), "CallWaitingAudio", fileName } };

        var response = await gateway.Client().PostAsync("api/v2/teams/t1/call-preferences", form);

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        Assert.Contains(message, (string)(await ReadJson(response))["details"]!);
    }

    [Fact]
    public async Task NoTeamsAddress_IsServiceNotAvailable()
    {
        // With an empty address, discovery hands back null, which the controller answers as a 503
        // naming the service interface.
        var response = await Client(gateway.WithTeamsAddress(""), "u1").GetAsync("api/v2/teams");

        Assert.Equal(HttpStatusCode.ServiceUnavailable, response.StatusCode);
        Assert.Equal("ITeamsService is not available.", (string)(await ReadJson(response))["message"]!);
    }

    [Fact]
    public async Task NoSignedInUser_IsUnauthorized()
    {
        // Without the header, the sign-in handler gives no result, so the request is challenged
        // with 401.
        var response = await gateway.Client(null).GetAsync("api/v2/teams");

        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }
}
