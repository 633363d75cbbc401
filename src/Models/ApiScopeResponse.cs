/*
 * Immutable record pairing one scope string with its plane and description.
 */
namespace CydeNia.Contracts.Models;

public sealed record ApiScopeResponse(string Scope, string Plane, string Description);
