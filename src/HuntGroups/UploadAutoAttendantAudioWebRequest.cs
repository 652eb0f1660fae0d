/*
 * Binds one uploaded audio file from an ASP.NET Core form; model validation rejects a missing
 * file.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

namespace CYVITIX.Teams.Contract.Models.HuntGroups;

public class UploadAutoAttendantAudioWebRequest
{
    [Required]
    public IFormFile AutoAttendantAudio { get; set; } = default!;

}
