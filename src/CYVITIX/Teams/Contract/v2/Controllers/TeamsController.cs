/*
 * Serves version 2.0 team endpoints that list teams, list tenant members, fetch one team and
 * update a team's call preferences, each forwarded to a discovered teams service. Every action
 * resolves the service first and returns a ServiceNotAvaliableResponse when discovery yields null.
 * The read actions build a request from query and route values and pass the result to a formatting
 * helper. The call-preference action validates its form input, uses ProcessAudioFileAsync to check
 * and buffer the uploaded audio files, sends one command, and maps null results, service errors
 * and exceptions to UpdateCallPreferencesResponse errors.
 */
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using ProtoBuf.Grpc;
using CYVITIX.Service.Base.Constants;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Request;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Service.Base.Services.Context;
using CYVITIX.Service.Base.Services.Discovery;
using CYVITIX.Service.Base.Controllers;
using CYVITIX.Teams.Contract.Models;
using CYVITIX.Teams.Contract.Models.CallPreference.V2;
using CYVITIX.Teams.Contract.Services;

namespace CYVITIX.Teams.Contract.v2.Controllers;

/// <summary>
/// The version attribute ties these routes to API version 2.0, and [Authorize] applies to every
/// action.
/// </summary>
[Authorize]
[ApiVersion("2.0")]
public class TeamsController : ApiController
{
    /// <summary>
    /// Source of the teams service; it is resolved again on each action and may return null.
    /// </summary>
    private readonly IDiscoverableService<ITeamsService> _teamsServiceDiscovery;
    /// <summary>
    /// Per-request data used to build the call context, or the file-upload context for call
    /// preferences.
    /// </summary>
    private readonly IRequestData _requestData;

    public TeamsController(IDiscoverableService<ITeamsService> teamsServiceDiscovery, ILogger<TeamsController> logger, IRequestData requestData) : base(logger)
    {
        _teamsServiceDiscovery = teamsServiceDiscovery;
        _requestData = requestData;
    }

