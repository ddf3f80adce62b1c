// Stand-in for ABP's AbpPageModel.
using System;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

/// <summary>
/// This stub has only two properties, whereas ABP's AbpPageModel also supplies localizer and object
/// mapper members.
/// </summary>
public abstract class AbpPageModel : PageModel
{
    protected Type LocalizationResourceType { get; set; }

    protected Type ObjectMapperContext { get; set; }
}
