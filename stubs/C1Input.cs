// Stand-in for ComponentOne's C1DbNavigator (C1.Win.C1Input), built on standard WinForms controls.
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public class C1DbNavigator : Control
    {
    }
}
