// SKELETON (data management dialogs): replaced by its own files by issue 7. Not a final file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace YaoHaoSysMainV2
{
    class AddPerson : Form { }
    class AddHouse : Form { }
    class RemoveRepeat : Form
    {
        public int TableType { get; set; }
        public List<int> RowIndexs { get; set; }
        public DataTable DataSource { get; set; }
    }
}
