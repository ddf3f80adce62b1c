/*
 * Registers the shared SteamCuring web layer as an ABP module. DependsOn makes ABP configure the
 * contracts, theme, AutoMapper and BeamManagement web modules first. PreConfigureServices sets up
 * data-annotation localization and MVC application parts. ConfigureServices then adds embedded
 * files and AutoMapper for this assembly.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme;
using Zalvotia.Ics.BeamManagement.Web;
namespace Zalvotia.Ics.SteamCuring.Web;

[DependsOn(
    typeof(SteamCuringApplicationContractsModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule),
    typeof(AbpAutoMapperModule)
)]
[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcUiThemeSharedModule))]
[DependsOn(typeof(BeamManagementWebSharedModule))]
public class SteamCuringWebSharedModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            // Display names on models in this assembly, such as "SteamCuringRecordRecordTime", are
            // looked up in SteamCuringResource.
            options.AddAssemblyResource(typeof(Localization.SteamCuringResource),
                typeof(SteamCuringWebSharedModule).Assembly);
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Adding the assembly as an application part lets MVC find its pages; IfNotExists
            // prevents adding it twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(SteamCuringWebSharedModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<SteamCuringWebSharedModule>();
        });

        // The object mapper is keyed to this module, the same type the page base class sets as
        // ObjectMapperContext.
        context.Services.AddAutoMapperObjectMapper<SteamCuringWebSharedModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // With validate set to true, AutoMapper checks the mapping configuration of the
            // profiles found in this assembly.
            options.AddMaps<SteamCuringWebSharedModule>(validate: true);
        });
    }
}
