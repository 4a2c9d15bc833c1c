/*
 * Builds a user control that shows only a centered background image.
 */
using System.Windows.Forms;

namespace Tawi50Generator
{
    public partial class ucMain : UserControl
    {
        public ucMain()
        {
            InitializeComponent();
        }
    }
}
