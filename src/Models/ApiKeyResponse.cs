/*
 * Immutable record describing an API key by prefix, scopes and timestamps.
 */
namespace CydeNia.Contracts.Models;

/// <summary>
/// When omitted, CreatedAt becomes default(DateTimeOffset) and the other trailing values become
/// null.
/// </summary>
public sealed record ApiKeyResponse(
    Guid Id,
    string Name,
    string KeyPrefix,
    string[] Scopes,
    DateTimeOffset? ExpiresAt,
    DateTimeOffset? RevokedAt,
    DateTimeOffset CreatedAt = default,
    Guid? CreatedBy = null,
    DateTimeOffset? LastUsedAt = null);
