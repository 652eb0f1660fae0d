// Stand-in for the Teams service, the maker's separate program: ITeamsService answered in memory, from the teams and
// tenant members of teams.json, loaded at start, and the scripts and audio files sent to it since.
using System.Text.Json;
using System.Text.Json.Serialization;
using ProtoBuf;
using ProtoBuf.Grpc;
using CYVITIX.Service.Base.Constants;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Request;
using CYVITIX.Service.Base.Services.Context;
using CYVITIX.Service.Datastore.Postgres.Enums;
using CYVITIX.Teams.Contract.Models;
using CYVITIX.Teams.Contract.Models.CallPreference.V2;
using CYVITIX.Teams.Contract.Models.Data.V2;
using CYVITIX.Teams.Contract.Models.Scripts;
using CYVITIX.Teams.Contract.Services;
using ScriptData = CYVITIX.Teams.Contract.Models.Data.ScriptData;

namespace TeamsService;

/// <summary>
/// Teams and tenant members are read once from teams.json in the program's directory, and the
/// constructor sets each team's Owner to its first member marked as owner; scripts and audio bytes
/// exist only in two dictionaries. Each call filters, reads or edits under a single lock, so teams
/// and scripts are changed in place without interleaving. List calls build a LINQ query and hand it
/// to Page, which materialises it to count the total and then skips (page - 1) × size items, so
/// page 2 of size 10 starts at the eleventh. GetTeamV2 sorts a deep copy, leaving the stored arrays
/// untouched.
/// </summary>
public class InMemoryTeamsService : ITeamsService
{
    private record TeamsData(TeamData[] Teams, TenantMemberData[] Members);

    private readonly object _lock = new();
    private readonly TeamData[] _teams;
    private readonly TenantMemberData[] _members;
    private readonly Dictionary<string, ScriptData> _scripts = [];
    private readonly Dictionary<string, byte[]> _audioFiles = [];

