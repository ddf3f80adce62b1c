/*
 * Loads the data this Razor page renders. On GET it awaits the client list service and then the
 * beam info extra-property service, one after the other, and copies each result's Items into a
 * List held in a public property for the view. Both lists stay null until OnGetAsync has run.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.BeamManagement.Infos;
using Zalvotia.Ics.BeamManagement.Infos.Dtos;
using Zalvotia.Ics.SteamCuring.Clients;
using Zalvotia.Ics.SteamCuring.Clients.Dtos;
using Zalvotia.Ics.SteamCuring.Web.Pages;
using Microsoft.AspNetCore.Mvc;
using System.Linq;
namespace Zalvotia.Ics.SteamCuring.BeamManagement.Web.Pages.SteamCuringBeamManagement.Home;

public class IndexModel : SteamCuringPageModel
{
    private readonly ISteamCuringClientAppService _clientService;
    private readonly IBeamInfoAppService _beamInfoService;

    public List<SteamCuringClientDto> ClientList { get; set; }
    
    public List<BeamInfoExtraPropertieItemDto> BeamInfoExtraPropertieList { get; set; }

    public IndexModel(ISteamCuringClientAppService clientService, IBeamInfoAppService beamInfoService)
    {
        _clientService = clientService;
        _beamInfoService = beamInfoService;
    }

    public virtual async Task OnGetAsync()
    {
        var clients = await _clientService.GetAllListAsync();
        // ToList copies the returned Items into a new List, so the view gets a List rather than
        // the DTO's own collection type.
        ClientList = clients.Items.ToList();
        
        var extraProperties = await _beamInfoService.GetExtraPropertieListAsync();
        BeamInfoExtraPropertieList = extraProperties.Items.ToList();
    }
}
