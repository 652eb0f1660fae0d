/*
 * Returns one script's data or a gRPC error, set by the matching constructor.
 */
using System.Runtime.Serialization;

using System.Text.Json.Serialization;

using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models.Scripts;

[DataContract]
public class GetScriptResponse : GrpcDataResponse<ScriptData>
{
    public GetScriptResponse(ScriptData data)
    {
        Data = data;
    }

    public GetScriptResponse(GrpcError error)
    {
        Error = error;
    }
    public GetScriptResponse() { }

    /// <summary>
    /// Here Data takes Order 1 and Error Order 2, the reverse of most sibling responses, so peers
    /// must use this same order.
    /// </summary>
    [DataMember(Order = 1)]
    public override ScriptData? Data { get; set; }

    [JsonIgnore]
    [DataMember(Order = 2)]
    public override GrpcError? Error { get; set; }
}