    public InMemoryTeamsService()
    {
        var options = new JsonSerializerOptions(JsonSerializerDefaults.Web) { Converters = { new JsonStringEnumConverter() } };
        var data = JsonSerializer.Deserialize<TeamsData>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "teams.json")), options)!;
        _teams = data.Teams;
        _members = data.Members;
        foreach (var team in _teams)
            team.Owner = team.Members.FirstOrDefault(member => member.IsOwner);
    }

    public Task<ListTeamsV2Response> ListTeamsV2Async(ListTeamsRequest request, CallContext context = default)
    {
        lock (_lock)
        {
            var teams = _teams
                .Where(team => string.IsNullOrEmpty(request.SeachTerm) || team.Name.Contains(request.SeachTerm, StringComparison.OrdinalIgnoreCase))
                .Select(team => (Team: team, User: team.Members.FirstOrDefault(member => member.UserId == request.UserId)))
                .Where(found => string.IsNullOrEmpty(request.UserId) || found.User != null)
                .Select(found => ToBasic(found.Team, found.User?.Role));
            var (data, pagination) = Page(teams, request.PaginationData);
            return Task.FromResult(new ListTeamsV2Response(data, pagination));
        }
    }

    public Task<ListTenantMembersResponse> ListTenantMembersAsync(ListTenantMembersRequest request, CallContext context = default)
    {
        var caller = Caller(context);
        lock (_lock)
        {
            var members = _members
                .Where(member => string.IsNullOrEmpty(request.Keyword)
                    || member.Name.Contains(request.Keyword, StringComparison.OrdinalIgnoreCase)
                    || member.Extension?.Contains(request.Keyword, StringComparison.OrdinalIgnoreCase) == true)
                .Where(member => !request.RemoveSelf || member.Id != caller)
                .Select(member => request.IncludeTeams ? WithTeams(member) : member);
            var (data, pagination) = Page(members, request.PaginationData);
            return Task.FromResult(new ListTenantMembersResponse(data, pagination));
        }
    }

    public Task<GetTeamV2Response> GetTeamV2Async(GetTeamRequest request, CallContext context = default)
    {
        lock (_lock)
        {
            var team = FindTeam(request.TeamId);
            if (team == null)
                return Task.FromResult(new GetTeamV2Response(NotFound("Team", request.TeamId)));

            var answer = Serializer.DeepClone(team);
            Array.Sort(answer.Members);
            Array.Sort(answer.Numbers);
            return Task.FromResult(new GetTeamV2Response(answer));
        }
    }

    public Task<UpdateCallPreferencesResponse> UpdateCallPreferencesAsync(UpdateCallPreferenceSettingsCommand command, CallContext context = default)
    {
        lock (_lock)
        {
            var team = FindTeam(command.TeamId);
            if (team == null)
                return Task.FromResult(new UpdateCallPreferencesResponse(NotFound("Team", command.TeamId)));

            if (command.DeleteCallWaitingAudio)
                team.CallWaitMusicUrl = null;
            if (command.DeleteCallAttendentAudio)
                team.AutoAttendantAudioUrl = null;
            if (command.CallWaitingAudio is { Length: > 0 } waitingAudio)
                team.CallWaitMusicUrl = StoreAudio(team.Id, command.CallWaitingAudioFileName, waitingAudio);
            if (command.CallAttendentAudio is { Length: > 0 } attendantAudio)
                team.AutoAttendantAudioUrl = StoreAudio(team.Id, command.CallAttendentAudioFileName, attendantAudio);

            team.AutoAttendantMessage = command.CallAttendentMessage ?? team.AutoAttendantMessage;
            team.CallDivertingNumber = command.CallDivertingNumber ?? team.CallDivertingNumber;
            team.EnableCallDiverting = command.IsEnableCallDiverting ?? team.EnableCallDiverting;
            team.EnableNoAnswerDivert = command.IsEnableNoAnswerDivert ?? team.EnableNoAnswerDivert;
            team.EnableVoicemail = command.IsEnableVoicemail ?? team.EnableVoicemail;
            team.LastModifiedDate = DateTime.UtcNow;
            return Task.FromResult(new UpdateCallPreferencesResponse(ToBasic(team, null)));
        }
    }

    public Task<AddScriptResponse> AddScriptAsync(AddScriptRequest request, CallContext context = default)
    {
        lock (_lock)
        {
            if (FindTeam(request.TeamId) == null)
                return Task.FromResult(new AddScriptResponse(NotFound("Team", request.TeamId)));

            var script = new ScriptData
            {
                Id = $"{Guid.NewGuid()}",
                TeamId = request.TeamId,
                Name = request.Name,
                Description = request.Description,
                IsDefaultScript = request.IsDefaultScript,
                ScriptBody = request.ScriptBody,
                CreatedBy = string.IsNullOrEmpty(request.CreatedBy) ? Caller(context) : request.CreatedBy,
                CreatedDate = DateTime.UtcNow,
                Order = request.Order
            };
            _scripts[script.Id] = script;
            return Task.FromResult(new AddScriptResponse(script));
        }
    }

    public Task<ListScriptsResponse> ListScriptsAsync(ListScriptsRequest request, CallContext context = default)
    {
        lock (_lock)
        {
            var scripts = _scripts.Values.Where(script => script.TeamId == request.TeamId).OrderBy(script => script.Order);
            var (data, pagination) = Page(scripts, request.PaginationData);
            return Task.FromResult(new ListScriptsResponse(pagination, data));
        }
    }

    public Task<GetScriptResponse> GetScriptAsync(GetScriptRequest request, CallContext context = default)
    {
        lock (_lock)
        {
            return Task.FromResult(_scripts.TryGetValue(request.ScriptId, out var script)
                ? new GetScriptResponse(script)
                : new GetScriptResponse(NotFound("Script", request.ScriptId)));
        }
    }

    public Task<DeleteScriptResponse> DeleteScriptAsync(DeleteScriptRequest request, CallContext context = default)
    {
        lock (_lock)
        {
            return Task.FromResult(_scripts.Remove(request.ScriptId)
                ? new DeleteScriptResponse()
                : new DeleteScriptResponse(NotFound("Script", request.ScriptId)));
        }
    }

    public Task<UpdateScriptResponse> UpdateScriptAsync(UpdateScriptRequest request, CallContext context = default)
    {
        lock (_lock)
        {
            if (!_scripts.TryGetValue(request.Id, out var script))
                return Task.FromResult(new UpdateScriptResponse(NotFound("Script", request.Id)));

            script.TeamId = request.TeamId;
            script.Name = request.Name;
            script.Description = request.Description;
            script.IsDefaultScript = request.IsDefaultScript;
            script.ScriptBody = request.ScriptBody;
            script.Order = request.Order;
            script.LastModifiedDate = DateTime.UtcNow;
            return Task.FromResult(new UpdateScriptResponse(script));
        }
    }

    private TeamData? FindTeam(string teamId) => _teams.FirstOrDefault(team => team.Id == teamId);

    private static string Caller(CallContext context) =>
        context.RequestHeaders?.GetValue(IRequestData.UserIdHeader) ?? string.Empty;

    private static GrpcError NotFound(string what, string id) => new()
    {
        Title = "Not Found",
        Details = $"{what} '{id}' was not found.",
        ErrorCode = ErrorCodes.NotFound
    };

    private static (T[] Data, PaginationData Pagination) Page<T>(IEnumerable<T> items, GrpcPagedRequest paging)
    {
        var all = items.ToArray();
        var page = all.Skip((paging.PageNumber - 1) * paging.PageSize).Take(paging.PageSize).ToArray();
        return (page, new PaginationData { PageNumber = paging.PageNumber, PageSize = paging.PageSize, TotalCount = all.Length });
    }

    private static TeamBasicData ToBasic(TeamData team, TeamRoleType? role) => new()
    {
        Id = team.Id,
        Name = team.Name,
        Numbers = team.Numbers,
        Route = team.Route,
        DeviceType = team.DeviceType,
        Owner = team.Owner,
        MemberCount = team.Members.Length,
        Colour = team.Colour,
        EnableVoicemail = team.EnableVoicemail,
        Role = role,
        HuntGroups = team.HuntGroups,
        VoicemailEmailList = team.VoicemailEmailList
    };

    private TenantMemberData WithTeams(TenantMemberData member)
    {
        var answer = Serializer.DeepClone(member);
        answer.Teams = _teams
            .Where(team => team.Members.Any(teamMember => teamMember.UserId == member.Id))
            .Select(team => new TenantMemberTeamData { TeamId = team.Id, TeamName = team.Name })
            .ToArray();
        return answer;
    }

    private string StoreAudio(string teamId, string? fileName, byte[] audio)
    {
        var address = $"/audio/{teamId}/{fileName}";
        _audioFiles[address] = audio;
        return address;
    }
}
