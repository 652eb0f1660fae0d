/*
 * Discovery description of the teams service: a fixed name, an assembly-derived version, and a
 * settable key and URLs.
 */
using CYVITIX.Service.Base.Models.Discovery;

namespace CYVITIX.Teams.Contract;

public class TeamsContract : IServiceContract
{
    public string ServiceName => "CYVITIX.Teams";

    /// <summary>
    /// Interpolation turns a null assembly version into an empty string rather than throwing.
    /// </summary>
    public string ServiceVersion { get; } = $"{typeof(TeamsContract).Assembly.GetName().Version}";

    public string SecurityKey { get; set; } = string.Empty;

    public string ServiceUrl { get; set; } = "https://localhost:5057";

    public string GatewayUrl { get; set; } = "https://localhost:5000";
}
