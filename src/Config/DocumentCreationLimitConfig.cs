/*
 * Holds two optional integer limits, Script and TeamDocument, each null when not set.
 */
namespace CYVITIX.Teams.Contract.Models.Config;

public class DocumentCreationLimitConfig
{
    public int? Script { get; set; }
    public int? TeamDocument { get; set; }
}
