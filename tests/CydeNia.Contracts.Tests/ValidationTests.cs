/*
 * Runs the generated data-annotation rules on each request record the way a minimal-API server
 * would: a valid instance of every record must pass, and each broken case must fail on exactly one
 * named member. The error keys returned by ErrorsOf are member names, so the tests check where a
 * rule fires, not its message.
 */
using System.ComponentModel.DataAnnotations;
using CydeNia.Contracts.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Validation;

namespace CydeNia.Contracts.Tests;

/// <summary>
/// Names each request record, so the validation generator emits its rules as a minimal-API server's does.
/// </summary>
[ValidatableType]
public class RequestBodies
{
    public CreateApiKeyRequest? CreateApiKey { get; set; }
    public CreateCaRequest? CreateCa { get; set; }
    public CreateTenantRequest? CreateTenant { get; set; }
    public InternalRegistrationTenantRequest? InternalRegistrationTenant { get; set; }
    public IssueCertificateRequest? IssueCertificate { get; set; }
    public ProofOfWorkChallengeRequest? ProofOfWorkChallenge { get; set; }
    public ProvisionTenantRequest? ProvisionTenant { get; set; }
    public RegistrationRequest? Registration { get; set; }
    public RevokeCertificateRequest? RevokeCertificate { get; set; }
    public UpdateTenantPlanRequest? UpdateTenantPlan { get; set; }
    public VerifyRegistrationRequest? VerifyRegistration { get; set; }
    public WriteSecretRequest? WriteSecret { get; set; }
}

public class ValidationTests
{
    /// <summary>
    /// AddValidation registers the rules emitted for RequestBodies, so the lookup in ErrorsOf finds
    /// each request type reached through it.
    /// </summary>
    private static readonly ValidationOptions OPTIONS = new ServiceCollection().AddValidation()
        .BuildServiceProvider().GetRequiredService<IOptions<ValidationOptions>>().Value;

    /// <summary>
    /// This valid base certificate request has one IPv4 and one IPv6 SAN address; broken cases
    /// derive from it with a with-expression, so only one member changes.
    /// </summary>
    private static readonly IssueCertificateRequest CERTIFICATE =
        new(Guid.NewGuid(), "app.example", ["app.example"], ["10.0.0.1", "::1"], 90, "app");

    private static readonly WriteSecretRequest SECRET = new("value", new() { ["owner"] = "team" });

    /// <summary>
    /// The test fails when no type info is registered for the model; otherwise the model is
    /// validated into a fresh context and the member keys are returned, with a null error map read
    /// as no errors.
    /// </summary>
    private static async Task<string[]> ErrorsOf(object model)
    {
        Assert.True(OPTIONS.TryGetValidatableTypeInfo(model.GetType(), out var info));
        var context = new ValidateContext { ValidationOptions = OPTIONS, ValidationContext = new ValidationContext(model) };
        await info.ValidateAsync(model, context, default);
        return context.ValidationErrors?.Keys.ToArray() ?? [];
    }

    [Fact]
    public async Task AValidInstanceOfEachRequestPasses()
    {
        // The API key expiry lies a day ahead; one a minute in the past fails below on ExpiresAt.
        object[] requests =
        [
            new CreateApiKeyRequest("ci", ["secrets:read"], DateTimeOffset.UtcNow.AddDays(1)),
            new CreateCaRequest("root", "Root CA"),
            new CreateTenantRequest("Team A", "team-a", TenantPlan.Pro),
            new InternalRegistrationTenantRequest(Guid.NewGuid(), "Team A", "team-a"),
            CERTIFICATE,
            new ProofOfWorkChallengeRequest("owner@example.com"),
            new ProvisionTenantRequest("Team A", "owner@example.com", "Owner", Guid.NewGuid()),
            new RegistrationRequest("Team A", "owner@example.com", "correct horse battery", true, true, "challenge", "nonce"),
            new RevokeCertificateRequest("key compromise"),
            new UpdateTenantPlanRequest(TenantPlan.Enterprise),
            new VerifyRegistrationRequest("token"),
            SECRET,
        ];

        foreach (var request in requests)
        {
            Assert.Empty(await ErrorsOf(request));
        }
    }

    /// <summary>
    /// The 40,000 'é' value is 40,000 characters but 80,000 UTF-8 bytes; the 33-entry scopes and
    /// metadata cases, the 1024-bit key and the undefined enum value 7 each break a single member.
    /// </summary>
    public static readonly TheoryData<object, string> BROKEN_REQUESTS = new()
    {
        { new CreateApiKeyRequest("ci", [], null), "Scopes" },
        { new CreateApiKeyRequest("ci", Enumerable.Repeat("s", 33).ToArray(), null), "Scopes" },
        { new CreateApiKeyRequest("ci", ["s", " "], null), "Scopes" },
        { new CreateApiKeyRequest("ci", ["s"], DateTimeOffset.UtcNow.AddMinutes(-1)), "ExpiresAt" },
        { new CreateCaRequest("root", "Root CA", KeyBits: 1024), "KeyBits" },
        { new CreateTenantRequest("Team A", "-team", TenantPlan.Free), "Slug" },
        { new InternalRegistrationTenantRequest(Guid.NewGuid(), "Team A", "-team"), "Slug" },
        { new UpdateTenantPlanRequest((TenantPlan)7), "Plan" },
        { CERTIFICATE with { CaId = Guid.Empty }, "CaId" },
        { CERTIFICATE with { SanIp = ["10.0.0.300"] }, "SanIp" },
        { SECRET with { Value = string.Concat(Enumerable.Repeat("é", 40_000)) }, "Value" },
        { SECRET with { Metadata = new() { [" "] = "x" } }, "Metadata" },
        { SECRET with { Metadata = Enumerable.Range(0, 33).ToDictionary(index => $"k{index}", index => "v") }, "Metadata" },
    };

    [Theory]
    [MemberData(nameof(BROKEN_REQUESTS), DisableDiscoveryEnumeration = true)]
    public async Task ABrokenRuleFailsOnItsMember(object request, string member)
    {
        // Comparing to a one-element array also fails if any other member reports an error.
        Assert.Equal([member], await ErrorsOf(request));
    }
}
