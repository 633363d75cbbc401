/*
 * Returns a secret's path and version after a write, without its value.
 */
namespace CydeNia.Contracts.Models;

public sealed record SecretWriteResponse(string Path, int Version);
