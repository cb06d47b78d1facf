// Stand-in for the client controls library's printer (Ixvonix.Client.Controls.Print).
namespace Ixvonix.Client.Controls
{
    public static class Print
    {
    }
}
