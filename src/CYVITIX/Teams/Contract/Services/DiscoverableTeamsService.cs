/*
 * Resolves the teams service through discovery. The service name comes from a shared TeamsContract
 * instance and is passed to the base class's name-based GetServiceAsync, which returns an
 * ITeamsService.
 */
using Microsoft.Extensions.Configuration;
using CYVITIX.Service.Base.Services;
using CYVITIX.Service.Base.Services.Discovery;
using CYVITIX.Service.Base.Models;
using ServiceRegister;
using System;

namespace CYVITIX.Teams.Contract.Services;

[SingletonService(false)]
public class DiscoverableTeamsService : DiscoverableService<ITeamsService>
{
    public DiscoverableTeamsService(IServiceProvider services, IConfiguration configuration)
        : base(services, configuration)
    {
    }

    /// <summary>
    /// Static, so every instance reads the same contract and therefore the same name.
    /// </summary>
    private static readonly TeamsContract Contract = new();

    public override string ServiceName => Contract.ServiceName;

    public override Task<ITeamsService> GetServiceAsync(CancellationToken cancellationToken = default) =>
        base.GetServiceAsync(ServiceName, cancellationToken);
}
