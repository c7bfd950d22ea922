// Stand-in for HessianCSharp.client.IHessianProxyStandard (HessianCSharp library, not served).
namespace HessianCSharp.client
{
    /// <summary>
    /// Marker base type of the transparent proxies. A proxy answers GetHessianURL by name in its
    /// Invoke, so the interface itself declares no member.
    /// </summary>
    public interface IHessianProxyStandard
    {
    }
}
