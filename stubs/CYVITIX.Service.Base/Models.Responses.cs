// Stand-in for the maker's platform library (CYVITIX.Service.Base.Models.Responses): the gRPC response bases,
// whose members the contract's models override with their own DataMember orders, and the HTTP envelopes.
namespace CYVITIX.Service.Base.Models.Responses;

public class GrpcResponse
{
    public virtual GrpcError? Error { get; set; }
}

public class GrpcDataResponse<T> : GrpcResponse
{
    public virtual T? Data { get; set; }
}

public class GrpcListResponse<T> : GrpcResponse
{
    public virtual T[] Data { get; set; } = [];
}

public class GrpcPagedListResponse<T> : GrpcListResponse<T>
{
    public virtual PaginationData Pagination { get; set; } = new();
}

public class ObjectResponse<T>(T? data)
{
    public T? Data { get; } = data;
}

public class ListResponse<T>
{
    public T[] Data { get; set; } = [];
}

public class PagedListResponse<T>(T[] data, PaginationData pagination)
{
    public T[] Data { get; } = data;
    public PaginationData Pagination { get; } = pagination;
}

public class SuccessResponse
{
    public bool Success { get; } = true;
}

public class ServiceNotAvaliableResponse(string serviceName)
{
    public string Message { get; } = $"{serviceName} is not available.";
}
