// Stand-in for ABP's AutoMapper module and options: AddMaps with validate checks a module's profiles at start.
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;

namespace Volo.Abp.AutoMapper;

public class AbpAutoMapperModule : AbpModule
{
    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        // Reading the options runs the modules' AddMaps calls.
        _ = context.ServiceProvider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value;
    }
}

public class AbpAutoMapperOptions
{
    public void AddMaps<TModule>(bool validate = false)
    {
        if (validate)
        {
            new MapperConfiguration(configuration => configuration.AddMaps(typeof(TModule).Assembly)).AssertConfigurationIsValid();
        }
    }
}
