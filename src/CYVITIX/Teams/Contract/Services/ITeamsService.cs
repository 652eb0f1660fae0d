/*
 * Defines a code-first gRPC contract for teams: listing teams and tenant members, reading one
 * team, updating call preferences, and managing scripts. Each operation takes one message and an
 * optional CallContext, and returns a task of its response.
 */
using ProtoBuf.Grpc;
using ProtoBuf.Grpc.Configuration;
using CYVITIX.Teams.Contract.Models;
using CYVITIX.Teams.Contract.Models.CallPreference.V2;
using CYVITIX.Teams.Contract.Models.Scripts;

namespace CYVITIX.Teams.Contract.Services;

/// <summary>
/// The Service attribute lets protobuf-net.Grpc expose every method here as a unary gRPC operation.
/// </summary>
[Service]
public interface ITeamsService
{
    /// <summary>
    /// CallContext defaults, so callers may omit it.
    /// </summary>
    Task<ListTeamsV2Response> ListTeamsV2Async(ListTeamsRequest request, CallContext context = default);

    Task<ListTenantMembersResponse> ListTenantMembersAsync(ListTenantMembersRequest request, CallContext context = default);

    Task<GetTeamV2Response> GetTeamV2Async(GetTeamRequest request, CallContext context = default);

    Task<UpdateCallPreferencesResponse> UpdateCallPreferencesAsync(UpdateCallPreferenceSettingsCommand command, CallContext context = default);

    Task<AddScriptResponse> AddScriptAsync(AddScriptRequest request, CallContext context = default);

    Task<ListScriptsResponse> ListScriptsAsync(ListScriptsRequest request, CallContext context = default);

    Task<GetScriptResponse> GetScriptAsync(GetScriptRequest request, CallContext context = default);

    Task<DeleteScriptResponse> DeleteScriptAsync(DeleteScriptRequest request, CallContext context = default);

    Task<UpdateScriptResponse> UpdateScriptAsync(UpdateScriptRequest request, CallContext context = default);
}
