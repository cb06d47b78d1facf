// Stand-in for ComponentOne's C1TrueDBGrid (C1.Win.C1TrueDBGrid), built on standard WinForms controls.
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
    public class C1TrueDBGrid : Control
    {
    }
}
