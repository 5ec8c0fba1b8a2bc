/*
 * Reads the window icon and two import templates from resources embedded in the assembly, looked
 * up by manifest name.
 */
using System.Drawing;
using System.IO;

namespace YaoHaoSysMainV2.Properties
{
    /// <summary>
    /// 嵌入资源：窗口图标与导入模板
    /// </summary>
    internal static class Resources
    {
        internal static Icon logo
        {
            // Each get builds a new Icon from a fresh stream.
            get { return new Icon(GetStream("logo.ico")); }
        }

        internal static byte[] PersonTemplate
        {
            get { return GetBytes("PersonTemplate.xls"); }
        }

        internal static byte[] HouseTemplate
        {
            get { return GetBytes("HouseTemplate.xls"); }
        }

        private static Stream GetStream(string name)
        {
            return typeof(Resources).Assembly.GetManifestResourceStream(name);
        }

        private static byte[] GetBytes(string name)
        {
            // GetManifestResourceStream returns null for an unknown name, so CopyTo would then
            // throw; the stream is disposed after copying.
            using (Stream stream = GetStream(name))
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                // Each access returns a new array.
                return ms.ToArray();
            }
        }
    }
}
