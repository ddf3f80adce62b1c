// Stand-in for the maker's shared theme module; it adds nothing.
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme;

[DependsOn(typeof(AbpAspNetCoreMvcUiThemeSharedModule))]
public class ZalvotiaAbpAspNetCoreMvcUiThemeSharedModule : AbpModule
{
}
