/*
 * Request body that writes a secret value with optional string metadata, both checked by
 * size-limit attributes.
 */
using System.Text;
using CydeNia.Contracts.Validation;

namespace CydeNia.Contracts.Models;

public sealed record WriteSecretRequest(
    [System.ComponentModel.DataAnnotations.Required, Utf8ByteLength(65536)] string Value,
    [StringDictionaryLimits(32, 128, 1024)]
    Dictionary<string, string>? Metadata)
{
    /// <summary>
    /// Replaces the record's generated member printing so ToString shows "WriteSecretRequest {
    /// Value = ***, MetadataCount = 2 }", hiding the secret and metadata contents; null metadata
    /// prints 0.
    /// </summary>
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append(nameof(Value)).Append(" = ***").Append(", MetadataCount = ").Append(Metadata?.Count ?? 0);
        return true;
    }
}
