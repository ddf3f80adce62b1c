/*
 * Serves the client list straight from configuration: each call reads the SteamCuring:Clients
 * section again and wraps it in a completed list result, with no storage or caching.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.SteamCuring.Clients.Dtos;

namespace Zalvotia.Ics.SteamCuring.Clients;

public class SteamCuringClientAppService : ISteamCuringClientAppService, ITransientDependency
{
    private readonly IConfiguration _configuration;

    public SteamCuringClientAppService(IConfiguration configuration)
    {
        _configuration = configuration;
    }

    public virtual Task<ListResultDto<SteamCuringClientDto>> GetAllListAsync()
    {
        var clients = _configuration.GetSection("SteamCuring:Clients").Get<SteamCuringClientDto[]>();
        // A missing section binds to null, so an empty array is wrapped instead, and callers
        // always get a list.
        return Task.FromResult(new ListResultDto<SteamCuringClientDto>(clients ?? []));
    }
}
