#pragma warning disable 1591

namespace uniquestion.My.Resources {
    internal static class Resources {
    }
}
#pragma warning restore 1591
