/*
 * Reads and writes one XML settings document, cached in the static _XmlDocument and loaded from
 * the "Seting" folder under the application directory. Its file name comes from the configuration
 * record that configDB returns. Lookups go through the lazy xml property, then GetXmlNodeBase,
 * then an XPath query. Each writing method changes the cached document and then saves the whole
 * document under the file name it is given. On top of this it converts LuckyItem nodes to
 * DataTables and back, builds Font and Color values from node text, collects column data sources
 * and checks the network connection.
 */
using Rectangle = System.Drawing.Rectangle;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using YaoHaoSysCommonV2;
using YaoHaoSysCommonV2.Model;
using System.IO;
using System.Data;
using System.Xml;
using System.Drawing;
using YaoHaoSysMainV2.Model;
using System.Runtime.InteropServices;
using System.Security;
using YaoHaoSysMainV2.Properties;

namespace YaoHaoSysMainV2.Utils
{
     public static class configHandle
    {

        /// <summary>
        /// Paths are built as basePath + "Seting\\" + file name, both for loading and for saving.
        /// </summary>
        public static string basePath = AppDomain.CurrentDomain.BaseDirectory;

        [System.Runtime.InteropServices.DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);
       
        /// <summary>
        /// Every method here shares this field. It stays null until a load succeeds, and
        /// LoadXMLSeting with isNew replaces it.
        /// </summary>
        public static XmlDocument _XmlDocument = null;
        public static XmlDocument xml
        {
            get
            {
                // When the file doesn't exist, LoadXMLSeting returns null and the field stays
                // null. The next access tries again, and callers such as GetXmlNodeBase throw on
                // the null document.
                if (_XmlDocument == null)
                {

                    _XmlDocument = LoadXMLSeting(GetconfigModel().setingfile);
                }
                return _XmlDocument;

            }
        }

        public static Font GetFont(XmlNode node)
        {
            // Expects Font/Family, Font/Size and Font/Style child elements. Font/Tilt is optional,
            // and when it reads "Italic" the italic flag is added: Style "Bold" with Tilt "Italic"
            // gives Bold | Italic.
            string Tilt = node.SelectSingleNode("Font/Tilt")!=null? node.SelectSingleNode("Font/Tilt").InnerText:"";
            if (Tilt == System.Drawing.FontStyle.Italic.ToString())
            {
                // Size is parsed with Convert.ToSingle under the current culture.
                return new Font(node.SelectSingleNode("Font/Family").InnerText,

                    Convert.ToSingle(node.SelectSingleNode("Font/Size").InnerText),
                    GetFontStyle(node.SelectSingleNode("Font/Style").InnerText) | FontStyle.Italic);
            }
            else
            {
                return new Font(node.SelectSingleNode("Font/Family").InnerText,

                      Convert.ToSingle(node.SelectSingleNode("Font/Size").InnerText), GetFontStyle(node.SelectSingleNode("Font/Style").InnerText));
            }
        }
        public static Color GetColor(string colorXmlName)
        {
            // "#RRGGBB" gets an "FF" alpha prefix before parsing, so "#FF0000" becomes 0xFFFF0000,
            // opaque red. Any other text is taken as a color name. An empty string throws from
            // Substring.
            if (colorXmlName.Substring(0, 1) == "#")
            {
                return Color.FromArgb(Convert.ToInt32("FF" + colorXmlName.Replace("#", ""), 16));
            }
            else {
                return Color.FromName(colorXmlName);
            }
        }
        /// <summary>
        /// Parses the same way as the one-argument overload, then alpha replaces the alpha channel:
        /// ("#00FF00", 128) gives half-transparent green. With 255, the parsed color is returned
        /// unchanged.
        /// </summary>
        public static Color GetColor(string colorXmlName,int alpha=255)
        {
            if (colorXmlName.Substring(0, 1) == "#")
            {
                if (alpha == 255)
                {
                    return Color.FromArgb(Convert.ToInt32("FF" + colorXmlName.Replace("#", ""), 16));
                }
                else
                    return Color.FromArgb(alpha, Color.FromArgb(Convert.ToInt32("FF" + colorXmlName.Replace("#", ""), 16)));
            }
            else {
                if (alpha == 255)
                {
                    return Color.FromName(colorXmlName);
                }
                else
                    return Color.FromArgb(alpha, Color.FromName(colorXmlName));
            }
        }
         

