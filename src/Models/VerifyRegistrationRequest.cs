/*
 * Carries a registration token; validation requires it non-empty and at most 256 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace CydeNia.Contracts.Models;

public sealed record VerifyRegistrationRequest(
    [Required]
    [StringLength(256)]
    string Token);
