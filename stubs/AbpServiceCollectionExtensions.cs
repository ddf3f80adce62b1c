// Stand-in for extensions of ABP's web and AutoMapper packages.
using System.Linq;
using System.Reflection;
using Microsoft.AspNetCore.Mvc.ApplicationParts;

namespace Microsoft.Extensions.DependencyInjection;

public static class AbpServiceCollectionExtensions
{
    public static IMvcBuilder AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
    {
        return mvcBuilder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(part => part.Assembly == assembly)
            ? mvcBuilder
            : mvcBuilder.AddApplicationPart(assembly);
    }

    public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services)
    {
        // This stub only registers AutoMapper for the assembly, whereas ABP's version registers an
        // object mapper for TContext.
        return services.AddAutoMapper(typeof(TContext).Assembly);
    }
}
