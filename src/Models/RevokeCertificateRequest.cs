/*
 * Revocation request that requires a reason of 1 to 256 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace CydeNia.Contracts.Models;

public sealed record RevokeCertificateRequest(
    [Required, StringLength(256, MinimumLength = 1)] string Reason);
