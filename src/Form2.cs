/*
 * A blank window whose constructor only applies the designer-generated size and title.
 */
using System.Windows.Forms;

namespace Fivem_Hile_Kontrol {
    public partial class Form2 : Form {
        public Form2() {
            InitializeComponent();
        }
    }
}
