// Stand-in for ABP's shared theme module, with the MVC set-up of ABP's web modules.
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;

/// <summary>
/// Unlike ABP's module, this stub registers no theme bundles or embedded files.
/// </summary>
public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var resources = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>().AssemblyResources;
        context.Services.ExecutePreConfiguredActions(context.Services.AddRazorPages().AddDataAnnotationsLocalization(options =>
            options.DataAnnotationLocalizerProvider = (type, factory) => factory.Create(resources.GetValueOrDefault(type.Assembly, type))));
    }
}
