using System;
using System.Windows.Forms;
using Lantelix.Translation;

namespace Lantelix.NetWorkServices
{
    /// <summary>
    /// Demande à l'utilisateur s'il veut envoyer le rapport de plantage, avec son pseudo et son email.
    /// </summary>
    public partial class FrmCrashLogger : Form
    {
        public FrmCrashLogger()
        {
            InitializeComponent();
            Trans.TranslateForm(this);
        }

        /// <summary>
        /// Montre le log et remplit Login et Email ; toute autre réponse que Oui vaut Non.
        /// </summary>
        internal static DialogResult ShowDialog(ref CrashInfo ci)
        {
            using (FrmCrashLogger frm = new FrmCrashLogger())
            {
                frm.txtLog.Text = ci.Log;
                if (frm.ShowDialog() != DialogResult.Yes)
                    return DialogResult.No;
                ci.Login = frm.txtLogin.Text;
                ci.Email = frm.txtEmail.Text;
                return DialogResult.Yes;
            }
        }
    }
}
