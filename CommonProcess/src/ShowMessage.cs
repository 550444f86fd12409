/*
 * Shows a standard OK-only message box. Type 2 gives an error icon and caption and 3 a warning;
 * any other value gives an information icon with an empty caption.
 */
namespace CommonProcess
{
    using System.Windows.Forms;

    /// <summary>
    /// メッセージ表示
    /// </summary>
    public static class ShowMessage
    {
        /// <summary>
        /// メッセージボックス表示 (type 2:エラー 3:ワーニング)
        /// </summary>
        public static DialogResult ShowMessageBox(string text, int type)
        {
            MessageBoxIcon icon = type == 2 ? MessageBoxIcon.Error : type == 3 ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            string caption = type == 2 ? "エラー" : type == 3 ? "警告" : "";
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, icon);
        }
    }
}
