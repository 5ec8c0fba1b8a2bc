/*
 * Turns the column picks in DataFrom into comma-separated field names for the person table and the
 * house table. An entry such as "Name:Col3" or "House:Col2" gives a 1-based position into
 * personnel or hose. Each list is built on its first call and cached in a private field, so later
 * changes to DataFrom do not change what is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace YaoHaoSysMainV2.Model
{
   public class TableSet
    {
        /// <summary>
        /// Each pick's Col number minus one indexes these arrays, so reordering them changes which
        /// field a pick maps to.
        /// </summary>
        public string[] personnel = new string[6] { "ID", "username", "cardid", "street","addtime", "isextract" };
        public string[] hose = new string[5] { "ID", "hoseAddr", "hoseArea", "addtime","isextract" };
        private string _PersonnelField = null;
        private string _HoseField = null;
        public string DataFromFirst { get; set; }= "Name";

        public bool Index { get; set; } = true;

        public List<string> DataFrom { get; set; } = new List<string>();

        public string GetPersonnel()
        {
            // A non-blank cached list is returned as is, without re-reading DataFrom.
            if (!string.IsNullOrWhiteSpace(_PersonnelField))
            {
                return _PersonnelField;
            }
            var temparr = DataFrom.Where(o => o.Contains("Name:"));
            foreach(var r in temparr)
            {
                // Example: "Name:Col3" splits to "Col3", TrimStart strips leading C, o and l
                // characters to leave "3", and 3 − 1 picks personnel[2], "cardid"; each pick is
                // added with a leading comma.
                _PersonnelField += "," + personnel[int.Parse(r.Split(':')[1].TrimStart('C', 'o', 'l')) - 1];
            }
            // Drops the first leading comma. At least one "Name:" entry is needed, since with none
            // the field is still null here.
            _PersonnelField = _PersonnelField.Substring(1);
            return _PersonnelField;
        }


        public string GetHose()
        {
            if (!string.IsNullOrWhiteSpace(_HoseField))
            {
                return _HoseField;
            }
            var temparr = DataFrom.Where(o => o.Contains("House:"));
            foreach (var r in temparr)
            {
                // Same mapping against hose, so "House:Col2" gives hose[1], "hoseAddr".
                _HoseField += "," + hose[int.Parse(r.Split(':')[1].TrimStart('C', 'o', 'l')) - 1];
            }
            _HoseField = _HoseField.Substring(1);
            return _HoseField;
        }


    }
}
