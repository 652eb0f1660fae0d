/*
 * Carries an update to call preferences: optional uploaded audio files bound through ASP.NET
 * Core's IFormFile, an attendant message, a diverting number, three optional switches and two
 * delete flags.
 */
using Microsoft.AspNetCore.Http;
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models.CallPreference.V2;

[DataContract]
public class UpdateCallPreferencesRequest
{
    [DataMember(Order = 1)] public IFormFile? CallWaitingAudio { get; set; }
    [DataMember(Order = 2)] public IFormFile? CallAttendentAudio { get; set; }
    [DataMember(Order = 3)] public string? CallAttendentMessage { get; set; }
    [DataMember(Order = 4)] public string? CallDivertingNumber { get; set; }
    /// <summary>
    /// Nullable switches let a request tell "not supplied" (null) apart from an explicit false,
    /// unlike the two delete flags, which are plain bools defaulting to false.
    /// </summary>
    [DataMember(Order = 5)] public bool? IsEnableCallDiverting { get; set; }
    [DataMember(Order = 6)] public bool? IsEnableNoAnswerDivert { get; set; }
    [DataMember(Order = 7)] public bool? IsEnableVoicemail { get; set; }
    [DataMember(Order = 8)] public bool DeleteCallWaitingAudio { get; set; }
    [DataMember(Order = 9)] public bool DeleteCallAttendentAudio { get; set; }
}
