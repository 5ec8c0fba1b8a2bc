// SKELETON (results window dialogs): replaced by its own files by issue 8. Not a final file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace YaoHaoSysMainV2
{
    class AppendTurn : Form { }
    class GiveupTurn : Form { }
    class InvalidTurn : Form { }
    class SupplementForm : Form { }
}
