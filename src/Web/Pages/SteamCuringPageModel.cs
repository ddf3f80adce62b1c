/*
 * Base for this module's Razor pages, setting the localization resource and object mapper context
 * they share.
 */
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.SteamCuring.Web.Pages;

public abstract class SteamCuringPageModel : AbpPageModel
{
    protected SteamCuringPageModel()
    {
        LocalizationResourceType = typeof(Localization.SteamCuringResource);
        ObjectMapperContext = typeof(SteamCuringWebSharedModule);
    }
}
