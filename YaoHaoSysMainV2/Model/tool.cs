/*
 * Two readers turn the first sheet of an .xls or .xlsx file into person or house records.
 * GetIndexes picks distinct random row indexes. GetResults takes two such index lists and pairs
 * the chosen house and person rows, both into a result table and into a list of Result entries,
 * using column lists read from a TableSet. exportError appends timestamped text to a log file, and
 * GetRandomSeed supplies the seeds that GetIndexes uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using System.Runtime.InteropServices;
using YaoHaoSysCommonV2;
using System.Data;

namespace YaoHaoSysMainV2.Model
{
   public class tool
    {
        /// <summary>
        /// Reads the first sheet only; columns 0 to 2 fill username, cardid and street. Any
        /// exception goes on to the caller. The extension match is case-sensitive, and any other
        /// extension leaves workbook null, so reading the sheet throws.
        /// </summary>
        public List<yhpersonnelModel> GetExcelPerson(string path, bool isFirstRowColumn)
        {
            var dt = new List<yhpersonnelModel>();
          
            IWorkbook workbook = null;
            int startRow = 0;
           
            string fileExt = Path.GetExtension(path);
            try
            {
                if (fileExt == ".xlsx")
                {
                    using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        workbook = new XSSFWorkbook(fs);
                    }
                }
                else if (fileExt == ".xls")
                {
                    using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        workbook = new HSSFWorkbook(fs);
                    }
                }
                ISheet sheet = workbook.GetSheetAt(0);
                if (sheet != null)
                {
                    if (isFirstRowColumn)
                    {
                        // FirstRowNum is the first row the sheet stores and need not be 0, so
                        // skipping a header adds one to it.
                        startRow = sheet.FirstRowNum + 1;
                     
                    }
                    else
                    {
                        startRow = sheet.FirstRowNum;
                    }
                    // LastRowNum is a zero-based row index, hence the inclusive bound; GetRow
                    // gives null for rows that store no cells, and those are skipped.
                    int rowCount = sheet.LastRowNum;
                    for (int i = startRow; i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (row == null) continue;
                        yhpersonnelModel dtr = new yhpersonnelModel();
                        // A missing cell gives an empty string; a present cell gives its content
                        // as NPOI's ToString formats it.
                        dtr.username= row.GetCell(0) == null ? "" : row.GetCell(0).ToString();
                        dtr.cardid = row.GetCell(1) == null ? "" : row.GetCell(1).ToString();
                        dtr.street = row.GetCell(2) == null ? "" : row.GetCell(2).ToString();
                        dt.Add(dtr);

                    }

                  

                }
                return dt;
            }
            catch (Exception)
            {
                // The caller reports the failure (导入失败).
                throw;
            }
        }


        /// <summary>
        /// Follows the same reading rules as GetExcelPerson, but each non-null row yields a
        /// yhhoseModel with column 0 in hoseAddr and column 1 in hoseArea, while ID, addtime and
        /// isextract keep their defaults. An extension other than .xls or .xlsx leaves workbook
        /// null, and reading the sheet then throws.
        /// </summary>
        public List<yhhoseModel> GetExcelHouse(string path, bool isFirstRowColumn)
        {
            var dt = new List<yhhoseModel>();
        
            IWorkbook workbook = null;
            int startRow = 0;
         
            string fileExt = Path.GetExtension(path);
            try
            {
                if (fileExt == ".xlsx")
                {
                    using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        workbook = new XSSFWorkbook(fs);
                    }
                }
                else if (fileExt == ".xls")
                {
                    using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        workbook = new HSSFWorkbook(fs);
                    }
                }
                ISheet sheet = workbook.GetSheetAt(0);
                if (sheet != null)
                {
                    if (isFirstRowColumn)
                    {
                        startRow = sheet.FirstRowNum + 1;
                       
                    }
                    else
                    {
                        startRow = sheet.FirstRowNum;
                    }
                    int rowCount = sheet.LastRowNum;
                    for (int i = startRow; i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (row == null) continue;
                        yhhoseModel dtr = new yhhoseModel();
                        dtr.hoseAddr = row.GetCell(0) == null ? "" : row.GetCell(0).ToString();
                        dtr.hoseArea = row.GetCell(1) == null ? "" : row.GetCell(1).ToString();
                        dt.Add(dtr);

                    }


                   
                }
                return dt;
            }
            catch (Exception)
            {
                // The caller reports the failure (导入失败).
                throw;
            }
        }


        /// <summary>
        /// Creates the file when it is absent and appends to it otherwise, then writes a timestamp
        /// line followed by the content.
        /// </summary>
        public static void exportError(string content, string path)
        {
            StreamWriter sw;
            if (!File.Exists(path))
            {
                sw = File.CreateText(path);
            }
            else
            {
                sw = File.AppendText(path);
            }
            // The format starts with a line break, so each entry is set off by a blank line, and
            // the timestamp ends with a comma.
            sw.WriteLine(string.Format("\r\n{0:yyyy-MM-dd HH:mm:ss},", DateTime.Now));
            // Bare newlines become CRLF so the entry reads as Windows text.
            sw.WriteLine(content.Replace("\n", "\r\n"));
            sw.Close();
        }

        /// <summary>
        /// Returns maxnu distinct values in [0, countnu) in the order drawn; for example, maxnu 3
        /// and countnu 10 could give [7, 2, 9]. A repeated value is discarded and redrawn, so the
        /// loop ends only when maxnu ≤ countnu, and maxnu 0 returns an empty list.
        /// </summary>
        public static List<int> GetIndexes(int maxnu,int countnu)
        {
            int i = 0;
            List<int> indexes = new List<int>();
            while (indexes.Count < maxnu)
            {
                // Each draw seeds a fresh Random from GetRandomSeed, so a value does not depend on
                // the clock or on earlier draws.
                i = new Random(GetRandomSeed()).Next(0, countnu);
                if (!indexes.Contains(i))
                {
                    indexes.Add(i);
                }
                if (indexes.Count == maxnu)
                {
                    break;
                }
            }
            return indexes;
        }

        /// <summary>
        /// Pairs houses[i] with persons[i] for each i. Both lists hold row indexes into Housedt and
        /// Persondt, and persons needs at least houses.Count entries. Each pair adds one row to
        /// dtResult and one Result to the returned list.
        /// </summary>
        public static List<Result> GetResults(List<int> houses,List<int> persons, DataTable Housedt, DataTable Persondt, TableSet tableSet, DataTable dtResult)
        {
            List<Result> results = new List<Result>();
            // Only names from these lists that dtResult also has, compared without regard to case,
            // are copied; other picks are skipped.
            string p = tableSet.GetPersonnel();
            string h = tableSet.GetHose();
            for (int i = 0; i < houses.Count; i++)
            {
                var dr = dtResult.NewRow();
                var result = new Result();
                // RN is optional; when present it holds the same 1-based number as ordernum.
                if (dtResult.Columns.Contains("RN"))
                {
                    dr["RN"] = (i + 1);
                }
           
                foreach (string t in p.Split(','))
                {
                    foreach (DataColumn column in dtResult.Columns)
                    {
                        if (t.ToLower() == column.ColumnName.ToLower())
                        {
                            // Worked case: with p equal to "username,cardid" and persons [5, 2],
                            // result row 1 takes username and cardid from Persondt row 5 as text.
                            dr[t] = Persondt.Rows[persons[i]][t].ToString();
                            break;
                        }

                    }
                }

                foreach (string t in h.Split(','))
                {
                    foreach (DataColumn column in dtResult.Columns)
                    {
                        if (t.ToLower() == column.ColumnName.ToLower())
                        {
                            dr[t] = Housedt.Rows[houses[i]][t].ToString();
                            break;
                        }

                    }
                }

                dtResult.Rows.Add(dr);

                // Both source tables need an ID column that converts to decimal; a DBNull there
                // makes Convert throw.
                result.yh_hose_ID = Convert.ToDecimal(Housedt.Rows[houses[i]]["ID"]);
                result.yh_personnel_ID = Convert.ToDecimal(Persondt.Rows[persons[i]]["ID"]);

                result.ordernum = i + 1;
                results.Add(result);
            }
            return results;
        }



        /// <summary>
        /// 随机种子
        /// </summary>
        /// <returns></returns>
        public static int GetRandomSeed()
        {
            byte[] bytes = new byte[4];
            System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider();
            rng.GetBytes(bytes);
            return BitConverter.ToInt32(bytes, 0);
        }


        /// <summary>
        /// InternetGetConnectedState reports whether the system sees an internet connection;
        /// IsConnected passes 0 for the reserved argument and ignores the flags returned through
        /// the out parameter.
        /// </summary>
        [DllImport("wininet.dll")]

        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

        private bool IsConnected()
        {

            int i = 0;

            return InternetGetConnectedState(out i, 0);

        }

    }
}
