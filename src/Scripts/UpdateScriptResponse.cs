/*
 * Returns script data or a gRPC error, set by whichever constructor is called; the parameterless
 * one leaves both null.
 */
using System.Runtime.Serialization;

using System.Text.Json.Serialization;

using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models.Scripts;

[DataContract]
public class UpdateScriptResponse : GrpcDataResponse<ScriptData>
{

    public UpdateScriptResponse(GrpcError error)
    {
        Error = error;
    }

    public UpdateScriptResponse(ScriptData data)
    {
        Data = data;
    }

    public UpdateScriptResponse() { }

    /// <summary>
    /// Hidden from JSON output but kept in the data contract.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override ScriptData? Data { get; set; }
}
