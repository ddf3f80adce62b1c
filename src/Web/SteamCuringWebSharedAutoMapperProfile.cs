/*
 * An AutoMapper profile with no mappings; the module's AddMaps call registers it.
 */
using AutoMapper;

namespace Zalvotia.Ics.SteamCuring.Web;

public class SteamCuringWebSharedAutoMapperProfile : Profile
{
    public SteamCuringWebSharedAutoMapperProfile()
    {
    }
}