        /// <summary>
        /// Maps one style name to a FontStyle. Any other text, including "Italic" or combined
        /// names, gives Regular, which is why GetFont adds italic separately.
        /// </summary>
        public static FontStyle GetFontStyle(string fs) {
                    FontStyle fontstyle=FontStyle.Regular;
                    switch (fs)
                    {
                        case "Regular":
                            fontstyle = FontStyle.Regular;
                            break;
                        case "Bold":
                            fontstyle = FontStyle.Bold;
                            break;
                        case "Underline":
                            fontstyle = FontStyle.Underline;
                            break;
                        case "Strikeout"://表示水平贯穿文本
                            fontstyle = FontStyle.Strikeout;
                            break;
                    }
                    return fontstyle;
         }

        public static Main frmMain { get; set; }
        public static Seting frmSeting { get; set; }
        /// <summary>
        /// Each call builds a new configDB and reads the record again. Its setingfile names the
        /// settings XML file.
        /// </summary>
        public static  yhconfigModel GetconfigModel()
        {
            configDB db = new configDB();
            return db.GetModel();
        }
        /// <summary>
        /// 加载配置文件
        /// </summary>
        /// <param name="xmlName"></param>
        /// <param name="isNew"></param>
        /// <returns></returns>
        public static XmlDocument LoadXMLSeting(string xmlName,bool isNew=false)
        {
            // The single | evaluates both sides, which gives the same result here. isNew forces a
            // reload from disk and drops unsaved in-memory changes. If the file doesn't exist,
            // null is returned and the cached document is left as it was.
            if (_XmlDocument == null|isNew)
            {
                string path = basePath + "Seting\\" + xmlName;
                if (!File.Exists(path))
                {
                    return null;
                }
                _XmlDocument = new XmlDocument();
                _XmlDocument.Load(path);
            }
            return _XmlDocument;
        }
        public static XmlNode GetXmlNodeBase()
        {
            return xml.DocumentElement;
           
        }

         /// <summary>
        /// xml  版式重置
        /// </summary> 
        /// <param name="path"></param>
        public static void LayoutXmlInit(string path)
        {
            // Only the cached document changes, so a caller must call SaveXml to keep the result.
            // All six attributes must already exist, otherwise Attributes[...] is null and the
            // assignment throws.
            XmlNode node = GetXmlNodeBase().SelectSingleNode(path);
                node.Attributes["XOffset"].Value = "0";
                node.Attributes["YOffset"].Value = "0";
                node.Attributes["SpaceTop"].Value = "0";
                node.Attributes["SpaceBottom"].Value = "0";
                node.Attributes["SpaceLeft"].Value = "0";
                node.Attributes["SpaceRight"].Value = "0";
        }

        public static int GetLastValue(string val1,string val2)
        {
            // Adds two integer strings, so ("3", "4") gives 7. Non-numeric text throws
            // FormatException.
            return int.Parse(val1) + int.Parse(val2);
        }
         /// <summary>
        /// 通过路径返回 节点
        /// </summary> 
        /// <param name="path"></param>
        /// <returns></returns>
        public static XmlNode GetXmlNodeByPath(string path)
        {
            // Paths that start with "/" are resolved from the document root. Null is returned when
            // nothing matches, and most callers below then throw on it.
            return GetXmlNodeBase().SelectSingleNode(path);
        }
        /// <summary>
        /// 通过路径返回节点
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static XmlNodeList GetXmlNodes(string path)
        {
            return GetXmlNodeBase().SelectNodes(path);
        }

        #region 读取属性
        /// <summary>
        /// 获取属性
        /// </summary>
        /// <param name="attrName"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        public static string GetAttrValue(string attrName,XmlNode node)
        {

            // Throws when the attribute doesn't exist, since the indexer returns null.
            return node.Attributes[attrName].Value;
            
        }
        #endregion

        #region 读取内容
        /// <summary>
        /// 获取内容
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public static string GetNodeValue(XmlNode node)
        {
            return node.InnerText;
        }
        #endregion

