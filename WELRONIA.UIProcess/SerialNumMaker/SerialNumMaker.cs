/*
 * Builds a serial number from a command string of %-separated tokens: literal text, date and time
 * parts, the user name, and a zero-padded counter. Every date part comes from one DateTime.Now
 * read, so a single number cannot mix two moments. The counter is read from a store keyed by the
 * ST text, advanced, and written back with its day, month and year sub-counters. An ST token must
 * come before NO, because the ST text names the counter record.
 */
using WELRONIA.BLL;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Common;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.SysManager;
using System;

namespace WELRONIA.UIProcess.SerialNumMaker
{
    public class SerialNumMaker
    {
        public string SerialNumMakerFunction(string MakerCommand, SysUser sysUser)
        {
            string ret = null;
            ResultMessage retmsg = new ResultMessage();
            SerialNumMakerTable snmt = new SerialNumMakerTable();
            SerialNumMakerTable snmt_raw = new SerialNumMakerTable();
            // Square brackets are stripped anywhere in the command before splitting, so they may
            // wrap the whole command or single tokens.
            MakerCommand = MakerCommand.Replace("[", null);
            MakerCommand = MakerCommand.Replace("]", null);


            DateTime now = DateTime.Now;
            String dt_yyyy = now.ToString("yyyy");
            String dt_MM = now.ToString("MM");
            String dt_dd = now.ToString("dd");
            String dt_HH = now.ToString("HH");
            String dt_mm = now.ToString("mm");
            String dt_ss = now.ToString("ss");


            string dt_custo = null;
            string dt_ut = "UNKNOWED";
            long cc_counternum=0;
            string cc_counter=null;

            // Empty pieces between repeated '%' signs are dropped. Every remaining token needs at
            // least two characters, since its first two pick the case.
            String[] ss = MakerCommand.Split(new String[] { "%" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < ss.Length; i++)
            {
                String s = ss[i].Substring(0, 2);

                switch (s)
                {
                    case "ST":
                        // The text starts after the two-letter code and one separator character.
                        // For "ST_INV" this gives "INV", which is appended and becomes the counter
                        // key.
                        dt_custo = ss[i].Substring(3).ToUpper();
                        ret += dt_custo;
                        break;
                    case "YY":
                        ret += dt_yyyy;
                        break;
                    case "MM":
                        ret += dt_MM;
                        break;
                    case "DD":
                        ret += dt_dd;
                        break;
                    case "HH":
                        ret += dt_HH;
                        break;
                    case "mm":
                        ret += dt_mm;
                        break;
                    case "ss":
                        ret += dt_ss;
                        break;
                    case "UT":
                        // Any failure reading the user name, from a null user or a null Username,
                        // is rethrown as ArgumentNullException.
                        try
                        {
                            dt_ut = sysUser.Username.ToUpper();
                            ret += dt_ut;
                        }
                        catch
                        {
                            throw new ArgumentNullException("sysUser is null");
                        }
                        break;
                    case "NO":
                        // A counter token has the form NO&width&type, for example "NO&4&2": the
                        // width is 4 and the type is 2.
                        String[] nn = ss[i].Split(new String[] { "&" }, StringSplitOptions.RemoveEmptyEntries);
                        string max_num = nn[1];
                        string no_type = nn[2];
                        snmt_raw = ServiceLoader.Instance().SerialNumMakerTableService.FindInfoByTableName(dt_custo);
                        if (snmt_raw == null)
                        {
                            cc_counternum = 0;
                        }
                        else
                        {
                            switch (no_type)
                            {
                                case "1":
                                    // Type 1 is the yearly counter. It restarts from 0 when the
                                    // year stored in UpdateTime (yyyy-MM-dd) differs from now.
                                    cc_counternum = snmt_raw.UpdateTime.Split('-')[0] != dt_yyyy ? 0 : snmt_raw.YearCounter;
                                    break;
                                case "2":
                                    // Type 2 is the monthly counter. Only the month part of
                                    // UpdateTime is compared with now.
                                    cc_counternum = snmt_raw.UpdateTime.Split('-')[1] != dt_MM ? 0 : snmt_raw.MouthCounter;
                                    break;
                                case "3":
                                    // Type 3 is the running total and never restarts; any other
                                    // type leaves the counter at its previous value, 0 on the
                                    // first token.
                                    cc_counternum = snmt_raw.Counter;
                                    break;
                                default:
                                    break;
                            }
                        }

                        // The stored value must be below 10 to the power of width before it is
                        // incremented. For width 4 that limit is 10000.
                        if (cc_counternum >= Math.Pow(10, Convert.ToDouble(max_num)))
                        {
                            throw new Exception("real CounterNumBits is larger than the CounterNumBits you have seted");
                        }
                        else
                        {
                            cc_counternum++;
                        }

                        // With width 4 and a stored 41, the counter becomes 42 and is appended as
                        // "0042".
                        cc_counter = (cc_counternum).ToString().PadLeft(Convert.ToInt32(max_num), '0');
                        ret += cc_counter;
                        if (snmt_raw == null)
                        {
                            // The first use of a key creates its record with every counter at 1
                            // and today's date.
                            snmt.CounterTable = dt_custo;
                            snmt.Counter = 1;
                            snmt.DayCounter = 1;
                            snmt.MouthCounter = 1;
                            snmt.YearCounter = 1;
                            snmt.UpdateTime = DateTime.Now.ToString("yyyy-MM-dd");
                            ServiceLoader.Instance().SerialNumMakerTableService.Insert(snmt);
                        }
                        else
                        {
                            // On an existing record the total always advances. Each sub-counter
                            // restarts at 1 when its date part differs from the stored date, and
                            // otherwise advances by 1.
                            snmt.CounterTable = dt_custo;
                            snmt.Counter = snmt_raw.Counter + 1;
                            snmt.UpdateTime = DateTime.Now.ToString("yyyy-MM-dd");
                            snmt.DayCounter = snmt_raw.DayCounter;
                            snmt.MouthCounter = snmt_raw.MouthCounter;
                            snmt.YearCounter = snmt_raw.YearCounter;
                            // Both dates use the yyyy-MM-dd form, so indexes 0, 1 and 2 hold year,
                            // month and day.
                            String[] t1 = snmt_raw.UpdateTime.Split(new String[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                            String[] t2 = snmt.UpdateTime.Split(new String[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                            if (t1[2] != t2[2])
                            {
                                snmt.DayCounter = 1;
                            }
                            else
                            {
                                snmt.DayCounter += 1;
                            }
                            if (t1[1] != t2[1])
                            {
                                snmt.MouthCounter = 1;
                            }
                            else
                            {
                                snmt.MouthCounter += 1;
                            }
                            if (t1[0] != t2[0])
                            {
                                snmt.YearCounter = 1;
                            }
                            else
                            {
                                snmt.YearCounter += 1;
                            }
                            ServiceLoader.Instance().SerialNumMakerTableService.UpdateByTablename(snmt);
                        }
                        
                        
                        break;
                    default:
                        break;
                }


            }

            
            // The result starts as null and grows by concatenation, so a command with no
            // recognised tokens returns null.
            return ret;
        }
    }
}
