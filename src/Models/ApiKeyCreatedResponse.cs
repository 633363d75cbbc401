/*
 * Returns the details of a newly created API key, including the raw key, while keeping that key
 * out of the record's string form.
 */
using System.Text;

namespace CydeNia.Contracts.Models;

public sealed record ApiKeyCreatedResponse(
    Guid Id,
    string Name,
    string KeyPrefix,
    string RawKey,
    string[] Scopes,
    DateTimeOffset? ExpiresAt,
    Guid? ReplacesKeyId = null)
{
    /// <summary>
    /// Record ToString uses this member printer. RawKey prints as asterisks and Scopes only as a
    /// count, ReplacesKeyId is left out, and returning true marks that members were written.
    /// </summary>
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append(nameof(Id)).Append(" = ").Append(Id)
            .Append(", ").Append(nameof(Name)).Append(" = ").Append(Name)
            .Append(", ").Append(nameof(KeyPrefix)).Append(" = ").Append(KeyPrefix)
            .Append(", ").Append(nameof(RawKey)).Append(" = ***")
            .Append(", ScopesCount = ").Append(Scopes.Length)
            .Append(", ").Append(nameof(ExpiresAt)).Append(" = ").Append(ExpiresAt);
        return true;
    }
}
