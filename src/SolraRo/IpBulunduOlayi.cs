/*
 * Two delegate types with identical signatures, so one handler method can be bound to either.
 */
using SolraRo;
namespace SolraRo
{
    public delegate void IpBulunduOlayi(object sender, NetworkSinifiEventsArgs e);
    public delegate void IpKontrolOlayi(object sender, NetworkSinifiEventsArgs e);
}
