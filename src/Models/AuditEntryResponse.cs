/*
 * Immutable record of one audit entry, with optional tenant and key ids and JSON details.
 */
using System.Text.Json;

namespace CydeNia.Contracts.Models;

public sealed record AuditEntryResponse(
    Guid Id,
    Guid? TenantId,
    Guid? ApiKeyId,
    string Action,
    string ResourcePath,
    AuditResult Result,
    string IpAddress,
    string UserAgent,
    DateTimeOffset CreatedAt)
{
    /// <summary>
    /// Starts as an empty map rather than null when no initializer sets it.
    /// </summary>
    public IReadOnlyDictionary<string, JsonElement> Details { get; init; } = new Dictionary<string, JsonElement>();
}
