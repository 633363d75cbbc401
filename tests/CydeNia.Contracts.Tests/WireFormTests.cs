/*
 * Guards the wire form of contract records: their text form must leave out keys, PEM blocks and
 * secret values, and JSON with web defaults must round-trip them.
 */
using System.Text.Json;
using CydeNia.Contracts.Models;

namespace CydeNia.Contracts.Tests;

public class WireFormTests
{
    [Fact]
    public void ToStringKeepsSecretsOut()
    {
        object[] records =
        [
            new ApiKeyCreatedResponse(Guid.NewGuid(), "ci", "cn_ab", "RAW-KEY", ["secrets:read"], null),
            new CreateCaResponse(Guid.NewGuid(), "CERT-PEM", "KEY-PEM"),
            new IssueCertificateResponse(Guid.NewGuid(), "CERT-PEM", "KEY-PEM", "01", DateTimeOffset.UtcNow),
            new SecretReadResponse("app/db", 1, "SECRET-VALUE", new() { ["owner"] = "team" }),
            new WriteSecretRequest("SECRET-VALUE", null),
        ];

        foreach (var record in records)
        {
            var text = record.ToString()!;
            Assert.DoesNotContain("RAW-KEY", text);
            // One substring check catches both the certificate PEM and the private key PEM values.
            Assert.DoesNotContain("PEM", text);
            Assert.DoesNotContain("SECRET-VALUE", text);
        }
    }

    [Fact]
    public void JsonRoundTripsTheWireForm()
    {
        var id = Guid.NewGuid();
        var json = JsonSerializer.Serialize(new ProvisionTenantRequest("Team A", "owner@example.com", "Owner", id), JsonSerializerOptions.Web);
        Assert.Contains($"\"sourceRequestId\":\"{id:D}\"", json);
        // The record built from the string form of the id must equal the deserialized one, by
        // record value equality.
        Assert.Equal(
            new ProvisionTenantRequest("Team A", "owner@example.com", "Owner", id.ToString("D")),
            JsonSerializer.Deserialize<ProvisionTenantRequest>(json, JsonSerializerOptions.Web));

        var entry = new AuditEntryResponse(id, null, null, "read", "app/db", AuditResult.Denied, "::1", "cli", DateTimeOffset.UtcNow);
        // Removing the empty details object shows that a payload without that property still
        // deserializes to an empty Details, not null; the result enum is written as its number.
        json = JsonSerializer.Serialize(entry, JsonSerializerOptions.Web).Replace(",\"details\":{}", "");
        Assert.DoesNotContain("details", json);
        Assert.Contains("\"result\":1", json);
        Assert.Empty(JsonSerializer.Deserialize<AuditEntryResponse>(json, JsonSerializerOptions.Web)!.Details);
    }
}
