/*
 * Prepares the record list page's filter form. On GET it turns the clients into dropdown items and
 * sets a default date range on Filter; the nested input class marks which page property supplies
 * the client options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.SteamCuring.Clients;
using Zalvotia.Ics.SteamCuring.Clients.Dtos;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.SteamCuring.Web.Pages.SteamCuring.Records.SteamCuringRecord;

public class IndexModel : SteamCuringPageModel
{
    private readonly ISteamCuringClientAppService _clientAppService;

    public List<SelectListItem> ClientList { get; set; }
        
    public SteamCuringRecordFilterInput Filter { get; set; }

    public IndexModel(ISteamCuringClientAppService clientAppService)
    {
        _clientAppService = clientAppService;
    }

    public virtual async Task OnGetAsync()
    {
        var result = await _clientAppService.GetAllListAsync();
        // Each item shows the client Name and posts the Id as its string value.
        ClientList = result.Items.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
        // A blank first entry leaves no client picked by default.
        ClientList.Insert(0, new SelectListItem("", ""));
        Filter = new SteamCuringRecordFilterInput
        {
            StartDate = DateTime.Today.AddMonths(-1),
            EndDate = DateTime.Today,
        };
    }

    public class SteamCuringRecordFilterInput
    {
        [Display(Name = "SteamCuringRecordRecordTime")]
        public DateTime? StartDate { get; set; }
        [Display(Name = "SteamCuringRecordRecordTime")]
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// The ABP form tag helper reads its dropdown options from the page's ClientList property
        /// named here.
        /// </summary>
        [SelectItems(nameof(ClientList))]
        [Display(Name = "SteamCuringRecordClientId")]
        public Guid? ClientId { get; set; }
    }
}
