// Stand-in for the maker's platform library (CYVITIX.Service.Base.Services.Context): the caller of the current HTTP request.
namespace CYVITIX.Service.Base.Services.Context;

public interface IRequestData
{
    // The header, and the gRPC call metadata, that carries the caller's user id.
    const string UserIdHeader = "x-user-id";

    string UserId { get; }
}
