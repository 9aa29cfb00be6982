// Stand-in for Mono's Mono.Xml namespace (shipped with the engine's runtime, not available here):
// UIRoleBack.cs names it in a using directive and uses nothing from it, so the namespace only has
// to exist, which takes one type in it.
namespace Mono.Xml
{
    internal static class SecurityParser
    {
    }
}
