/*
 * Declares an empty class with no members or data.
 */
namespace Zalvotia.Ics.SteamCuring.Localization;

public class SteamCuringResource
{
}
