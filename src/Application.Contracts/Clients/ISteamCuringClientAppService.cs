/*
 * Contract for listing every configured client, wrapped in a list result.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.SteamCuring.Clients.Dtos;

namespace Zalvotia.Ics.SteamCuring.Clients;

public interface ISteamCuringClientAppService
{
    Task<ListResultDto<SteamCuringClientDto>> GetAllListAsync();
}
