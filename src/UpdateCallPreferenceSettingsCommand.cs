/*
 * Carries a team's call preference changes: audio bytes and file names, an attendant message, a
 * divert number and on/off switches. Two delete flags cover the audio files. Nullable members let
 * a caller leave a setting unset, while the non-nullable delete flags default to false.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Teams.Contract.Models;

[DataContract]
public class UpdateCallPreferenceSettingsCommand
{
    /// <summary>
    /// Public header-name constants for the waiting-music and auto-attendant file names. No member
    /// of this class reads them.
    /// </summary>
    public const string WaitingMusicAudioHeader = "X-WaitingFileName";
    public const string AutoAttendantMessageAudioHeader = "X-AutoAttendantFileName";

    [DataMember(Order = 1)] public byte[]? CallWaitingAudio { get; set; }

    [DataMember(Order = 2)] public byte[]? CallAttendentAudio { get; set; }

    [DataMember(Order = 3)] public string? CallAttendentMessage { get; set; }

    [DataMember(Order = 4)] public string? CallDivertingNumber { get; set; }

    [DataMember(Order = 5)] public bool? IsEnableCallDiverting { get; set; }

    [DataMember(Order = 6)] public bool? IsEnableNoAnswerDivert { get; set; }

    [DataMember(Order = 7)] public bool? IsEnableVoicemail { get; set; }

    /// <summary>
    /// Each delete flag is a plain bool, so it is false unless set, unlike the nullable toggles
    /// above.
    /// </summary>
    [DataMember(Order = 8)] public bool DeleteCallWaitingAudio { get; set; }

    [DataMember(Order = 9)] public bool DeleteCallAttendentAudio { get; set; }

    [DataMember(Order = 10)] public string TeamId { get; set; }

    [DataMember(Order = 11)] public string? CallWaitingAudioFileName { get; set; }

    [DataMember(Order = 12)] public string? CallAttendentAudioFileName { get; set; }
}