        #region 读取属性
        /// <summary>
        /// 获取属性
        /// </summary> 
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetAttrValue(string nodeName, string attrName)
        {
            XmlNode node = GetXmlNodeByPath(nodeName);
            return  GetAttrValue( attrName, node);
        }
        #endregion

        #region  获取属性节点的值
        public static string GetAttributeValue(string xpath, string attributeName)
        {
            XmlNode node = GetXmlNodeByPath(xpath);
            XmlElement e=(XmlElement)node;
            // Unlike GetAttrValue, GetAttribute returns "" for an absent attribute. A null node or
            // a non-element node still throws.
            return e.GetAttribute(attributeName);
        }
        #endregion

        #region 设置属性值
        public static void SetAttributeValue(string xmlName,string xpath,string attributeName,string attributeVal)
        {
            // SetAttribute creates the attribute if it doesn't exist, and then the whole document
            // is saved.
            XmlNode node = GetXmlNodeByPath(xpath);
            XmlElement e = (XmlElement)node;
            //修改该属性值
            e.SetAttribute(attributeName, attributeVal);
            SaveXml(xmlName);
        }
        #endregion

        #region 保存属性
        /// <summary>
        ///  保存属性
        /// </summary>
        /// <param name="xmlName"></param>
        /// <param name="path"></param>
        /// <param name="attr"></param>
        /// <param name="value"></param>
        public static void SaveXmlAttr(string xmlName,string path,string attr,string value)
        {
            XmlNode node = GetXmlNodeByPath(path);
            // The attribute must already exist here, whereas SaveXmlAttr2 below also creates it.
            node.Attributes[attr].Value = value;
            SaveXml(xmlName);
        }

        public static void SaveXmlAttr2(string xmlName, string path, string attr, string value)
        {
            XmlNode node = GetXmlNodeByPath(path);
            if (node.Attributes[attr] == null)
            {
                XmlElement e = (XmlElement)node;
                e.SetAttribute(attr, value);
            }
            else
            {
                node.Attributes[attr].Value = value;
            }

            SaveXml(xmlName);
        }
        #endregion

        #region 修改节点
        public static void SaveXmlNodeInnerText(string xmlName,string path, string value)
        {
            XmlNode node = GetXmlNodeByPath(path);
            // Setting InnerText replaces all child nodes of the target with one text node.
            node.InnerText = value;
            SaveXml(xmlName);
        }
        #endregion

        #region 保存
        public static void SaveXml(string xmlName)
        {
            // Writes the whole cached document to the named file, which may differ from the file
            // it was loaded from.
            xml.Save(basePath + "Seting\\" + xmlName);
        }
        #endregion

        public static void RemoveXml(string xmlName,XmlNode nodeNew,XmlNode nodeOld)
        {
            // RemoveAll clears both the children and the attributes of nodeNew before saving.
            nodeNew.RemoveAll();
            SaveXml(xmlName);
        }

          /// <summary>
        /// 保存奖项列表
        /// </summary>
        /// <param name="xmlName"></param>
        /// <param name="node"></param>
        /// <param name="dt"></param>
        public static void SaveXmlListLuckyItem(string xmlName, XmlNode node, DataTable dt)
        {
            // Rows are appended after the node's existing content, which is kept. Each row needs
            // the columns LuckyTitle, LuckyCount, LuckyShowCount, LuckyColumnCount and
            // IsShowScroll. Rewriting InnerXml re-parses the whole content for every row.
            foreach (DataRow dr in dt.Rows)
            {
                // The cell values are escaped, so a round name with & or < stays text.
                node.InnerXml = node.InnerXml + "<LuckyItem><LuckyTitle>"+SecurityElement.Escape(dr["LuckyTitle"].ToString())+"</LuckyTitle><LuckyCount>"
                    + SecurityElement.Escape(dr["LuckyCount"].ToString()) + "</LuckyCount>"
                    + "<LuckyShowCount>" + SecurityElement.Escape(dr["LuckyShowCount"].ToString()) + "</LuckyShowCount>"
                    + "<LuckyColumnCount>" + SecurityElement.Escape(dr["LuckyColumnCount"].ToString())+ "</LuckyColumnCount>"
                    + "<IsShowScroll>" + SecurityElement.Escape(dr["IsShowScroll"].ToString()) + "</IsShowScroll></LuckyItem>\r\n";
            }
            SaveXml(xmlName);
        }

