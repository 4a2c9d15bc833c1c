using System.Drawing;
using System.Windows.Forms;

namespace Tawi50Generator
{
    /// <summary>
    /// A modal prompt with an optional text field. ShowDialog returns the button pressed and
    /// leaves the text entered in ResultValue.
    /// </summary>
    public static class InputBox
    {
        public enum Language { English }
        public enum Icon { Passphrase, User, Password, Delete }
        public enum Buttons { OkCancel }
        public enum Type { TextBox, Nothing }

        public static string ResultValue { get; private set; }

        /// <summary>
        /// English, the only language the callers ask for, is the dialog's own.
        /// </summary>
        public static void SetLanguage(Language lang)
        {
        }

        /// <summary>
        /// OkCancel is the only button set; items would fill a list input, which the TextBox and
        /// Nothing types do not have.
        /// </summary>
        public static DialogResult ShowDialog(string message, string title, Icon icon, Buttons buttons, Type type, string[] items, bool showInTaskBar, Font font)
        {
            ResultValue = string.Empty;
            using (Form form = new Form())
            {
                form.Text = title;
                form.Font = font;
                form.ShowInTaskbar = showInTaskBar;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ClientSize = new Size(460, 170);

                PictureBox picture = new PictureBox { Location = new Point(15, 15), Size = new Size(32, 32), Image = getIcon(icon).ToBitmap() };
                Label label = new Label { Location = new Point(60, 15), Size = new Size(385, 60), Text = message };
                TextBox textBox = new TextBox { Location = new Point(60, 80), Size = new Size(385, 30), Visible = type == Type.TextBox };
                if (icon == Icon.Passphrase || icon == Icon.Password)
                    textBox.PasswordChar = '*';

                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(240, 120), Size = new Size(100, 36) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(345, 120), Size = new Size(100, 36) };
                form.Controls.AddRange(new Control[] { picture, label, textBox, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                DialogResult result = form.ShowDialog();
                ResultValue = textBox.Text;
                return result;
            }
        }

        private static System.Drawing.Icon getIcon(Icon icon)
        {
            switch (icon)
            {
                case Icon.Passphrase:
                case Icon.Password:
                    return SystemIcons.Shield;
                case Icon.Delete:
                    return SystemIcons.Warning;
                default:
                    return SystemIcons.Information;
            }
        }
    }
}
