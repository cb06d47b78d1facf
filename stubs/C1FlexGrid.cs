// Stand-in for ComponentOne's C1FlexGrid (C1.Win.C1FlexGrid), built on standard WinForms controls.
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public class C1FlexGrid : Control
    {
    }
}