        /// <summary>
        /// The columns are T's public instance properties plus an int column isEdit, which is set
        /// to 0 on each row. Every node needs a child element for every property, or
        /// SelectSingleNode returns null and the read throws. Only string and int columns are
        /// filled, and the others stay DBNull. Example: &lt;LuckyCount&gt; &lt;/LuckyCount&gt;
        /// gives 0, and &lt;LuckyCount&gt;5&lt;/LuckyCount&gt; gives 5.
        /// </summary>
        public static DataTable XmlTodt<T>(XmlNodeList xnl)
        {
            DataTable dt = new DataTable();
            Type type = typeof(T);
            System.Reflection.PropertyInfo[] properties = type.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            //添加列名
            foreach (System.Reflection.PropertyInfo p in properties)
            {
                dt.Columns.Add(p.Name, p.PropertyType);
            }
            dt.Columns.Add("isEdit", typeof(int));
            if (xnl != null)
            {
                foreach (XmlNode d in xnl)
                {
                    //添加行
                    DataRow dr = dt.NewRow();
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if(dc.ColumnName== "isEdit")
                        {
                            dr[dc.ColumnName] = 0;
                            continue;
                        }
                        string val = d.SelectSingleNode(dc.ColumnName).InnerText;
                        if(dc.DataType== typeof(string))
                        {
                            dr[dc.ColumnName] = val;
                        }
                        else if (dc.DataType == typeof(int))
                        {
                            if (string.IsNullOrWhiteSpace(val))
                            {
                                dr[dc.ColumnName] = 0;
                            }
                            else
                            dr[dc.ColumnName] = int.Parse(val);
                        }
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }


        public static DataTable XmlTodt<T>(XmlNodeList xnl,string LuckyTitle)
        {
            // A blank title returns every node through the overload above, including its isEdit
            // column. A given title returns a table without isEdit.
            if (string.IsNullOrWhiteSpace(LuckyTitle))
            {
                return XmlTodt<T>(xnl);
            }
            else
            {
                DataTable dt = new DataTable();
                Type type = typeof(T);
                System.Reflection.PropertyInfo[] properties = type.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                //添加列名
                foreach (System.Reflection.PropertyInfo p in properties)
                {
                    dt.Columns.Add(p.Name, p.PropertyType);
                }
                if (xnl != null)
                {
                    foreach (XmlNode d in xnl)
                    {
                        string title = d.SelectSingleNode("LuckyTitle").InnerText;
                        // The title must match exactly. The break below keeps only the first
                        // match, so the table has at most one row, and none if no title matches.
                        if (title != LuckyTitle) continue;
                        //添加行
                        DataRow dr = dt.NewRow();
                        foreach (DataColumn dc in dt.Columns)
                        {
                            string val = d.SelectSingleNode(dc.ColumnName).InnerText;
                            if (dc.DataType == typeof(string))
                            {
                                dr[dc.ColumnName] = val;
                            }
                            else if (dc.DataType == typeof(int))
                            {
                                if (string.IsNullOrWhiteSpace(val))
                                {
                                    dr[dc.ColumnName] = 0;
                                }
                                else
                                    dr[dc.ColumnName] = int.Parse(val);
                            }
                        }
                        dt.Rows.Add(dr);
                        break;
                    }
                }
                return dt;
            }
        }
        /// <summary>
        /// 获取表格列头中的数据来源信息
        /// </summary>
        /// <param name="xmlColumnHeaderNode"></param>
        /// <param name="tableSet"></param>
        public static void GetColumnHeaderDataFrom(XmlNode xmlColumnHeaderNode, TableSet tableSet)
        {
            // tableSet.Index and tableSet.DataFrom are always rewritten. DataFromFirst is set only
            // when the first shown data column names Name or House.
            List<string> DataFrom = new List<string>();
            tableSet.Index = false;
            //检查数据来源，{Index} 列单独标记
            XmlNodeList xmlNodes = xmlColumnHeaderNode.ChildNodes;
            if (xmlNodes != null && xmlNodes.Count > 0)
            {
                bool IsDataFromFirst=false;
                foreach (XmlNode xmlNode in xmlNodes)
                {
                    //只查显示的列节点
                    if(xmlNode.Name.Contains("col")&& xmlNode.Attributes["IsShow"].Value=="1")  
                    {
                        string xmlNodeDataFrom = xmlNode.Attributes["DataFrom"].Value;
                        if(xmlNodeDataFrom== "{Index}")
                        {
                            // The {Index} column only sets this flag and is not added to DataFrom.
                            tableSet.Index = true;
                        }
                        else
                        {
                            if (!IsDataFromFirst)
                            {
                                IsDataFromFirst = true;
                                if (xmlNodeDataFrom.Contains("{Name:"))
                                {
                                    tableSet.DataFromFirst = "Name";
                                }
                                else if (xmlNodeDataFrom.Contains("{House:"))
                                {
                                    tableSet.DataFromFirst = "House";
                                }
                            }
                            // The braces are trimmed, so "{Name:x}" is stored as "Name:x". The
                            // list keeps the order of the shown columns.
                            DataFrom.Add(xmlNodeDataFrom.TrimStart('{').TrimEnd('}'));
                        }

                    }
                }
                
            }
            tableSet.DataFrom = DataFrom;
        }

        /// <summary>
        /// 在指定节点前 插入节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="refChild"></param>
        /// <param name="newChild"></param>
        public static bool InsertBefore(string xmlName, XmlNode node, XmlNode refChild, XmlNode newChild)
        {
            // Any failure, whether from the insert or from saving, gives false. If only the save
            // fails, the node stays inserted in memory. A null refChild appends newChild at the
            // end.
            bool saved = true;
            try
            {
                node.InsertBefore(newChild, refChild);
                SaveXml(xmlName);
            }
            catch
            {
                saved = false;
            }
            return saved;
        }

        public static void AppendChild(string xmlName, XmlNode node,XmlNode newChild)
        {
            // Unlike InsertBefore, failures here propagate to the caller.
            node.AppendChild(newChild);
            SaveXml(xmlName);
        }


        public static XmlNode CreateLuckyItemXmlNode(DataTable dt)
        {
            XmlNode xmlNode = null;
            // Only the first row is used, and an empty table gives null. The nodes are created by
            // the cached document so they can be inserted into it, but they stay detached until
            // InsertBefore or AppendChild adds them.
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                xmlNode = xml.CreateNode(XmlNodeType.Element, "LuckyItem", "");
                XmlNode LuckyTitle = xml.CreateNode(XmlNodeType.Element, "LuckyTitle", "");
                // InnerText escapes markup characters, so a title containing & or < stays text.
                LuckyTitle.InnerText = dr["LuckyTitle"].ToString();
                xmlNode.AppendChild(LuckyTitle);
                XmlNode LuckyCount = xml.CreateNode(XmlNodeType.Element, "LuckyCount", "");
                LuckyCount.InnerText = dr["LuckyCount"].ToString();
                xmlNode.AppendChild(LuckyCount);
                XmlNode LuckyShowCount = xml.CreateNode(XmlNodeType.Element, "LuckyShowCount", "");
                LuckyShowCount.InnerText = dr["LuckyShowCount"].ToString();
                xmlNode.AppendChild(LuckyShowCount);
                XmlNode LuckyColumnCount = xml.CreateNode(XmlNodeType.Element, "LuckyColumnCount", "");
                LuckyColumnCount.InnerText = dr["LuckyColumnCount"].ToString();
                xmlNode.AppendChild(LuckyColumnCount);

                XmlNode IsShowScroll = xml.CreateNode(XmlNodeType.Element, "IsShowScroll", "");
                IsShowScroll.InnerText = dr["IsShowScroll"].ToString();
                xmlNode.AppendChild(IsShowScroll);
            }
            return xmlNode;
        }


        /// <summary>
        /// 转换列表至xmlNode
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<XmlNode> CreateLuckyItemXmlNodes(DataTable dt)
        {
            List<XmlNode> list = new List<XmlNode>();
            // Builds one detached LuckyItem per row, in row order. An empty table gives an empty
            // list.
            foreach (DataRow dr in dt.Rows)
            {
                XmlNode xmlNode = xml.CreateNode(XmlNodeType.Element, "LuckyItem", "");
                XmlNode LuckyTitle = xml.CreateNode(XmlNodeType.Element, "LuckyTitle", "");
                LuckyTitle.InnerText = dr["LuckyTitle"].ToString();
                xmlNode.AppendChild(LuckyTitle);
                XmlNode LuckyCount = xml.CreateNode(XmlNodeType.Element, "LuckyCount", "");
                LuckyCount.InnerText = dr["LuckyCount"].ToString();
                xmlNode.AppendChild(LuckyCount);

                XmlNode LuckyShowCount = xml.CreateNode(XmlNodeType.Element, "LuckyShowCount", "");
                LuckyShowCount.InnerText = dr["LuckyShowCount"].ToString();
                xmlNode.AppendChild(LuckyShowCount);

                XmlNode LuckyColumnCount = xml.CreateNode(XmlNodeType.Element, "LuckyColumnCount", "");
                LuckyColumnCount.InnerText = dr["LuckyColumnCount"].ToString();
                xmlNode.AppendChild(LuckyColumnCount);

                XmlNode IsShowScroll = xml.CreateNode(XmlNodeType.Element, "IsShowScroll", "");
                IsShowScroll.InnerText = dr["IsShowScroll"].ToString();
                xmlNode.AppendChild(IsShowScroll);


                list.Add(xmlNode);
            }
            return list;
        }
        /// <summary>
        /// 创建xml节点
        /// </summary>
        /// <param name="nodeName"></param>
        /// <param name="innerText"></param>
        /// <returns></returns>
        public static XmlNode CreateXmlNode(string nodeName, string innerText)
        {
            // The element is created without a namespace and isn't attached to the document.
            XmlNode xmlNode = xml.CreateNode(XmlNodeType.Element, nodeName, "");
            xmlNode.InnerText = innerText;
            return  xmlNode;
        }

        public static void RemoveChild(string xmlName, string xpath,int index)
        {

            XmlNode node = GetXmlNodeByPath(xpath);
            // The index counts every child node, not just elements.
            XmlNode child = node.ChildNodes[index];
            node.RemoveChild(child);
            SaveXml(xmlName);
        }
        public static void RemoveChild(string xmlName, int index)
        {
            string xpath = "/Group/Lucky/LuckyItems";
          RemoveChild(xmlName,xpath,index);
        }
        public static void RemoveChild(string xmlName, string lunciTitle)
        {
            string xpath = "/Group/Lucky/LuckyItems";
            XmlNode node = GetXmlNodeByPath(xpath);
            // A copy of the list: removing a node from ChildNodes itself would end the loop.
            foreach (XmlNode child in node.ChildNodes.Cast<XmlNode>().ToList())
            {
                // A LuckyItem's first child is its LuckyTitle, so this compares titles. Every item
                // with that title is removed, and the file is saved even when none matched.
                if (child.FirstChild != null)
                {
                    if (child.FirstChild.InnerText == lunciTitle)
                    {
                        node.RemoveChild(child);
                    }
                }
            }
            SaveXml(xmlName);
        }

        public static XmlNode GetSoftwareInfo()
        {
             return GetXmlNodeByPath("/Group/SoftInfo");
        }

        public static string GetSoftwareName()
        {
            // Throws when SoftName doesn't exist.
            XmlNode node = GetXmlNodeByPath("/Group/SoftInfo/SoftName");
            return node.InnerText;
        }

        public static void SaveSoftwareName(string name)
        {

            // Saves to the file named in the configuration record, which is the same file the xml
            // property loads.
            SaveXmlNodeInnerText(GetconfigModel().setingfile, "/Group/SoftInfo/SoftName",name);

        }


        //判断是否连接网络
        public static  bool IsConnected()
        {
            int I = 0;
            return InternetGetConnectedState(out I, 0);
        }


    }
}
