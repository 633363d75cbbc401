/*
 * Holds an error reply as an immutable record in which every field is nullable and init-only, so
 * anything the sender leaves out stays null.
 */
namespace CydeNia.Contracts;

public sealed record CydeNiaErrorResponse
{
    public string? Type { get; init; }

    public string? Title { get; init; }

    public int? Status { get; init; }

    public string? Detail { get; init; }

    public string? Instance { get; init; }

    public string? Code { get; init; }

    public string? CorrelationId { get; init; }

    public string? Resource { get; init; }

    public int? Limit { get; init; }

    public int? Current { get; init; }

    public string? Plan { get; init; }
}
