/*
 * Exposes script create, list, get, delete and update over HTTP by forwarding each request to a
 * teams service found through service discovery. Every action follows the same order: resolve the
 * service, return a ServiceNotAvaliableResponse if discovery yields null, build a call context
 * from the current request data, call the matching service method, then format either the result
 * or its Error. Route values are merged into the request objects before the call, so the service
 * receives one complete request.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using ProtoBuf.Grpc;
using CYVITIX.Service.Base.Models.Request;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Service.Base.Services.Context;
using CYVITIX.Service.Base.Services.Discovery;
using CYVITIX.Service.Base.Controllers;
using CYVITIX.Teams.Contract.Models.Scripts;
using CYVITIX.Teams.Contract.Services;
using CYVITIX.Teams.Contract.Models;
using Models = CYVITIX.Teams.Contract.Models;

namespace CYVITIX.Teams.Contract.Controllers;

/// <summary>
/// Because [Authorize] sits on the class, it covers every action, and unauthenticated callers are
/// refused before any service lookup runs.
/// </summary>
[Authorize]
public class ScriptsController : ApiController
{
    /// <summary>
    /// Source of the teams service; it is resolved again on each action and may return null, so no
    /// service instance is kept between calls.
    /// </summary>
    private readonly IDiscoverableService<ITeamsService> _teamsServiceDiscovery;
    /// <summary>
    /// Per-request data passed to ConfigureCallContext in every action to build the context sent
    /// with each service call.
    /// </summary>
    private readonly IRequestData _requestData;

    public ScriptsController(IDiscoverableService<ITeamsService> teamsServiceDiscovery, ILogger<ScriptsController> logger, IRequestData requestData) : base(logger)
    {
        _teamsServiceDiscovery = teamsServiceDiscovery;
        _requestData = requestData;
    }
    
    [HttpPost]
    [ProducesResponseType(typeof(ObjectResponse<Models.Data.ScriptData>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), StatusCodes.Status503ServiceUnavailable)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> AddScriptAsync([FromBody] AddScriptRequest request, CancellationToken cancellationToken = default)
    {
        // The lookup honours the caller's cancellation token, and the null check below turns a
        // missing service into a response instead of a null dereference.
        var scriptsService = await _teamsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
        if (scriptsService == null)
        {
            return FormatResponse(new ServiceNotAvaliableResponse("scriptsService"), nameof(AddScriptAsync));
        }
        // The context is built only after the service is known to exist, and it carries the same
        // cancellation token into the service call.
        var context = ConfigureCallContext(_requestData, cancellationToken);
        var response = await scriptsService.AddScriptAsync(request, context).ConfigureAwait(false);
        
        // A non-null Error goes to the single-argument formatter, which receives only the error
        // and not the action name.
        return response.Error == null ? FormatResponse(response, nameof(AddScriptAsync)) : FormatResponse(response.Error);
    }

    [HttpGet("{teamId}/team")]
    [ProducesResponseType(typeof(ListResponse<Models.Data.ScriptData>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), StatusCodes.Status503ServiceUnavailable)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> ListScriptsAsync([FromRoute] string teamId, [FromQuery] GrpcPagedRequest pagination, CancellationToken cancellationToken = default)
    {
        var scriptsService = await _teamsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
        if (scriptsService == null)
        {
            return FormatResponse(new ServiceNotAvaliableResponse("scriptsService"), nameof(ListScriptsAsync));
        }
        var context = ConfigureCallContext(_requestData, cancellationToken);
        // The service takes one request object, so teamId from the route and paging values from
        // the query string are combined here; for example, GET .../42/team builds
        // ListScriptsRequest("42", pagination).
        var apiRequest = new ListScriptsRequest(teamId, pagination);
        var response = await scriptsService.ListScriptsAsync(apiRequest, context).ConfigureAwait(false);

        return response.Error == null ? FormatResponse(response, nameof(ListScriptsAsync)) : FormatResponse(response.Error);
    }

    /// <summary>
    /// [FromRoute] on a complex type binds its properties from route values, so the {scriptId}
    /// segment fills the property of that name on GetScriptRequest.
    /// </summary>
    [HttpGet("{scriptId}")]
    [ProducesResponseType(typeof(ObjectResponse<Models.Data.ScriptData>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), StatusCodes.Status503ServiceUnavailable)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> GetScriptAsync([FromRoute] GetScriptRequest request, CancellationToken cancellationToken = default)
    {
        var scriptsService = await _teamsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
        if (scriptsService == null)
        {
            return FormatResponse(new ServiceNotAvaliableResponse("scriptsService"), nameof(GetScriptAsync));
        }
        var context = ConfigureCallContext(_requestData, cancellationToken);
        var response = await scriptsService.GetScriptAsync(request, context).ConfigureAwait(false);

        return response.Error == null ? FormatResponse(response, nameof(GetScriptAsync)) : FormatResponse(response.Error);
    }

    [HttpDelete("{scriptId}")]
    [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), StatusCodes.Status503ServiceUnavailable)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> DeleteScriptAsync([FromRoute] DeleteScriptRequest request, CancellationToken cancellationToken = default)
    {
        var scriptService = await _teamsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
        if (scriptService == null)
        {
            return FormatResponse(new ServiceNotAvaliableResponse("scriptsService"), nameof(DeleteScriptAsync));
        }
        var context = ConfigureCallContext(_requestData, cancellationToken);
        var response = await scriptService.DeleteScriptAsync(request, context).ConfigureAwait(false);

        // On success the service payload is discarded and a plain SuccessResponse is returned,
        // matching the type declared for status 200.
        return response.Error == null ? FormatResponse(new SuccessResponse(), nameof(DeleteScriptAsync)) : FormatResponse(response.Error);
    }

    [HttpPut("{scriptId}")]
    [ProducesResponseType(typeof(ObjectResponse<Models.Data.ScriptData>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), StatusCodes.Status503ServiceUnavailable)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> UpdateScriptAsync([FromRoute] string scriptId, [FromBody] UpdateScriptRequest request, CancellationToken cancellationToken = default)
    {
        var scriptService = await _teamsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
        if (scriptService == null)
        {
            return FormatResponse(new ServiceNotAvaliableResponse("scriptsService"), nameof(UpdateScriptAsync));
        }
        var context = ConfigureCallContext(_requestData, cancellationToken);
        // The route id replaces any Id sent in the body, so a PUT to .../abc with a body Id of xyz
        // updates abc.
        request.Id = scriptId;
        var response = await scriptService.UpdateScriptAsync(request, context).ConfigureAwait(false);

        return response.Error == null ? FormatResponse(response, nameof(UpdateScriptAsync)) : FormatResponse(response.Error);
    }
}
