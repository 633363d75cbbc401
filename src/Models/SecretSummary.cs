/*
 * Lists a secret by path and version, without its value or metadata.
 */
namespace CydeNia.Contracts.Models;

public sealed record SecretSummary(string Path, int Version);
