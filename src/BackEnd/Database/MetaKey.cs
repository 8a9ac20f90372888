/*
 * Declares two metadata keys: the application version and the user id.
 */
namespace BackEnd.Database;

public enum MetaKey {
    APP_VERSION,
    USER_ID,
}
