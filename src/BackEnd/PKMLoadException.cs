/*
 * Pairs each of two load-error enums with an IOException subclass that stores the error in a
 * readonly field. The legacy enum has no NOT_LOADED member.
 */
namespace BackEnd;

public enum PKMLoadError {
    UNKNOWN,
    NOT_LOADED,
    NOT_FOUND,
    TOO_SMALL,
    TOO_BIG,
    UNAUTHORIZED,
}

public class PKMLoadException : IOException {
    public readonly PKMLoadError Error;

    /// <summary>
    /// No message is passed to IOException, so callers find the cause only in Error.
    /// </summary>
    public PKMLoadException(PKMLoadError error) => Error = error;
}

public enum LegacyPKMLoadError {
    UNKNOWN,
    NOT_FOUND,
    TOO_SMALL,
    TOO_BIG,
    UNAUTHORIZED,
}

public class LegacyPKMLoadException : IOException {
    public readonly LegacyPKMLoadError Error;

    public LegacyPKMLoadException(LegacyPKMLoadError error) => Error = error;
}
