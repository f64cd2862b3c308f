using System;
using System.Windows.Forms;

namespace MSN_Couleur
{
    public partial class FrmMSNCouleur : Form
    {
        public FrmMSNCouleur()
        {
            InitializeComponent();
        }
    }
}
