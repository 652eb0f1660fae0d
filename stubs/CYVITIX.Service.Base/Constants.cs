// Stand-in for the maker's platform library (CYVITIX.Service.Base.Constants): the codes a GrpcError carries.
namespace CYVITIX.Service.Base.Constants;

public static class ErrorCodes
{
    public const string InvalidInput = "InvalidInput";
    public const string NotFound = "NotFound";
    public const string InternalServerError = "InternalServerError";
}
