/*
 * Turns an image into text through the shared remote OCR client and pastes the text into the
 * control tracked by OCRPasteExtender. OCRImage takes a ready bitmap, while CaptureImage first
 * lets the user select a screen region. Both reject images shorter than 15 px on either side, send
 * the image bytes to GeneralBasic, and uppercase results that contain no Chinese characters. They
 * then put the text on the clipboard and call PasteToControl. A clipboard failure is logged with
 * the name of the process holding the clipboard; any other failure is logged with the session user
 * and shown in a message box.
 */
using Common.Logger;
using CSharpWin_JD.CaptureImage;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GlobalControl;
using GalvaDex.Model.Baidu.Aip;
using GalvaDex.WebService.Utility;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Common.ImageLib;
using Common.Win32;
using System.Text.RegularExpressions;

namespace xml.Controls.OCR
{
    /// <summary>
    /// 光学文字识别提供商
    /// </summary>
    public class OCRProvider
    {
        /// <summary>
        /// 接口的百度业务逻辑层
        /// </summary>
        private static readonly IOcrBLL _iApiBaiDuBLL = Hessian.Create<IOcrBLL>(null, null, 8098);

        /// <summary>
        /// 日记
        /// </summary>
        private static readonly LogHelper _log = LogHelper.GetCurrentClassLogger();


        /// <summary>
        /// 光学图像字符识别
        /// </summary>
        /// <param name="image">图片</param>
        public static void OCRImage(Bitmap image)
        {
            try
            {
                byte[] imageBytes = null;
                // The caller's bitmap is disposed here, also on the early return, so the caller
                // must not use it after this call.
                using (image)
                {
                    // Either side below 15 fails, so a 14×200 image is rejected; the alert is
                    // shown without blocking.
                    if (image.Width < 15 || image.Height < 15)
                    {
                        FrmTextAlert frmTextAlert = new FrmTextAlert("截取图片最短边至少15px");
                        frmTextAlert.Show();
                        return;
                    }

                    imageBytes = ImageHelper.BitmapToBytes(image);
                }

                string result = _iApiBaiDuBLL.GeneralBasic(imageBytes) as string;
                // The pattern matches any character in the CJK Unified Ideographs range
                // U+4E00–U+9FA5; for example "ab1" becomes "AB1", while "发货ab" keeps its case.
                if (!System.Text.RegularExpressions.Regex.IsMatch(result, "[\u4e00-\u9fa5]"))
                {
                    result = result.ToUpper();
                }
                try
                {
                    // copy false means the data is not kept on the clipboard after the application
                    // exits; the call tries up to 3 times, 200 ms apart, before throwing.
                    Clipboard.SetDataObject(result, false, 3, 200);
                    OCRPasteExtender.PasteToControl();
                }
                catch (Exception ex)
                {
                    // In this method a clipboard failure is only logged, and the user sees no
                    // message.
                    string proccessName = FindClipboardProcessName();
                    _log.Error(CurrentSession.FullName + "进程：" + proccessName + "正在占用剪切板！" + ex?.ToString());
                }
            }
            catch (Exception ex)
            {
                _log.Error("图片识别异常:" + CurrentSession.FullName + "UID:" + CurrentSession.uid + ex?.ToString());
                XtraMessageBox.Show(ex.Message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 光学图像字符识别
        /// </summary>
        public static void CaptureImage()
        {
            try
            {
                using (CaptureImageTool captureImage = new CaptureImageTool())
                {
                    // Cancelling the selection dialog ends the method with no message.
                    if (captureImage.ShowDialog() == DialogResult.OK)
                    {
                        byte[] imageBytes;
                        // The captured image is disposed once its bytes are taken, including when
                        // it is rejected for size.
                        using (Image image = captureImage.Image)
                        {
                            if (image.Width < 15 || image.Height < 15)
                            {
                                XtraMessageBox.Show("截取图片最短边至少15px", "提示", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                return;
                            }

                            imageBytes = ImageHelper.BitmapToBytes(image);
                        }

                        //用户自定义任务框
                        var task = UserTaskBox.Start(arg =>
                        {
                            // Recognition runs inside UserTaskBox, which shows the progress text;
                            // the lambda captures imageBytes from above.
                            return _iApiBaiDuBLL.GeneralBasic(imageBytes) as string;
                        }, "文字识别中！", 0, true);

                        if (task.Exception != null)
                        {
                            // A failure inside the task is rethrown here so the outer catch logs
                            // it and shows its message.
                            throw task.Exception;
                        }


                        string result = task.Data;
                        if (!System.Text.RegularExpressions.Regex.IsMatch(result, "[\u4e00-\u9fa5]"))
                        {
                            result = result.ToUpper();
                        }

                        try
                        {
                            Clipboard.SetDataObject(result, false, 3, 200);
                            OCRPasteExtender.PasteToControl();
                        }
                        catch (Exception ex)
                        {
                            string proccessName = FindClipboardProcessName();
                            _log.Error(CurrentSession.FullName + "进程名：" + proccessName + "\r\n" + ex?.ToString());
                            // Unlike OCRImage, this method also tells the user which process is
                            // holding the clipboard.
                            XtraMessageBox.Show("进程名：" + proccessName + "正在占用剪切板！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("图片识别异常:" + CurrentSession.FullName + "UID:" + CurrentSession.uid + ex?.ToString());
                XtraMessageBox.Show(ex.Message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 获取 查找剪贴板进程名称
        /// </summary>
        private static string FindClipboardProcessName()
        {
            int processId;
            // GetOpenClipboardWindow returns the window that currently has the clipboard open, and
            // its owning process id is looked up next.
            IntPtr hwnd = WindowAPI.GetOpenClipboardWindow();
            WindowAPI.GetWindowThreadProcessId(hwnd, out processId);

            Process process;
            process = Process.GetProcessById(processId);

            return process.ProcessName;
        }
    }
}
