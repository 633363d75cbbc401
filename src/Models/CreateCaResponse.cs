/*
 * Returns a new CA's id plus its certificate and private key as PEM text.
 */
namespace CydeNia.Contracts.Models;

public sealed record CreateCaResponse(Guid Id, string CertificatePem, string PrivateKeyPem)
{
    /// <summary>
    /// Replaces the record's generated member output, so ToString shows both PEM values as ***.
    /// </summary>
    private bool PrintMembers(System.Text.StringBuilder builder)
    {
        builder.Append(nameof(Id)).Append(" = ").Append(Id)
            .Append(", ")
            .Append(nameof(CertificatePem)).Append(" = ***")
            .Append(", ")
            .Append(nameof(PrivateKeyPem)).Append(" = ***");
        return true;
    }
}
