/*
 * Integration tests that start the whole host in memory with settings injected per run. Each test
 * fetches one rendered page and checks its HTML for localized labels, default filter dates,
 * configured customers and extra properties.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Zalvotia.Ics.SteamCuring.Tests;

public class PageTests
{
    /// <summary>
    /// Fixed Guid strings, so the tests can find them again in the rendered option values.
    /// </summary>
    private const string AlphaId = "7d1c1b2e-0000-4000-8000-000000000001";
    private const string BetaId = "7d1c1b2e-0000-4000-8000-000000000002";

    /// <summary>
    /// Flat key and value pairs in configuration-path form; the index segments such as :0: bind to
    /// array elements, which yields two clients and two extra properties.
    /// </summary>
    private static readonly string[] Settings =
    {
        "SteamCuring:Clients:0:Id", AlphaId, "SteamCuring:Clients:0:Name", "Alpha",
        "SteamCuring:Clients:1:Id", BetaId, "SteamCuring:Clients:1:Name", "Beta",
        "BeamManagement:ExtraProperties:0:Name", "Span", "BeamManagement:ExtraProperties:1:Name", "Grade",
    };

    /// <summary>
    /// Every call builds a new host, so settings never leak between tests. The settings are read in
    /// key, value pairs, so an odd count throws IndexOutOfRangeException on the last key.
    /// </summary>
    private static async Task<string> GetAsync(string path, params string[] settings)
    {
        using var factory = new WebApplicationFactory<HostModule>().WithWebHostBuilder(builder =>
        {
            for (var i = 0; i < settings.Length; i += 2)
            {
                builder.UseSetting(settings[i], settings[i + 1]);
            }
        });
        return await factory.CreateClient().GetStringAsync(path);
    }

    [Fact]
    public async Task RecordPageShowsLocalizedFilterDefaultsAndCustomers()
    {
        var html = await GetAsync("/SteamCuring/Records/SteamCuringRecord", Settings);

        Assert.Contains(">Record time</label>", html);
        // The start date is expected one month before today and the end date today, both in
        // yyyy-MM-dd form.
        Assert.Contains($"value=\"{DateTime.Today.AddMonths(-1):yyyy-MM-dd}\"", html);
        Assert.Contains($"value=\"{DateTime.Today:yyyy-MM-dd}\"", html);
        // (?s) lets .* cross line breaks; the blank option must come first, then Alpha before
        // Beta, in configuration order.
        Assert.Matches($"(?s)<option value=\"\"></option>.*\"{AlphaId}\">Alpha<.*\"{BetaId}\">Beta<", html);
    }

    [Fact]
    public async Task BeamPageShowsCustomersAndExtraProperties()
    {
        Assert.Matches("(?s)<li>Alpha</li>.*<li>Beta</li>.*<th>Span</th>.*<th>Grade</th>", await GetAsync("/SteamCuringBeamManagement/Home", Settings));
    }

    [Fact]
    public async Task RecordPageWithNoCustomersConfiguredShowsOnlyTheBlankOption()
    {
        // No settings are passed, so the clients section is missing and the service returns an
        // empty list; only the blank option may precede the closing select.
        Assert.Matches("<option value=\"\"></option>\\s*</select>", await GetAsync("/SteamCuring/Records/SteamCuringRecord"));
    }
}
