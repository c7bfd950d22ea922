/*
 * Downloads, lists and uploads files in one FTP directory using fixed credentials. The public
 * constructor stores the base URL with a trailing slash. Each transfer builds its request URI by
 * appending a remote file name to that URL, and the listing uses the URL as it is. Download and
 * Upload turn exceptions inside their try into a false result, and Upload also raises OnFinished
 * with the outcome. GetFileList lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;

namespace Common.Files
{
    /// <summary>
    /// Ftp操作器
    /// </summary>
    public class FtpHelper
    {
        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool Download(string filePath, string fileName)
        {
            // filePath is the local target and fileName the remote name under the base URL. Any
            // failure, such as a missing remote file or an unwritable local path, gives false
            // rather than an exception.
            try
            {
                //打开一个FTP连接
                FtpWebRequest reqFtp = (FtpWebRequest)FtpWebRequest.Create(new Uri(_ftpUrl + fileName));
                reqFtp.KeepAlive = true;
                reqFtp.Method = WebRequestMethods.Ftp.DownloadFile;
                reqFtp.UseBinary = true;
                reqFtp.Credentials = new NetworkCredential(_ftpUserName, _ftpPassword);
                FtpWebResponse response = (FtpWebResponse)reqFtp.GetResponse();
                Stream ftpStream = response.GetResponseStream();
                // 创建本地文件
                FileStream outputStream = new FileStream(filePath, FileMode.Create);
                // FileMode.Create above overwrites an existing local file; the loop copies 2 KB at
                // a time until Read returns 0 at the end of the response.
                const int bufferSize = 2048;
                byte[] buffer = new byte[bufferSize];
                int readCount = ftpStream.Read(buffer, 0, bufferSize);
                while (readCount > 0)
                {
                    // 写入本地文件
                    outputStream.Write(buffer, 0, readCount);
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                }
                outputStream.Close();
                ftpStream.Close();
                response.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 列出指定目录下所有文件
        /// </summary>
        /// <returns></returns>
        public string[] GetFileList()
        {
            StringBuilder str = new StringBuilder();
            // 打开一个FTP连接
            FtpWebRequest reqFtp = (FtpWebRequest)FtpWebRequest.Create(new Uri(_ftpUrl));
            reqFtp.KeepAlive = true;
            // ListDirectory returns bare names, one per line.
            reqFtp.Method = WebRequestMethods.Ftp.ListDirectory;
            reqFtp.UseBinary = true;
            reqFtp.Credentials = new NetworkCredential(_ftpUserName, _ftpPassword);
            FtpWebResponse response = (FtpWebResponse)reqFtp.GetResponse();
            StreamReader streamReader = new StreamReader(response.GetResponseStream());
            string line = streamReader.ReadLine();
            // Reading stops at the end of the stream or at the first empty line, and each name is
            // followed by a U+0001 separator.
            while (line != null && line != "")
            {
                str.Append(line);
                str.Append('\u0001');
                line = streamReader.ReadLine();
            }
            // Removing the last separator keeps Split from adding an empty final entry: "a", sep,
            // "b", sep gives ["a", "b"]. An empty listing still returns a one-element array
            // holding an empty string.
            int lastIndex = str.ToString().LastIndexOf('\u0001');
            if (lastIndex >= 0)
            {
                str.Remove(lastIndex, 1);
            }
            streamReader.Close();
            response.Close();
            return str.ToString().Split(new char[] { '\u0001' });
        }
        ///<summary>
        /// 上传
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileNewname"></param>
        public bool Upload(string fileName, string fileNewname)
        {
            string newFileName = "";
            FileInfo fileInfo = new FileInfo(fileName);
            // An empty fileNewname uploads under the local file's own name, so a local a.txt
            // becomes a.txt under the base URL.
            if (fileNewname == "")
            {
                newFileName = fileInfo.Name;
            }
            else
            {
                newFileName = fileNewname;
            }
            // FileInfo and the URI are created before the try, so an invalid local path or a
            // malformed URL throws instead of returning false, and OnFinished is not raised.
            FtpWebRequest reqFTP;
            // 根据uri创建FtpWebRequest对象
            reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri(_ftpUrl + newFileName));
            // ftp用户名和密码
            reqFTP.Credentials = new NetworkCredential(_ftpUserName, _ftpPassword);
            // 默认为true，连接不会被关闭                
            // 在一个命令之后被执行            
            reqFTP.KeepAlive = true;
            // 指定执行什么命令             
            reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
            // 指定数据传输类型           
            reqFTP.UseBinary = true;
            // 上传文件时通知服务器文件的大小
            reqFTP.ContentLength = fileInfo.Length; 
            // ContentLength, set above, tells the server the file size before the 2 KB chunk loop
            // sends the data.
            const int bufferLength = 2048; // 缓冲大小设置为2kb 
            byte[] buff = new byte[bufferLength];
            try
            {
                // 把上传的文件写入流
                Stream strRemote = reqFTP.GetRequestStream();
                // 打开要上传的文件
                FileStream fs = fileInfo.OpenRead();
                // 每次读文件流的2kb
                int contentLen = fs.Read(buff, 0, bufferLength);
                // 流内容没有结束
                while (contentLen != 0)
                {
                    // 把内容从file stream 写入上传的stream
                    strRemote.Write(buff, 0, contentLen);
                    contentLen = fs.Read(buff, 0, bufferLength);
                }
                // 关闭两个流               
                fs.Close();               strRemote.Close();
                // On success the event carries an empty message; the catch below passes the
                // exception message with false.
                if (OnFinished != null)
                {
                    OnFinished.Invoke(true, string.Empty);
                }
                return true;
            }
            catch (Exception ex)
            {
                if (OnFinished != null)
                {
                    OnFinished.Invoke(false, ex.Message);
                }
                return false;
            }
        }
        /// <summary>
        /// Being private, this constructor forces callers to supply the URL and credentials through
        /// the public constructor.
        /// </summary>
        private FtpHelper()
        {
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="ftpUrl"></param>
        /// <param name="ftpUserName"></param>
        /// <param name="ftpPassword"></param>
        public FtpHelper(string ftpUrl, string ftpUserName, string ftpPassword)
        {
            _ftpUrl = ftpUrl;
            // Ensures the trailing slash the operations rely on: a base ending in /dir gets "/"
            // appended, so "a.txt" maps to /dir/a.txt. A null ftpUrl throws NullReferenceException
            // here.
            if (!_ftpUrl.EndsWith("/"))
            {
                _ftpUrl += "/";
            }
            _ftpUserName = ftpUserName;
            _ftpPassword = ftpPassword;
        }
        private string _ftpPassword;
        private string _ftpUrl;
        private string _ftpUserName;
        /// <summary>
        /// 完成事件委托
        /// </summary>
        /// <param name="result"></param>
        /// <param name="resultMsg"></param>
        public delegate void DelFinishedEventHandler(bool result, string resultMsg);
        /// <summary>
        /// 完成事件
        /// </summary>
        public event DelFinishedEventHandler OnFinished;
    }
}
