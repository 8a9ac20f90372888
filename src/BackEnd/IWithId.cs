/*
 * Requires implementers to expose a string Id that can be set only during initialization.
 */
namespace BackEnd;

public interface IWithId {
    string Id { get; init; }
}
