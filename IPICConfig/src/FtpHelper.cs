/*
 * Wraps FTP access to one server through FtpWebRequest. Host, port and credentials are set in the
 * constructor or through the properties and are read again on every call. FileExists and
 * DownloadFile build the same URL from a folder path and a file name, and each sends one passive,
 * binary request without keep-alive. FileExists turns a file-unavailable reply into false and
 * rethrows every other failure, while DownloadFile reports any failure as false.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;

namespace IPICConfig
{
    public class FtpHelper
    {
        string _ftpHost;
        string _userName;
        string _password;
        /// <summary>
        /// The initializer is always overwritten by the constructor's port argument.
        /// </summary>
        int _ftpPort = 21;

        public FtpHelper(string host, int port = 21, string userName = "", string password = "")
        {
            _ftpHost = host;
            _ftpPort = port;
            _userName = userName;
            _password = password;
        }

        /// <summary>
        /// Changes take effect on the next request, because the URL and credentials are built fresh
        /// each call.
        /// </summary>
        public string FtpHost
        {
            get
            {
                return _ftpHost;
            }
            set
            {
                _ftpHost = value;
            }

        }

        public int FtpPort
        {
            get
            {
                return _ftpPort;
            }
            set
            {
                _ftpPort = value;
            }

        }

        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }

        }

        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }

        }

        /// <summary>
        /// 判断在Ftp上文件是否存在
        /// </summary>
        /// <param name="folderPath">Ftp的文件夹绝对路径</param>
        /// <param name="fileName">要检测的文件</param>
        /// <returns></returns>
        public bool FileExists(string folderPath, string fileName)
        {
            string url = string.Format("ftp://{0}:{1}/{2}/{3}", _ftpHost, _ftpPort, folderPath.Trim(new char[] { '/' }), fileName);
            // A folder of exactly "/" trims to empty and would put a double slash before the file
            // name, so the URL is rebuilt without a folder segment.
            if (folderPath.Equals("/"))
            {
                url = string.Format("ftp://{0}:{1}/{2}", _ftpHost, _ftpPort, fileName);
            }


            var ftpReq = (FtpWebRequest)WebRequest.Create(url);
            // The modification-time request (MDTM) stands in for an existence check, since it
            // succeeds only when the file is present and sends no file body. SIZE would need
            // binary mode, and Mono sends no TYPE before a command-only request, so a server that
            // refuses SIZE in ASCII mode (550) would make every file look absent.
            ftpReq.Method = WebRequestMethods.Ftp.GetDateTimestamp;
            ftpReq.Credentials = new NetworkCredential(_userName, _password);
            ftpReq.UsePassive = true;
            ftpReq.UseBinary = true;
            // With keep-alive off, the control connection is closed after this single request.
            ftpReq.KeepAlive = false;

            try
            {
                using (var response = (FtpWebResponse)ftpReq.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException ex)
            {
                var response = ex.Response as FtpWebResponse;
                // Only reply 550 counts as absent. A failure with no FTP response, such as a
                // connection error, has a null Response and is rethrown.
                if (response != null && response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                    return false;

                throw ex;
            }
        }

        /// <summary>
        /// 从Ftp上下载文件到本地
        /// </summary>
        /// <param name="folderPath">Ftp文件夹绝对路径</param>
        /// <param name="fileName">要下载的文件</param>
        /// <param name="localPath">保存在本地的文件夹绝对路径</param>
        /// <returns></returns>
        public bool DownloadFile(string folderPath, string fileName, string localPath)
        {
            string url = string.Format("ftp://{0}:{1}/{2}/{3}", _ftpHost, _ftpPort, folderPath.Trim(new char[] { '/' }), fileName);
            if (folderPath.Equals("/"))
            {
                url = string.Format("ftp://{0}:{1}/{2}", _ftpHost, _ftpPort, fileName);
            }
            var ftpReq = (FtpWebRequest)WebRequest.Create(url);
            ftpReq.Method = WebRequestMethods.Ftp.DownloadFile;
            ftpReq.Credentials = new NetworkCredential(_userName, _password);
            ftpReq.UsePassive = true;
            ftpReq.UseBinary = true;
            ftpReq.KeepAlive = false;
            // localPath names a folder; the downloaded file keeps its remote name inside it.
            localPath = localPath + "/" + fileName;

            try
            {
                using (var response = (FtpWebResponse)ftpReq.GetResponse())
                {
                    using (var stream = response.GetResponseStream())
                    {
                        // FileMode.Create overwrites an existing local file. If the copy fails
                        // partway, the partial file stays on disk and the method returns false.
                        using (FileStream fs = new FileStream(localPath, FileMode.Create, FileAccess.Write))
                        {
                            stream.CopyTo(fs);
                        }
                    }
                }
                return true;
            }
            catch
            {
                // Every failure, remote or local, collapses to false with no detail of the cause.
                return false;
            }
        }
    }
}
