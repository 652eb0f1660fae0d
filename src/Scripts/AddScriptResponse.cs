/*
 * Returns script data or a gRPC error, set by the matching constructor; the public parameterless
 * constructor leaves both null.
 */
using System.Runtime.Serialization;

using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Teams.Contract.Models.Data;

namespace CYVITIX.Teams.Contract.Models.Scripts;

[DataContract]
public class AddScriptResponse : GrpcDataResponse<ScriptData>
{
    public AddScriptResponse(ScriptData data)
    {
        Data = data;
    }

    public AddScriptResponse(GrpcError error)
    {
        Error = error;
    }
    public AddScriptResponse() { }

    /// <summary>
    /// This is Newtonsoft.Json's JsonIgnore, so it hides Error from Newtonsoft.Json serialization.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override ScriptData? Data { get; set; }
}
