/*
 * Drives the program's main window from tests. Open builds and shows the form on the STA thread
 * from Gui.Run, pumps its messages, then hands it to the test body and disposes it afterwards. The
 * helpers reach private controls by field name through reflection, change or click them, and pump
 * after each step so handlers have run before the test reads results such as the colour code text.
 * Dialog hooks Application.Idle while an action runs, so that modal windows the action opens can
 * be answered from inside their own message loop.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MSN_Couleur;

namespace MSNCouleur.Tests
{
    /// <summary>
    /// Opens the main window as the program does and reaches its controls by their names.
    /// </summary>
    static class Window
    {
        public static T Get<T>(object owner, string name)
        {
            // Only non-public instance fields of the form's runtime type are searched; an unknown
            // name makes GetField return null and GetValue then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Open(Action<FrmMSNCouleur> body)
        {
            Gui.Run(() =>
            {
                using (FrmMSNCouleur frm = new FrmMSNCouleur())
                {
                    frm.Show();
                    Gui.Pump();
                    body(frm);
                }
            });
        }

        public static string Code(Form frm)
        {
            return Get<TextBox>(frm, "txtCodeColor").Text;
        }

        public static void Type(Form frm, string pseudo)
        {
            Get<TextBox>(frm, "txtPseudo").Text = pseudo;
            Gui.Pump();
        }

        public static void ShowTab(Form frm, string tab)
        {
            Get<TabControl>(frm, "tabControl1").SelectedTab = Get<TabPage>(frm, tab);
            Gui.Pump();
        }

        /// <summary>
        /// What the colour picker hands to its control once a colour is chosen.
        /// </summary>
        public static void PickColor(Form frm, string picker, int index)
        {
            Get<CtrlSelectColorAdv>(frm, picker).SelectColorIndex(new ColorIndex(index));
            Gui.Pump();
        }

        public static void Choose(Form frm, string combo, int index)
        {
            Get<ComboBox>(frm, combo).SelectedIndex = index;
            Gui.Pump();
        }

        public static void ChooseFormat(Form frm, IColorCodeGen format)
        {
            foreach (ToolStripItem item in Get<ToolStripMenuItem>(frm, "formatToolStripMenuItem").DropDownItems)
                if (item.Tag == format)
                    item.PerformClick();
            Gui.Pump();
        }

        public static void Click(Form frm, string button)
        {
            Get<Button>(frm, button).PerformClick();
            Gui.Pump();
        }

        /// <summary>
        /// Runs the action and hands each modal window that it opens to the answer; gives how many
        /// were answered.
        /// </summary>
        public static int Dialog(Action<Form> answer, Action action)
        {
            int count = 0;
            // Idle fires inside the modal window's own message loop, so the window is already open
            // and visible when this runs.
            EventHandler idle = (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible && f.DialogResult == DialogResult.None)
                    {
                        count++;
                        answer(f);
                        // A window the answer leaves undecided is cancelled, so the action can
                        // still return.
                        if (f.DialogResult == DialogResult.None)
                            f.DialogResult = DialogResult.Cancel;
                        // One window per idle pass; a following dialog is handled on a later pass.
                        return;
                    }
            };
            Application.Idle += idle;
            try { action(); }
            finally { Application.Idle -= idle; }
            return count;
        }

        public static int Answer(DialogResult answer, Action action)
        {
            return Dialog(f => f.DialogResult = answer, action);
        }

        /// <summary>
        /// Calls a handler of the form as the control's event would.
        /// </summary>
        public static void Raise(object owner, string handler, object sender, EventArgs e)
        {
            // An exception from the handler reaches the caller wrapped in a
            // TargetInvocationException.
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { sender, e });
            Gui.Pump();
        }
    }
}
