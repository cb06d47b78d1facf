// Stand-in for the client controls library's flex grid header layouts (Ixvonix.Client.Controls.FGridMgr).
namespace Ixvonix.Client.Controls
{
    public static class FGridMgr
    {
    }
}
