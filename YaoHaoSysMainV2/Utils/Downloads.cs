/*
 * Streams an HTTP response body to a local file in 1024-byte chunks on the calling thread, and can
 * drive a ProgressBar from the running byte count. The two-argument overload passes no bar, and
 * the three-argument one does the work. Any request, network or file error propagates to the
 * caller.
 */
using System;
using System.Net;
using System.IO;
using System.Windows.Forms;

namespace YaoHaoSysMainV2.Utils
{
    public  class Downloads
    {


        /// <summary>
        /// 下载文件非多线程
        /// </summary>
        /// <param name="URL"></param>
        /// <param name="filename"></param>
        /// <param name="prog"></param>
        public static void DownloadFile(string  URL, string filename,   ProgressBar prog)
        {


            try
            {
                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(URL);
                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)req.GetResponse())
                {
                    // ContentLength comes from the response header. The bar's Maximum is set to it
                    // so that Value can take raw byte counts.
                    long totalBytes = response.ContentLength;
                    // A response without a length (-1) downloads without moving the bar.
                    if (prog != null && totalBytes >= 0)
                    {
                        prog.Maximum = (int)totalBytes;
                    }

                    using (System.IO.Stream st = response.GetResponseStream())
                    using (System.IO.Stream so = new System.IO.FileStream(filename, System.IO.FileMode.Create))
                    {
                        long totalDownloadedByte = 0;
                        byte[] buffer = new byte[1024];
                        // Read may return fewer bytes than the buffer holds, and 0 marks the end
                        // of the stream. Example: a 2500-byte body can arrive as 1024, 1024 and
                        // 452, which moves the bar to 1024, 2048 and then 2500.
                        int bytesRead = st.Read(buffer, 0, buffer.Length);
                        while (bytesRead > 0)
                        {
                            totalDownloadedByte = bytesRead + totalDownloadedByte;
                            // DoEvents lets the form repaint the bar and handle input while this
                            // loop blocks the UI thread.
                            System.Windows.Forms.Application.DoEvents();
                            // Only bytesRead bytes are written, so a short final read doesn't copy
                            // stale bytes left in the buffer.
                            so.Write(buffer, 0, bytesRead);
                            if (prog != null && totalBytes >= 0)
                            {
                                prog.Value = (int)totalDownloadedByte;
                            }
                            bytesRead = st.Read(buffer, 0, buffer.Length);



                        }
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }


        }


         /// <summary>
        /// 下载文件非多线程
        /// </summary>
        /// <param name="URL"></param>
        /// <param name="filename"></param>
        public static void DownloadFile(string URL, string filename)  
        {
            DownloadFile( URL, filename, null);

        }
    }
}
