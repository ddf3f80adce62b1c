/*
 * Declares an empty ABP module that the application module depends on.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SteamCuring;

public class SteamCuringApplicationContractsModule : AbpModule
{
}
