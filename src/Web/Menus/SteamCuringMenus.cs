/*
 * Holds constant menu item names, each built from the shared "SteamCuring" prefix.
 */
namespace Zalvotia.Ics.SteamCuring.Web.Menus;

public class SteamCuringMenus
{
    public const string Prefix = "SteamCuring";

    public const string SteamCuringClient = Prefix + ".SteamCuringClient";
    public const string SteamCuringRecord = Prefix + ".SteamCuringRecord";
    public const string SteamCuringBeamManagement = Prefix + ".SteamCuringBeamManagement";
}
