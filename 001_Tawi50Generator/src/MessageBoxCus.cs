using System.Windows.Forms;

namespace Tawi50Generator
{
    /// <summary>
    /// Message boxes captioned with the product version; a code is shown as its MESSAGE text.
    /// </summary>
    public static class MessageBoxCus
    {
        public static void Success(string code)
        {
            Show(Helper.Helper.getMessage(code), MessageBoxIcon.Information);
        }

        public static void Warning(string code)
        {
            Show(Helper.Helper.getMessage(code), MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Takes a message code or a plain text, such as an exception's message.
        /// </summary>
        public static void Error(string codeOrText)
        {
            Show(Helper.Helper.getMessage(codeOrText), MessageBoxIcon.Error);
        }

        public static DialogResult Question(string code)
        {
            return MessageBox.Show(Helper.Helper.getMessage(code), Program.ProductVersion, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void Show(string text, MessageBoxIcon icon)
        {
            MessageBox.Show(text, Program.ProductVersion, MessageBoxButtons.OK, icon);
        }
    }
}
