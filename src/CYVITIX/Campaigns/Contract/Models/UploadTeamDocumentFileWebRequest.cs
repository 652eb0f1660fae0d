/*
 * Form model for one uploaded team document file; Required fails model validation when the file is
 * missing.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace CYVITIX.Campaigns.Contract.Models;

public class UploadTeamDocumentFileWebRequest
{
    [Required] public IFormFile TeamDocumentFile { get; set; } = null!;
}
