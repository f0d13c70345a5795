// Stand-in for the Lorlalia sign-in service: a plain dialog that asks for the user's id instead of
// checking a name and password against the server.
using System.Windows.Forms;

namespace Lorlalia.Login
{
    public class CheckUser
    {
        /// <summary>
        /// Returns the id that the user typed, or 0 when the dialog is cancelled or the text is not a positive whole number.
        /// </summary>
        public int Check(string server, string catalog)
        {
            using (Form form = new Form())
            {
                TextBox idEdit = new TextBox { Left = 150, Top = 12, Width = 80 };
                Button okButton = new Button { Text = "OK", Left = 64, Top = 44, DialogResult = DialogResult.OK };
                Button cancelButton = new Button { Text = "Mégse", Left = 145, Top = 44, DialogResult = DialogResult.Cancel };
                form.Text = "Bejelentkezés [" + server + " / " + catalog + "]";
                form.ClientSize = new System.Drawing.Size(250, 80);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.AcceptButton = okButton;
                form.CancelButton = cancelButton;
                form.Controls.Add(new Label { Text = "Felhasználó azonosító:", Left = 12, Top = 15, AutoSize = true });
                form.Controls.AddRange(new Control[] { idEdit, okButton, cancelButton });

                int id;
                return form.ShowDialog() == DialogResult.OK && int.TryParse(idEdit.Text, out id) && id > 0 ? id : 0;
            }
        }
    }
}
