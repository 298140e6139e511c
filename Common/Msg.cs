/*
 * Wraps MessageBox with a fixed caption and icon for each kind of message, so every dialog is
 * modal and blocks the calling thread until it is closed.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 消息框
    /// </summary>
    public static class Msg
    {
        public static void Warning(string msg)
        {
            MessageBox.Show(msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowInformation(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowError(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowException(Exception e)
        {
            // Only the message is shown, not the exception type or the stack trace.
            ShowError(e.Message);
        }

        public static bool AskQuestion(string msg)
        {
            // Returns true only when the user picks Yes.
            return MessageBox.Show(msg, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
