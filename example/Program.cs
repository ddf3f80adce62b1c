/*
 * Boots a web app whose services come from HostModule's dependency tree, then serves its Razor
 * Pages.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.SteamCuring;
using Zalvotia.Ics.SteamCuring.Web;

var builder = WebApplication.CreateBuilder(args);
var application = builder.Services.AddApplication<HostModule>();
var app = builder.Build();
// Module initialization needs the built service provider, so it has to follow Build.
application.Initialize(app.Services);
app.MapRazorPages();
app.Run();

[DependsOn(typeof(SteamCuringWebSharedModule), typeof(SteamCuringApplicationModule))]
public class HostModule : AbpModule
{
}
