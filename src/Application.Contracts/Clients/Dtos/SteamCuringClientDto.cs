/*
 * Holds one client's Guid and name, filled from configuration by the client app service.
 */
using System;

namespace Zalvotia.Ics.SteamCuring.Clients.Dtos;

public class SteamCuringClientDto
{
    public Guid Id { get; set; }

    public string Name { get; set; }
}
