/*
 * Request to provision a tenant from an organization name, owner details and a source request id,
 * with data annotations bounding each string. Two constructors exist: one takes the id as a
 * string, and one takes a Guid and formats it.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace CydeNia.Contracts.Models;

public sealed record ProvisionTenantRequest
{
    /// <summary>
    /// JSON deserialization binds properties to these parameters by name, so parameter names must
    /// keep matching the property names.
    /// </summary>
    [JsonConstructor]
    public ProvisionTenantRequest(
        string OrganizationName,
        string OwnerEmail,
        string OwnerName,
        string SourceRequestId)
    {
        this.OrganizationName = OrganizationName;
        this.OwnerEmail = OwnerEmail;
        this.OwnerName = OwnerName;
        this.SourceRequestId = SourceRequestId;
    }

    [Required, StringLength(128, MinimumLength = 2)]
    public string OrganizationName { get; init; }

    [Required, EmailAddress, StringLength(255)]
    public string OwnerEmail { get; init; }

    [Required, StringLength(255, MinimumLength = 1)]
    public string OwnerName { get; init; }

    /// <summary>
    /// A Guid formatted with "D" is exactly 36 characters: 32 hex digits plus four hyphens.
    /// </summary>
    [Required, StringLength(36)]
    public string SourceRequestId { get; init; }

    /// <summary>
    /// Formats the Guid as hyphenated "D" text, which fits the 36-character limit on
    /// SourceRequestId.
    /// </summary>
    public ProvisionTenantRequest(
        string organizationName,
        string ownerEmail,
        string ownerName,
        Guid sourceRequestId)
        : this(organizationName, ownerEmail, ownerName, sourceRequestId.ToString("D"))
    {
    }

    /// <summary>
    /// Lets callers unpack the four values in constructor order.
    /// </summary>
    public void Deconstruct(
        out string OrganizationName,
        out string OwnerEmail,
        out string OwnerName,
        out string SourceRequestId)
    {
        OrganizationName = this.OrganizationName;
        OwnerEmail = this.OwnerEmail;
        OwnerName = this.OwnerName;
        SourceRequestId = this.SourceRequestId;
    }
}
