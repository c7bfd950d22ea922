using System;
using DevExpress.XtraEditors;

namespace xml.Extension
{
    public static class MemoEditExtension
    {
        /// <summary>Adds a line at the end of the log and scrolls to it.</summary>
        public static void Append(this MemoEdit memo, string text)
        {
            memo.Text += text + Environment.NewLine;
            memo.SelectionStart = memo.Text.Length;
            memo.ScrollToCaret();
        }
    }
}
