/*
 * Exercises the data paths behind the attendance screens against the services from ServiceLoader.
 * It covers shift details found by date, updated with a check-in token and deleted; attendance
 * records found by InsertTime with their employee's department; enrolled faces loaded by
 * department; when FrmModifyAttendanceRecord enables its submit button; and the XML spreadsheet
 * DataGridViewToExcel writes. Each test writes its own rows, keyed by a new employee number or by
 * a date eleven days ahead, and finds them again by that key or by the id Insert gave. The form
 * tests build real forms, show them, and read controls found by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using WELRONIA.BLL;
using WELRONIA.Common;
using WELRONIA.Models.AttendanceManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.AttendanceManage;
using Xunit;

namespace WELRONIA.Tests
{
    /// <summary>The attendance screens opened from FrmAttendanceManager: the paths AttendanceTests leaves out, and the EXCEL export.</summary>
    public class AttendanceScreenTests
    {
        private readonly ServiceLoader _services = ServiceLoader.Instance();
        /// <summary>
        /// Runs for each test class instance, and xUnit builds one per test, so every test logs in
        /// afresh. The user supplies the department and the employee used below.
        /// </summary>
        private readonly SysUser _user = ServiceLoader.Instance().SysUserService.Login("demo01", "demo01");
        /// <summary>
        /// Eleven days ahead, in the yyyy-MM-dd text form the services take; day twelve serves
        /// below as a day that must find nothing.
        /// </summary>
        private readonly string _date = DateTime.Today.AddDays(11).ToString("yyyy-MM-dd");

        /// <summary>As FrmAddShift's day list and FrmCheckInOut's check-in: the day's shifts by date, the state token written back, then 删除班次.</summary>
        [Fact]
        public void AShiftOfTheDayIsFoundByDateCheckedInAndDeleted()
        {
            // A T followed by the first nine hex digits of a new GUID, new on each run, so the
            // lookups by this number see only what this test wrote.
            string eno = "T" + Guid.NewGuid().ToString("N").Substring(0, 9);
            // Any usable shift will do; its work times are copied into the detail.
            var shift = _services.ShiftInfoService.FindAll(new ShiftInfo { State = "USABLE", VirtualNow = DateTime.Now })[0];
            Assert.True(_services.ShiftDetailsInfoService.Insert(new ShiftDetailsInfo { EmployeeNo = eno, ShiftInfoId = shift.ShiftInfoId, Date = _date, StartWorkTime = shift.StartWorkTime, EndWorkTime = shift.EndWorkTime }).IsOk);
            // Queries the store on each call, so later asserts see what Update and Delete left,
            // not the object already in hand.
            Func<IList<ShiftDetailsInfo>> ofTheDay = () => _services.ShiftDetailsInfoService.FindAll(new ShiftDetailsInfo { EmployeeNo = eno, Date = _date });

            // Exactly one detail for that employee and day, with VirtualShiftInfo filled from its
            // shift.
            var found = Assert.Single(ofTheDay());
            Assert.Equal(shift.Name, found.VirtualShiftInfo.Name);
            // The following day finds nothing, so the Date filter does not reach back to earlier
            // days.
            Assert.Empty(_services.ShiftDetailsInfoService.FindAll(new ShiftDetailsInfo { EmployeeNo = eno, Date = DateTime.Today.AddDays(12).ToString("yyyy-MM-dd") }));

            // Appends the check-in token as FrmCheckInOut does. The assert below shows the stored
            // state was empty or null, because C# joins null as empty, so the result is the bare
            // token.
            found.State = found.State + "%checkined";
            _services.ShiftDetailsInfoService.Update(found);
            Assert.Equal("%checkined", Assert.Single(ofTheDay()).State);

            // Delete by id reports IsOk, and the same date lookup then comes back empty.
            Assert.True(_services.ShiftDetailsInfoService.Delete(found.ShiftDetailsInfoId).IsOk);
            Assert.Empty(ofTheDay());
        }

        /// <summary>As FrmCurrentAttendance: the day's records by InsertTime, each with its employee's department; the store's active staff.</summary>
        [Fact]
        public void TheDaysRecordsComeWithTheEmployeesDepartment()
        {
            // A record of the logged-in user's own employee, dated to the test day through
            // InsertTime; CheckInTime is now and takes no part in the lookup.
            var record = new AttendanceHistory { CheckInDeptId = _user.Department, CheckInTime = DateTime.Now, EmployeeNo = _user.VirtualEmployee.ENo, State = "NORMAL", InsertTime = _date, ShiftName = "早班" };
            Assert.True(_services.AttendanceHistoryService.Insert(record).IsOk);

            // Other rows may share the date, so the test picks its own by the id Insert wrote back
            // into the record.
            var found = _services.AttendanceHistoryService.FindAll(new AttendanceHistory { InsertTime = _date }).Single(h => h.AttendanceHistoryId == record.AttendanceHistoryId);
            Assert.Equal(_user.Department, found.VirtualEmployee.DeptId);
            // A different InsertTime leaves the record out.
            Assert.DoesNotContain(_services.AttendanceHistoryService.FindAll(new AttendanceHistory { InsertTime = DateTime.Today.AddDays(12).ToString("yyyy-MM-dd") }), h => h.AttendanceHistoryId == record.AttendanceHistoryId);
            // The store's staff filtered by Sstate "0" include the logged-in employee.
            Assert.Contains(_services.EmployeeService.FindAll(new Employee { DeptId = _user.Department, Sstate = "0" }), e => e.ENo == _user.VirtualEmployee.ENo);
        }

        /// <summary>As FrmCheckInOut: a saved face (保存该脸) is loaded with the store's faces, its remark holding "name%store".</summary>
        [Fact]
        public void AnEnrolledFaceIsLoadedWithItsStore()
        {
            string eno = "T" + Guid.NewGuid().ToString("N").Substring(0, 9);
            // The three bytes are only checked to come back unchanged; the remark joins name and
            // store with '%'.
            var face = new EmployeeBasicData { EmployeeNo = eno, FacePic = new byte[] { 1, 2, 3 }, DeptId = _user.Department, InsertTime = DateTime.Now, Remark = "人脸%一号店" };
            // This Insert answers with the new row's Id, positive on success, rather than an IsOk
            // flag.
            Assert.True(_services.EmployeeBasicDataService.Insert(face).Id > 0);

            // Loads every face of the department and picks this employee's by number.
            var loaded = _services.EmployeeBasicDataService.SelectEmployeeBasicDataByDepartID(_user.Department).Single(f => f.EmployeeNo == eno);
            Assert.Equal(new byte[] { 1, 2, 3 }, loaded.FacePic);
            // Split('%') puts the name at index 0 and the store at index 1.
            Assert.Equal("一号店", loaded.Remark.Split('%')[1]);
        }

        /// <summary>FrmModifyAttendanceRecord: only past records may be changed, and only an unchecked one to 请假.</summary>
        [Fact]
        public void OnlyPastRecordsAreCorrectedAndOnlyUncheckedOnesToLeave()
        {
            // The enumerations go into MyContext before any form is built, so each form sees them
            // when it opens.
            MyContext.SystemEnumerations = _services.EnumerationService.FindAll(new Enumeration());
            // Yesterday's date makes the record past; its LATE state is a checked one, which the
            // LEAVE case below depends on.
            var past = new AttendanceHistory { InsertTime = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), State = "LATE" };

            // Past and LATE: NORMAL enables submit, LEAVE does not; once the state is NOTCHECK,
            // LEAVE is allowed.
            Assert.True(SubmitEnabled(past, "NORMAL"));
            Assert.False(SubmitEnabled(past, "LEAVE"));
            past.State = "NOTCHECK";
            Assert.True(SubmitEnabled(past, "LEAVE"));
            // A record dated tomorrow keeps submit disabled even for NORMAL, so the date alone
            // decides it.
            Assert.False(SubmitEnabled(new AttendanceHistory { InsertTime = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"), State = "NOTCHECK" }, "NORMAL"));
        }

        /// <summary>
        /// Opens the form on the record, chooses the target by its value in combox_state, and
        /// reports whether button_Submit is enabled. Show raises the form's Load first, and the
        /// using block disposes the form.
        /// </summary>
        private static bool SubmitEnabled(AttendanceHistory record, string state)
        {
            using (var form = new FrmModifyAttendanceRecord(record))
            {
                form.Show();
                ((ComboBox)form.Controls.Find("combox_state", true)[0]).SelectedValue = state;
                return form.Controls.Find("button_Submit", true)[0].Enabled;
            }
        }

        /// <summary>The 导出EXCEL file: the header line, the shown columns and rows, the footer line; the shift export splits its rows at '%'.</summary>
        [Fact]
        public void TheExportHoldsHeaderRowsAndFooter()
        {
            // A grid built in code with a hidden Id column, to check that only visible columns
            // reach the file.
            var grid = new DataGridView();
            grid.Columns.Add("Id", "Id");
            grid.Columns.Add("EName", "员工姓名");
            grid.Columns.Add("State", "状态");
            grid.Columns["Id"].Visible = false;
            grid.Rows.Add("7", "演示用户", "迟到");
            // GetTempFileName creates an empty file whose path the export is handed.
            string path = Path.GetTempFileName();
            // AskFileName takes the place of the save dialog: it answers the temp path only for
            // the title 考勤报表, and null for any other.
            var export = new DataGridViewToExcel { AskFileName = name => name == "考勤报表" ? path : null };

            // Expected rows: the header list joined as one row, the visible column headers, the
            // data row, then the footer list; the hidden Id column and its 7 are absent.
            export.DataGridViewToExcelfun(grid, "考勤报表", new List<string> { "演示用户", "E0001" }, new List<string> { "迟到次数：1次" });
            Assert.Equal(new[] { "演示用户|E0001", "员工姓名|状态", "演示用户|迟到", "迟到次数：1次" }, Rows(path));

            // Each string becomes a row whose cells are split at '%'; the same title yields the
            // same path, and only these two rows are read back.
            export.ShiftInfoToExcel(new List<string> { "【上班日期】%【班次名称】", "2014年03月01日%早班" }, "考勤报表");
            Assert.Equal(new[] { "【上班日期】|【班次名称】", "2014年03月01日|早班" }, Rows(path));
        }

        /// <summary>
        /// Parses the file as SpreadsheetML and joins each Row's Data values with '|', so a row
        /// with cells A and B reads "A|B".
        /// </summary>
        private static string[] Rows(string path)
        {
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            return XDocument.Load(path).Descendants(ss + "Row").Select(r => string.Join("|", r.Descendants(ss + "Data").Select(d => d.Value))).ToArray();
        }
    }
}
