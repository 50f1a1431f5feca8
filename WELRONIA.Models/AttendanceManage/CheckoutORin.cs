/*
 * Carries one check-in or check-out entry as display text. The constructor sets time, name,
 * staffno and depart to "", while remarks, Eumresult and result start as null and departid starts
 * at 0.
 */
namespace WELRONIA.Models.AttendanceManage
{
    /// <summary>
    /// 上下岗缓存实体类
    /// </summary>
    public class CheckoutORin
    {
        public CheckoutORin()
        {
            this.time = "";
            this.name = "";
            this.staffno = "";
            this.depart = "";

        }

        public string time { get; set; }

        public string name { get; set; }

        public string remarks { get; set; }

        public string staffno { get; set; }

        public string depart { get; set; }

        public int departid { get; set; }


        public string Eumresult { get; set; }


        public string result { get; set; }
    }
}
