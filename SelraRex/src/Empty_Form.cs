/*
 * An empty UserControl that only runs its designer layout.
 */
using System.Windows.Forms;

namespace SelraRex {
    public partial class Empty_Form : UserControl {
        public Empty_Form() {
            InitializeComponent();
        }
    }
}
