/*
 * Declares the application module, which pulls in the contracts module through DependsOn.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SteamCuring;

[DependsOn(typeof(SteamCuringApplicationContractsModule))]
public class SteamCuringApplicationModule : AbpModule
{
}
