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
                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)req.GetResponse();
                long totalBytes = response.ContentLength;
                if (prog != null)
                {
                    prog.Maximum = (int)totalBytes;
                }

                System.IO.Stream st = response.GetResponseStream();
                System.IO.Stream so = new System.IO.FileStream(filename, System.IO.FileMode.Create);

                long totalDownloadedByte = 0;
                byte[] by = new byte[1024];
                int osize = st.Read(by, 0, (int)by.Length);
                while (osize > 0)
                {
                    totalDownloadedByte = osize + totalDownloadedByte;
                    System.Windows.Forms.Application.DoEvents();
                    so.Write(by, 0, osize);
                    if (prog != null)
                    {
                        prog.Value = (int)totalDownloadedByte;
                    }
                    osize = st.Read(by, 0, (int)by.Length);

                   

                }
                so.Close();
                st.Close();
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
