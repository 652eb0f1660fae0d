/*
 * Binds an uploaded voicemail file and its duration in seconds from an ASP.NET Core form.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

namespace CYVITIX.Teams.Contract.Models;

public class UploadVoicemailWebRequest
{
    [Required]
    public IFormFile Voicemail { get; set; } = default!;
    [Required]
    public int DurationInSeconds { get; set; }
}
