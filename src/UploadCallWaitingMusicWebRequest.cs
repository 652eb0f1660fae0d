/*
 * Form model for the uploaded audio file; Required fails model validation when the file is absent.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace CYVITIX.Teams.Contract.Models;

public class UploadCallWaitingMusicWebRequest
{
    [Required] public IFormFile CallWaitingAudio { get; set; } = null!;
}
