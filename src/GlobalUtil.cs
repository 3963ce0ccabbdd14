/*
 * Declares an empty GlobalUtil class in the Particlin namespace.
 */
namespace Particlin {
    class GlobalUtil {
    }
}
