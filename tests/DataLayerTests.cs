/*
 * Drives the data layer directly on a fresh database: PersonDB, HouseDB and yhResultDB go through
 * a saved round, a save that fails part way, clearing and invalidation, and then ID-number checks,
 * round logs, a chunked download and the PDF export are tested. Fill starts each data test from
 * TestEnv.Reset and adds three persons and three houses. SaveRound must come after Fill: it builds
 * the result table from TableSet's column lists, pairs the first two undrawn persons with the
 * first two undrawn houses, and saves them the way the main window does. The tests then read the
 * pools, rounds and winner tables back through the same DB objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using iTextSharp.text.pdf;
using Xunit;
using YaoHaoSysCommonV2;
using YaoHaoSysMainV2.Model;

namespace YaoHaoSysV2.Tests
{
    public class DataLayerTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own three
        /// DB objects.
        /// </summary>
        private readonly PersonDB pdb = new PersonDB();
        private readonly HouseDB hdb = new HouseDB();
        private readonly yhResultDB rdb = new yhResultDB();

        /// <summary>A fresh database with 3 persons and 3 houses.</summary>
        private void Fill()
        {
            TestEnv.Reset();
            // The "s" format is the sortable pattern yyyy-MM-ddTHH:mm:ss, so every row added here
            // carries the same timestamp string.
            string now = DateTime.Now.ToString("s");
            pdb.AddItem("张三", "11010519491231002X", "东街", now);
            // This person has the 15-character ID form, which CheckIdCard also accepts, so short
            // and long IDs sit side by side in the pool.
            pdb.AddItem("李四", "110105491231002", "西街", now);
            pdb.AddItem("王五", "110105194912310038", "南街", now);
            // Areas are passed and stored as strings; the first test reads "89.5" back unchanged
            // from hoseArea.
            hdb.AddItem("1-101", "89.5", now);
            hdb.AddItem("1-102", "90", now);
            hdb.AddItem("1-103", "91", now);
        }

        /// <summary>Draws persons 0,1 onto houses 0,1 of the undrawn pool and saves the round as Main's YaohaoStop does.</summary>
        private bool SaveRound(string lunci, params string[] dataFrom)
        {
            TableSet tableSet = new TableSet();
            // Each spec such as "Name:Col2" picks one field. GetPersonnel and GetHose turn the
            // specs into comma-separated column names, which the loop below splits.
            tableSet.DataFrom.AddRange(dataFrom);
            DataTable dtResult = new DataTable();
            // RN comes first, then one string column per name from the joined person and house
            // lists.
            dtResult.Columns.Add("RN", typeof(int));
            foreach (string item in (tableSet.GetPersonnel() + "," + tableSet.GetHose()).Split(','))
            {
                dtResult.Columns.Add(item, typeof(string));
            }
            // Index lists {0,1} and {0,1} pair row 0 of each undrawn pool and row 1 of each. With
            // Fill's data this is 张三 on 1-101 and 李四 on 1-102, the pairs that GetLunCi returns
            // later.
            List<Result> results = tool.GetResults(new List<int> { 0, 1 }, new List<int> { 0, 1 },
                hdb.GetHouseRandomList(0), pdb.GetPersonRandomList(0), tableSet, dtResult);
            // Save returns false when it fails. The rollback test checks for that false result.
            return rdb.Save(results, lunci, dtResult, tableSet.GetPersonnel() + "," + tableSet.GetHose(), false);
        }

        /// <summary>
        /// These are the valid field specs. The rollback test swaps in Name:Col1, which makes the
        /// first insert fail.
        /// </summary>
        private static readonly string[] Fields = { "Name:Col2", "Name:Col3", "Name:Col4", "House:Col2", "House:Col3" };

        [Fact]
        public void SavedRoundMarksWinnersDrawnAndReadsBack()
        {
            Fill();
            Assert.True(SaveRound("第1轮", Fields));

            // 2 = the undrawn pool the draw checks, 3 = all rows
            Assert.Equal(1m, pdb.GetPersonCount(2));
            Assert.Equal(3m, pdb.GetPersonCount(3));
            Assert.Equal(1m, hdb.GetHouseCount(2));
            Assert.Equal(3m, hdb.GetHouseCount(3));
            // One person is still undrawn, so IsAllExtract must report false.
            Assert.False(pdb.IsAllExtract());
            // The only person and house left undrawn are the third ones Fill added.
            Assert.Equal("王五", pdb.GetPersonRandomList(0).Rows[0]["username"]);
            Assert.Equal("1-103", hdb.GetHouseRandomList(0).Rows[0]["hoseAddr"]);
            // List type 1 holds two rows, as many as the persons just drawn.
            Assert.Equal(2, pdb.GetPersonRandomList(1).Rows.Count);

            // ordernum comes back as a long (1L, 2L), so the expected ItemArray values must be
            // longs and not ints.
            DataTable lunci = rdb.GetLunCi("第1轮", "ordernum,username,hoseAddr");
            Assert.Equal(new object[] { 1L, "张三", "1-101" }, lunci.Rows[0].ItemArray);
            Assert.Equal(new object[] { 2L, "李四", "1-102" }, lunci.Rows[1].ItemArray);
            Assert.Equal(1, rdb.GetCountLunCi());

            DataTable all = rdb.GetAllWinners();
            // Column order is fixed. CID is the key that InvalidResult later takes.
            Assert.Equal("username,cardid,street,hoseAddr,hoseArea,cishu,addtime,CID,ordernum",
                string.Join(",", all.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            Assert.Equal(2, all.Rows.Count);
            // The area stays the string "89.5" and is not turned into a number.
            Assert.Equal("89.5", all.Rows[0]["hoseArea"]);
            Assert.Equal("第1轮", all.Rows[1]["cishu"]);
            Assert.Equal(2, rdb.GetWinnersByLunci("第1轮").Rows.Count);
            // An unknown round name gives an empty table, not null.
            Assert.Equal(0, rdb.GetWinnersByLunci("第2轮").Rows.Count);
        }

        [Fact]
        public void FailingInsertRollsTheWholeRoundBack()
        {
            Fill();
            // 序号 (Name:Col1 = ID) is no yh_Result column: the first insert fails after the first pair was marked drawn
            Assert.False(SaveRound("第1轮", "Name:Col1", "Name:Col2", "House:Col2"));

            // All three persons and all three houses are back in the undrawn pool, and no result
            // rows remain.
            Assert.Equal(3m, pdb.GetPersonCount(2));
            Assert.Equal(3m, hdb.GetHouseCount(2));
            Assert.Equal(0, rdb.GetCount());
        }

        [Fact]
        public void ClearPutsEveryoneBackInThePool()
        {
            Fill();
            SaveRound("第1轮", Fields);
            // One call must both delete the results and put every person and house back in the
            // pool.
            rdb.ClearYaoHaoResult();

            Assert.Equal(0, rdb.GetCount());
            Assert.Equal(3m, pdb.GetPersonCount(2));
            Assert.Equal(3m, hdb.GetHouseCount(2));
        }

        [Fact]
        public void InvalidResultFreesTheHouseButNotThePerson()
        {
            Fill();
            SaveRound("第1轮", Fields);
            // Row 0 of 第1轮 is the first winner, 张三 on 1-101.
            string cid = rdb.GetWinnersByLunci("第1轮").Rows[0]["CID"].ToString();

            // The return value counts the results voided: one CID gives 1.
            Assert.Equal(1, rdb.InvalidResult(new List<string> { cid }));
            Assert.Equal(1, rdb.GetCount());
            // The freed house 1-101 comes before 1-103 in the undrawn list, making 2 rows. The
            // person pool stays at 1, so 张三 is still counted as drawn.
            Assert.Equal("1-101", hdb.GetHouseRandomList(0).Rows[0]["hoseAddr"]);
            Assert.Equal(2, hdb.GetHouseRandomList(0).Rows.Count);
            Assert.Equal(1m, pdb.GetPersonCount(2));
        }

        [Fact]
        public void CheckIdCard()
        {
            // An empty string means the ID is valid. Both the 18-character form ending in X and
            // the 15-character form pass.
            Assert.Equal("", Utils.CheckIdCard("11010519491231002X"));
            Assert.Equal("", Utils.CheckIdCard("110105491231002"));
            // Same digits as a valid form, but the last character does not match, so the
            // check-digit message is expected.
            Assert.Equal("校验码不正确", Utils.CheckIdCard("110105194912310021"));
            Assert.Equal("出生日期不正确", Utils.CheckIdCard("110105194902300021"));
            Assert.Equal("出生日期不正确", Utils.CheckIdCard("110105491331002"));
            // 17 characters is neither length that is accepted.
            Assert.Equal("身份证号长度不正确", Utils.CheckIdCard("11010519491231002"));
            // The length is right, but letters inside the number break the format rule.
            Assert.Equal("身份证号格式不正确", Utils.CheckIdCard("1101051949123100AX"));
        }

        [Fact]
        public void RoundLogsAreWritten()
        {
            TestEnv.Reset();
            DataTable dt = new DataTable();
            dt.Columns.Add("username");
            dt.Columns.Add("hoseAddr");
            dt.Rows.Add("张三", "1-101");
            dt.Rows.Add("欧阳小明", "1-1021");
            // Lengths count characters, not bytes. 欧阳小明 is 4 and 1-1021 is 6, and each column
            // keeps the largest value over its rows.
            Dictionary<string, int> max = Utils.GetColumnMaxLength(dt);
            Assert.Equal(4, max["username"]);
            Assert.Equal(6, max["hoseAddr"]);

            Utils.WriteYaohaoLog("第1轮", new List<string> { "张三  \t1-101 \t" });
            Utils.WriteYaohaoLogLunci("第1轮", new List<string> { "张三  \t1-101 \t" });
            Utils.WriteYaohaoLog("第2轮", new List<string> { "李四  \t1-102 \t" });

            // the path string Reset truncates and the results window opens
            string log = File.ReadAllText(Utils.basePath + "\\摇号日志\\Log.txt");
            // A round's heading comes before its lines, and round 1's entries come before the 第2轮
            // heading.
            Assert.True(log.IndexOf("第1轮") < log.IndexOf("张三  \t1-101 \t"));
            Assert.True(log.IndexOf("张三") < log.IndexOf("第2轮"));
            Assert.Contains("李四  \t1-102 \t", log);
            string round = File.ReadAllText(Utils.basePath + "\\摇号日志\\第1轮.txt");
            Assert.Contains("张三  \t1-101 \t", round);
            // The round file holds only its own round. The 第2轮 line went to Log.txt alone.
            Assert.DoesNotContain("李四", round);
        }

        [Fact]
        public void DownloadWithoutALengthWritesTheWholeFile()
        {
            TestEnv.Reset();
            // The bytes are i mod 256, so any dropped or shifted block shows up in the
            // byte-for-byte compare.
            byte[] body = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
            // Port 0 lets the OS choose a free port. The listener is stopped right away so
            // HttpListener can bind that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            HttpListener server = new HttpListener();
            server.Prefixes.Add(url);
            server.Start();
            // Only one request is accepted and answered, which is the single download.
            server.BeginGetContext(ar =>
            {
                HttpListenerResponse response = server.EndGetContext(ar).Response;
                response.SendChunked = true; // no Content-Length: the client reads -1
                response.OutputStream.Write(body, 0, body.Length);
                response.Close();
            }, null);
            string path = Path.Combine(TestEnv.Dir, "download.bin");
            // DownloadFile takes a WinForms ProgressBar, so it runs through TestEnv.Ui.
            TestEnv.Ui(() => YaoHaoSysMainV2.Utils.Downloads.DownloadFile(url, path, new System.Windows.Forms.ProgressBar()));
            server.Stop();
            // The whole body must arrive intact even though no length was sent.
            Assert.Equal(body, File.ReadAllBytes(path));
        }

        [Fact]
        public void ExportPdfWritesTheWinners()
        {
            Fill();
            SaveRound("第1轮", Fields);
            string path = Path.Combine(TestEnv.Dir, "winners.pdf");
            PdfHelper.ExportPDF(path, rdb.GetAllWinners(), "摇号结果");

            PdfReader reader = new PdfReader(File.ReadAllBytes(path));
            Assert.Equal(1, reader.NumberOfPages);
            // Width greater than height means a landscape page.
            Assert.True(reader.GetPageSizeWithRotation(1).Width > reader.GetPageSizeWithRotation(1).Height);
            reader.Close();

            // the rows are written: 60 of them need more than one page
            DataTable many = rdb.GetAllWinners();
            // ImportRow adds a copy of row 0 each pass, so the 2 winners plus 58 copies make 60
            // rows.
            for (int i = 0; i < 58; i++)
            {
                many.ImportRow(many.Rows[0]);
            }
            PdfHelper.ExportPDF(path, many, "摇号结果");
            reader = new PdfReader(File.ReadAllBytes(path));
            Assert.True(reader.NumberOfPages > 1);
            reader.Close();
        }
    }
}
