/*
 * Full secret read result, with record printing replaced so that ToString masks Value as *** and
 * shows only the metadata entry count.
 */
using System.Text;

namespace CydeNia.Contracts.Models;

/// <summary>Vollständiges Secret (inkl. Wert); der Wert erscheint nicht in ToString().</summary>
public sealed record SecretReadResponse(string Path, int Version, string Value, Dictionary<string, string> Metadata)
{
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append(nameof(Path)).Append(" = ").Append(Path)
            .Append(", ").Append(nameof(Version)).Append(" = ").Append(Version)
            .Append(", ").Append(nameof(Value)).Append(" = ***")
            .Append(", MetadataCount = ").Append(Metadata.Count);
        // True tells the generated ToString that members were appended.
        return true;
    }
}
