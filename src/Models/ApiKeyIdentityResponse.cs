/*
 * Immutable record of a key's tenant, key id, scopes and owner flag.
 */
namespace CydeNia.Contracts.Models;

public sealed record ApiKeyIdentityResponse(Guid TenantId, Guid KeyId, string[] Scopes, bool IsEcosystemOwner);
