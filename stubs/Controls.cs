// Stand-in for the client framework's controls library (Ixvonix.Client.Controls): the printer
// behind Print.Find and the flex grid header layouts of FGridMgr.
namespace Ixvonix.Client.Controls
{
    public static class Print
    {
    }

    public static class FGridMgr
    {
    }
}
