/*
 * Carries only an optional gRPC error; the parameterless constructor leaves it null.
 */
using System.Runtime.Serialization;

using System.Text.Json.Serialization;

using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Teams.Contract.Models.Scripts;

[DataContract]
public class DeleteScriptResponse : GrpcResponse
{
    public DeleteScriptResponse() { }
    public DeleteScriptResponse(GrpcError error)
    {
        Error = error;
    }

    /// <summary>
    /// Hidden from JSON output while kept in the data contract.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }
}
