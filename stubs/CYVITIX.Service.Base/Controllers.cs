// Stand-in for the maker's platform library (CYVITIX.Service.Base.Controllers): the base of the API controllers a gateway hosts.
// It hands the caller on to gRPC calls and turns gRPC responses into HTTP answers.
using Grpc.Core;
using Microsoft.AspNetCore.Mvc;
using ProtoBuf.Grpc;
using CYVITIX.Service.Base.Constants;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Service.Base.Services.Context;

namespace CYVITIX.Service.Base.Controllers;

/// <summary>
/// Controllers derive from this: the caller's user id goes on as gRPC metadata, and a GrpcError
/// code picks 400, 404 or 500, a ServiceNotAvaliableResponse a logged 503, and anything else 200.
/// </summary>
[ApiController]
[Route("api/v{version:apiVersion}/[controller]")]
public abstract class ApiController(ILogger logger) : ControllerBase
{
    protected ILogger Logger { get; } = logger;

    protected CallContext ConfigureCallContext(IRequestData requestData, CancellationToken cancellationToken) =>
        new CallOptions(new Metadata { { IRequestData.UserIdHeader, requestData.UserId } }, cancellationToken: cancellationToken);

    protected CallContext ConfigureFileUploadContext(IRequestData requestData, CancellationToken cancellationToken) =>
        ConfigureCallContext(requestData, cancellationToken);

    protected IActionResult FormatResponse(object response, string action)
    {
        if (response is GrpcResponse { Error: { } error })
            return FormatResponse(error);

        if (response is ServiceNotAvaliableResponse)
        {
            Logger.LogWarning("{Action}: service not available", action);
            return StatusCode(StatusCodes.Status503ServiceUnavailable, response);
        }

        return Ok(response);
    }

    protected IActionResult FormatResponse(GrpcError error) => StatusCode(error.ErrorCode switch
    {
        ErrorCodes.InvalidInput => StatusCodes.Status400BadRequest,
        ErrorCodes.NotFound => StatusCodes.Status404NotFound,
        _ => StatusCodes.Status500InternalServerError
    }, error);

    protected IActionResult FormatDataResponse<T>(GrpcDataResponse<T> response, string action) =>
        response.Error is { } error ? FormatResponse(error) : Ok(new ObjectResponse<T>(response.Data));

    protected IActionResult FormatPagedListResponse<T>(GrpcPagedListResponse<T> response, string action) =>
        response.Error is { } error ? FormatResponse(error) : Ok(new PagedListResponse<T>(response.Data, response.Pagination));
}
