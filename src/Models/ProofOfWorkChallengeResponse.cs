/*
 * Returns a challenge string with its difficulty in bits and its expiry time.
 */
namespace CydeNia.Contracts.Models;

public sealed record ProofOfWorkChallengeResponse(
    string Challenge,
    int DifficultyBits,
    DateTimeOffset ExpiresAt);
