// Stand-in for the maker's shared theme module; it adds nothing.
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme;

public class ZalvotiaAbpAspNetCoreMvcUiThemeSharedModule : AbpModule
{
}
