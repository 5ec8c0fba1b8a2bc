/*
 * Writes a result table to a landscape A4 PDF: an optional centred title, then a bold header row,
 * then one row per DataTable row. The seven columns and their order come from the dictionary of
 * field names to header texts. The width array must match that dictionary in count and order. The
 * input table must contain every one of those field names, and each of its addtime values must
 * parse as a date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace YaoHaoSysCommonV2
{
    /// <summary>
    /// 导出摇号结果到Pdf
    /// </summary>
    public static class PdfHelper
    {
        /// <summary>
        /// The ",1" suffix picks a face inside the TrueType collection file.
        /// </summary>
        private const string fontnameAddr = @"C://WINDOWS//Fonts//simsun.ttc,1";

        public static void ExportPDF(string filePath, DataTable dataTable, string title)
        {
            //doc.Close() leaves the file open in this iTextSharp port
            using (FileStream fs = new FileStream(filePath, FileMode.Create))
            {
                Document doc = new Document(iTextSharp.text.PageSize.A4.Rotate(), 10f, 10f, 10f, 10f);
                PdfWriter.GetInstance(doc, fs);
                doc.Open();
                // Identity-H encoding lets the Chinese header and data text be drawn; NOT_EMBEDDED
                // keeps the font out of the PDF.
                BaseFont bf = BaseFont.CreateFont(fontnameAddr, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED);
                Font font = new Font(bf, 12, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);

                #region 表头
                if (!string.IsNullOrEmpty(title))
                {
                    Font fontTitle = new Font(bf, 16, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.Black);
                    Paragraph paraTitle = new Paragraph(title, fontTitle);
                    paraTitle.Alignment = Element.ALIGN_CENTER;
                    doc.Add(paraTitle);
                    // A blank paragraph in the title font leaves a spacer line between the title
                    // and the table.
                    paraTitle = new Paragraph(" ", fontTitle);
                    doc.Add(paraTitle);
                }
                #endregion

                //摇号结果列表的列
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("username", "姓名");
                dic.Add("cardid", "身份证号");
                dic.Add("street", "所属街道");
                dic.Add("hoseAddr", "房源");
                dic.Add("hoseArea", "面积");
                dic.Add("cishu", "轮次");
                dic.Add("addtime", "中签时间");

                // The column count comes from the dictionary, and each data row adds exactly
                // dic.Count cells, so the table wraps to a new row after every seventh cell.
                PdfPTable table = new PdfPTable(dic.Count);
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                // These are relative widths, one per dictionary entry; for example, the address
                // column gets 30 of the 122 total, about a quarter of the page width.
                table.SetWidths(new int[] { 8, 22, 20, 30, 10, 10, 22 });//设置列宽

                #region 表头行
                Font fontTH = new Font(bf, 12, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.Black);
                // The header cells and the data cells both enumerate dic.Keys, so the two come out
                // in the same order.
                foreach (string key in dic.Keys)
                {
                    table.AddCell(new Phrase(dic[key], fontTH));
                }
                #endregion

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    foreach (string key in dic.Keys)
                    {
                        #region 数据列
                        if (key == "addtime")
                        {
                            // DateTime.Parse uses the current culture and throws on text that is
                            // not a date, including an empty string from a DBNull value.
                            DateTime datetime = DateTime.Parse(dataTable.Rows[i][key].ToString());
                            table.AddCell(new Phrase(datetime.ToString("yyyy/MM/dd HH:mm"), font));
                        }
                        else
                        {
                            // Every other column prints its ToString value, so DBNull appears as
                            // an empty cell.
                            table.AddCell(new Phrase(dataTable.Rows[i][key].ToString(), font));
                        }
                        #endregion
                    }
                }
                doc.Add(table);
                // Closing the document writes the table into the file before the using block
                // disposes the stream.
                doc.Close();
            }
        }
    }
}
