// SKELETON (settings dialogs): replaced by its own files by issue 6. Not a final file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace YaoHaoSysMainV2
{
    public class Seting : Form { public Seting() { Name = "Seting"; } }
    class SelectShowTurn : Form { }
    class TableDesign : Form { }
    class SoftwareInfo : Form { }
}