    [HttpGet]
    [ProducesResponseType(typeof(PagedListResponse<CYVITIX.Teams.Contract.Models.Data.V2.TeamBasicData>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), StatusCodes.Status503ServiceUnavailable)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> ListTeamsAsync([FromQuery] string searchTerm, [FromQuery] string userId, [FromQuery] GrpcPagedRequest request, CancellationToken cancellationToken = default)
    {
        var teamsService = await _teamsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
        if (teamsService == null)
            return FormatResponse(new ServiceNotAvaliableResponse("ITeamsService"), nameof(ListTeamsAsync));

        var context = ConfigureCallContext(_requestData, cancellationToken);
        // Search term, user id and paging values from the query string are packed into one
        // ListTeamsRequest for the V2 service method.
        var apiRequest = new ListTeamsRequest(request, searchTerm, userId);
        var teams = await teamsService.ListTeamsV2Async(apiRequest, context).ConfigureAwait(false);

        // The result goes straight to FormatPagedListResponse; this method does no Error check of
        // its own.
        return FormatPagedListResponse<CYVITIX.Teams.Contract.Models.Data.V2.TeamBasicData>(teams, nameof(ListTeamsAsync));
    }

    [HttpGet("members")]
    [ProducesResponseType(typeof(PagedListResponse<CYVITIX.Teams.Contract.Models.Data.V2.TenantMemberData>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), StatusCodes.Status503ServiceUnavailable)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> ListTenantMembersAsync([FromQuery] string keyword, [FromQuery] bool includeTeams = false, [FromQuery] bool removeSelf = false, [FromQuery] GrpcPagedRequest request = null, CancellationToken cancellationToken = default)
    {
        var teamsService = await _teamsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
        if (teamsService == null)
            return FormatResponse(new ServiceNotAvaliableResponse("ITeamsService"), nameof(ListTenantMembersAsync));

        var context = ConfigureCallContext(_requestData, cancellationToken);
        // When no paging values bind, request stays at its null default, so a new GrpcPagedRequest
        // is used instead and the service never receives null paging.
        var apiRequest = new ListTenantMembersRequest(request ?? new GrpcPagedRequest(), keyword, includeTeams, removeSelf);
        var members = await teamsService.ListTenantMembersAsync(apiRequest, context).ConfigureAwait(false);

        return FormatPagedListResponse<CYVITIX.Teams.Contract.Models.Data.V2.TenantMemberData>(members, nameof(ListTenantMembersAsync));
    }

    [HttpGet("{teamId}")]
    [ProducesResponseType(typeof(ObjectResponse<CYVITIX.Teams.Contract.Models.Data.V2.TeamData>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), StatusCodes.Status503ServiceUnavailable)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> GetTeamAsync([FromRoute] GetTeamRequest request, CancellationToken cancellationToken = default)
    {
        var teamsService = await _teamsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
        if (teamsService == null)
            return FormatResponse(new ServiceNotAvaliableResponse("ITeamsService"), nameof(GetTeamAsync));

        var context = ConfigureCallContext(_requestData, cancellationToken);
        var team = await teamsService.GetTeamV2Async(request, context).ConfigureAwait(false);

        // The single team result is passed whole to FormatDataResponse without an Error check
        // here.
        return FormatDataResponse(team, nameof(GetTeamAsync));
    }

    [HttpPost("{teamId}/call-preferences")]
    [ProducesResponseType(typeof(ObjectResponse<UpdateCallPreferencesResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), StatusCodes.Status503ServiceUnavailable)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    public async Task<IActionResult> UpdateCallPreferencesAsync([FromRoute] string teamId, [FromForm] UpdateCallPreferencesRequest request, CancellationToken cancellationToken = default)
    {
        // The service lookup runs before input validation, so when the service is unavailable that
        // response is returned even for a request that would fail validation.
        var teamsService = await _teamsServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);
        if (teamsService == null)
            return FormatResponse(new ServiceNotAvaliableResponse("ITeamsService"), nameof(UpdateCallPreferencesAsync));

        // Form binding can leave the model null; this returns an InvalidInput error inside an
        // UpdateCallPreferencesResponse instead of dereferencing it.
        if (request == null)
        {
            return FormatResponse(new UpdateCallPreferencesResponse(new GrpcError
            {
                Title = "Bad Request",
                Details = "Call preferences request body is required.",
                ErrorCode = ErrorCodes.InvalidInput
            }), nameof(UpdateCallPreferencesAsync));
        }

        // A null or empty teamId is rejected before any file is read, so no upload is buffered for
        // a request that cannot be sent.
        if (string.IsNullOrEmpty(teamId))
        {
            return FormatResponse(new UpdateCallPreferencesResponse(new GrpcError
            {
                Title = "Bad Request",
                Details = "Team ID is required in the route.",
                ErrorCode = ErrorCodes.InvalidInput
            }), nameof(UpdateCallPreferencesAsync));
        }

        // Uploads use the file-upload context builder instead of ConfigureCallContext, which every
        // other action uses.
        var context = ConfigureFileUploadContext(_requestData, cancellationToken);

        try
        {
            byte[] waitingAudioBytes = null;
            string waitingAudioFileName = null;

            // With a null file, ?.Length gives a null long and null > 0 is false, so missing and
            // zero-length files are both skipped and their bytes and name stay null.
            if (request.CallWaitingAudio?.Length > 0)
            {
                waitingAudioBytes = await ProcessAudioFileAsync(request.CallWaitingAudio, cancellationToken).ConfigureAwait(false);
                waitingAudioFileName = request.CallWaitingAudio.FileName;
            }

            byte[] attendantAudioBytes = null;
            string attendantAudioFileName = null;

            // Same rule for the attendant audio: its bytes and file name are set only when a
            // non-empty file was uploaded.
            if (request.CallAttendentAudio?.Length > 0)
            {
                attendantAudioBytes = await ProcessAudioFileAsync(request.CallAttendentAudio, cancellationToken).ConfigureAwait(false);
                attendantAudioFileName = request.CallAttendentAudio.FileName;
            }

            // Each audio field is either both bytes and file name or both null; the delete flags
            // and other settings are copied from the form unchanged.
            var command = new UpdateCallPreferenceSettingsCommand
            {
                TeamId = teamId,
                CallWaitingAudio = waitingAudioBytes,
                CallWaitingAudioFileName = waitingAudioFileName,
                CallAttendentAudio = attendantAudioBytes,
                CallAttendentAudioFileName = attendantAudioFileName,
                CallAttendentMessage = request.CallAttendentMessage,
                CallDivertingNumber = request.CallDivertingNumber,
                DeleteCallAttendentAudio = request.DeleteCallAttendentAudio,
                DeleteCallWaitingAudio = request.DeleteCallWaitingAudio,
                IsEnableCallDiverting = request.IsEnableCallDiverting,
                IsEnableNoAnswerDivert = request.IsEnableNoAnswerDivert,
                IsEnableVoicemail = request.IsEnableVoicemail
            };

            var response = await teamsService.UpdateCallPreferencesAsync(command, context).ConfigureAwait(false);

            // A null reply is reported as InternalServerError instead of being dereferenced by the
            // checks below.
            if (response == null)
            {
                return FormatResponse(new UpdateCallPreferencesResponse(new GrpcError
                {
                    Title = "Service Error",
                    Details = "No response received from teams service.",
                    ErrorCode = ErrorCodes.InternalServerError
                }), nameof(UpdateCallPreferencesAsync));
            }

            // The service error is rewrapped so the client still gets an
            // UpdateCallPreferencesResponse.
            if (response.Error != null)
            {
                return FormatResponse(new UpdateCallPreferencesResponse(response.Error), nameof(UpdateCallPreferencesAsync));
            }

            // A reply with no error and no team is still treated as a failure, so success always
            // carries team data.
            if (response.Team == null)
            {
                return FormatResponse(new UpdateCallPreferencesResponse(new GrpcError
                {
                    Title = "Service Error",
                    Details = "Team data was not returned after updating call preferences.",
                    ErrorCode = ErrorCodes.InternalServerError
                }), nameof(UpdateCallPreferencesAsync));
            }

            return FormatResponse(new UpdateCallPreferencesResponse(response.Team), nameof(UpdateCallPreferencesAsync));
        }
        catch (InvalidOperationException ex)
        {
            // ProcessAudioFileAsync reports validation failures as InvalidOperationException,
            // which lands here as InvalidInput with the exception message. Any other
            // InvalidOperationException in the try, including one from the service call, is
            // reported the same way. This catch must come before catch (Exception), because C#
            // rejects a catch of a derived type placed after its base.
            return FormatResponse(new UpdateCallPreferencesResponse(new GrpcError
            {
                Title = "FileUpload Exception",
                Details = ex.Message,
                ErrorCode = ErrorCodes.InvalidInput
            }), nameof(UpdateCallPreferencesAsync));
        }
        catch (Exception ex)
        {
            // Any other exception becomes an InternalServerError whose Details is the exception
            // message.
            return FormatResponse(new UpdateCallPreferencesResponse(new GrpcError
            {
                Title = "Service Error",
                Details = ex.Message,
                ErrorCode = ErrorCodes.InternalServerError
            }), nameof(UpdateCallPreferencesAsync));
        }
    }

    /// <summary>
    /// Runs checks in this order: empty, oversized, then unsupported extension. The first failed
    /// check throws InvalidOperationException; if all pass, the whole file is copied into a byte
    /// array.
    /// </summary>
    private static async Task<byte[]> ProcessAudioFileAsync(IFormFile audioFile, CancellationToken cancellationToken)
    {
        // Callers in this class pass only files with a positive Length, so this check covers the
        // method's own contract.
        if (audioFile.Length <= 0)
            throw new InvalidOperationException("Audio file is empty.");

        // The limit is 10 × 1024 × 1024 = 10,485,760 bytes; a file of exactly that size passes.
        const int maxFileSizeBytes = 10 * 1024 * 1024;
        if (audioFile.Length > maxFileSizeBytes)
        {
            // The size is shown with integer division, so 15,728,640 bytes reads as 15 MB and
            // 10,600,000 bytes reads as 10 MB.
            throw new InvalidOperationException($"Audio file size ({audioFile.Length / 1024 / 1024} MB) exceeds maximum allowed size (10 MB).");
        }

        string[] allowedExtensions = [".mp3", ".wav", ".m4a", ".aac"];
        // Lowercasing lets "Intro.MP3" match ".mp3"; a name with no extension gives an empty
        // string and is rejected below.
        var fileExtension = Path.GetExtension(audioFile.FileName).ToLowerInvariant();
        if (string.IsNullOrEmpty(fileExtension) || !allowedExtensions.Contains(fileExtension))
        {
            throw new InvalidOperationException($"Unsupported audio format: {fileExtension}. Supported formats: {string.Join(", ", allowedExtensions)}");
        }

        // The entire file is held in memory; with the 10 MB cap and two audio fields, one request
        // can buffer about 20 MB.
        using var stream = audioFile.OpenReadStream();
        using var memoryStream = new MemoryStream();
        // The copy observes the request's cancellation token, so an aborted request stops reading
        // partway.
        await stream.CopyToAsync(memoryStream, cancellationToken).ConfigureAwait(false);

        // ToArray returns a new array of exactly the bytes written, which remains valid after the
        // streams are disposed.
        return memoryStream.ToArray();
    }
}
