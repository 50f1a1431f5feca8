/*
 * Plain untracked holder for one staff entry: name, an assignation flag, a rate and a work type.
 */
using System;

namespace WELRONIA.Models.CashManage
{
    public class CashStaff
    {
        public string name { get; set; }
        public bool assignation { get; set; }
        public Single rate { get; set; }
        public String worktype { get; set; }//type
    }
}
