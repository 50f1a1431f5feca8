/*
 * Checks the services behind scheduling and record correction. A shift detail is found by employee
 * and date range, carrying its shift's name and late minutes. A group schedule replaces an earlier
 * one for the same day. InsertModification changes a record, writes its log row and sets the shift
 * detail's state in one call, or creates the record when none exists. The tests write on a date
 * seven days ahead with new employee numbers, and Records narrows history lookups to one shift
 * detail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRONIA.BLL;
using WELRONIA.Models.AttendanceManage;
using WELRONIA.Models.SysManager;
using Xunit;

namespace WELRONIA.Tests
{
    public class AttendanceTests
    {
        private readonly ServiceLoader _services = ServiceLoader.Instance();
        /// <summary>
        /// Seven days ahead, in the yyyy-MM-dd text form the services take, and the same date for
        /// every row a test writes.
        /// </summary>
        private readonly string _date = DateTime.Today.AddDays(7).ToString("yyyy-MM-dd");

        /// <summary>
        /// Shifts in state USABLE at the given moment; VirtualNow matters, as the 2013 query in the
        /// first test shows.
        /// </summary>
        private IList<ShiftInfo> UsableShifts() =>
            _services.ShiftInfoService.FindAll(new ShiftInfo { State = "USABLE", VirtualNow = DateTime.Now });

        /// <summary>
        /// A T followed by nine hex digits of a new GUID: ten characters, different on each call.
        /// </summary>
        private static string NewENo() => "T" + Guid.NewGuid().ToString("N").Substring(0, 9);

        /// <summary>
        /// Inserts a detail on _date with the shift's work times and an empty remark, asserts
        /// success and returns it. Callers then use its ShiftDetailsInfoId, which Insert writes
        /// back.
        /// </summary>
        private ShiftDetailsInfo AddShift(string eno, ShiftInfo shift)
        {
            var detail = new ShiftDetailsInfo { EmployeeNo = eno, ShiftInfoId = shift.ShiftInfoId, Date = _date, StartWorkTime = shift.StartWorkTime, EndWorkTime = shift.EndWorkTime, Remark = "" };
            Assert.True(_services.ShiftDetailsInfoService.Insert(detail).IsOk);
            return detail;
        }

        /// <summary>
        /// The employee's details whose date falls from `from` through `to`, both bounds passed as
        /// text.
        /// </summary>
        private IList<ShiftDetailsInfo> Shifts(string eno, string from, string to) =>
            _services.ShiftDetailsInfoService.FindAll(new ShiftDetailsInfo { EmployeeNo = eno, VirtualStartSearchTime = from, VirtualEndSearchTime = to });

        [Fact]
        public void AShiftAddedForOneEmployeeIsFoundInItsRangeWithTheShiftsLimits()
        {
            // Relies on a usable shift named 早班 in the seeded data; First throws if there is none.
            var shift = UsableShifts().First(s => s.Name == "早班");
            string eno = NewENo();
            AddShift(eno, shift);

            var found = Assert.Single(Shifts(eno, _date, _date));
            // VirutalName, spelled as in the model, and VirtualLateMinutes are taken from the
            // joined shift.
            Assert.Equal("早班", found.VirutalName);
            Assert.Equal(shift.LateMinutes, found.VirtualLateMinutes);
            // A range starting the next day misses the detail.
            Assert.Empty(Shifts(eno, DateTime.Today.AddDays(8).ToString("yyyy-MM-dd"), DateTime.Today.AddDays(9).ToString("yyyy-MM-dd")));
            // Asked as of 2013-01-01, the usable list lacks 早班, so VirtualNow filters shifts by
            // the time they are valid.
            Assert.DoesNotContain(_services.ShiftInfoService.FindAll(new ShiftInfo { State = "USABLE", VirtualNow = new DateTime(2013, 1, 1) }), s => s.Name == "早班");
        }

        [Fact]
        public void AGroupScheduleReplacesTheDayOfEveryEmployee()
        {
            // Two new employees with hand-set Id and ENo; Shifts finds them by ENo.
            var employees = new List<Employee> { new Employee { Id = 1, ENo = NewENo() }, new Employee { Id = 2, ENo = NewENo() } };
            var set = new ShiftSet { employeeList = employees, shiftInfoList = UsableShifts().Take(2).ToList(), dateStr = _date };
            // The first run schedules two shifts for each employee on _date; the second, with one
            // shift, must leave a single detail each, so InsertForGroup replaces the day's details
            // rather than adding to them.
            Assert.True(_services.ShiftDetailsInfoService.InsertForGroup(set).IsOk);
            set.shiftInfoList = set.shiftInfoList.Take(1).ToList();
            Assert.True(_services.ShiftDetailsInfoService.InsertForGroup(set).IsOk);

            foreach (var employee in employees)
                Assert.Equal(set.shiftInfoList[0].ShiftInfoId, Assert.Single(Shifts(employee.ENo, _date, _date)).ShiftInfoId);
        }

        /// <summary>As FrmModifyAttendanceRecord: a late check-in set to normal; the record, its log and the shift's state token change together.</summary>
        [Fact]
        public void ACheckedRecordIsCorrectedTogetherWithItsLogAndShift()
        {
            // Uses demo01's own employee so the joined names resolve to the seeded 演示用户 and 一号店
            // expected below.
            var user = _services.SysUserService.Login("demo01", "demo01");
            var shift = UsableShifts()[0];
            var detail = AddShift(user.VirtualEmployee.ENo, shift);
            // The detail starts as checked in late, the state the correction replaces.
            detail.State = "CheckInedLate";
            _services.ShiftDetailsInfoService.Update(detail);
            Assert.True(_services.AttendanceHistoryService.Insert(new AttendanceHistory
            {
                CheckInDeptId = user.Department, CheckInTime = DateTime.Now, EmployeeNo = user.VirtualEmployee.ENo, State = "LATE",
                InsertTime = _date, ShiftDetailsInfoId = detail.ShiftDetailsInfoId, ShiftName = shift.Name, IsModified = "Modified_No"
            }).IsOk);
            // Only the record tied to this detail; other records of the same employee and day are
            // filtered out by ShiftDetailsInfoId.
            var record = Records(user.VirtualEmployee.ENo, detail).Single();
            Assert.Equal(("迟到", "演示用户", "一号店"), (record.VirtualStateName, record.VirtualEmployeeName, record.VirtualDepName));

            // Reads the detail back and gives it the state token the correction writes.
            var shiftDetail = _services.ShiftDetailsInfoService.FindById(detail.ShiftDetailsInfoId);
            shiftDetail.State = "checkined";
            var modification = new AttendanceHistoryModification { OperatorNo = user.VirtualEmployee.ENo, AttendanceHistoryId = record.AttendanceHistoryId, Time = DateTime.Now, OriginalState = record.State, ModificationDetail = "修改成状态：正常" };
            record.State = "NORMAL";
            record.IsModified = "Modified_Yes";
            // ModifyType update writes record, log row and detail in one call; the three asserts
            // below read each one back.
            Assert.True(_services.AttendanceHistoryModificationService.InsertModification(new ModificationSet { historyModification = modification, attendanceHistory = record, shiftDetailInfo = shiftDetail, ModifyType = "update" }).IsOk);

            Assert.Equal("正常", Records(user.VirtualEmployee.ENo, detail).Single().VirtualStateName);
            Assert.Equal("checkined", _services.ShiftDetailsInfoService.FindById(detail.ShiftDetailsInfoId).State);
            // Exactly one log row for the record, holding its earlier LATE.
            Assert.Equal("LATE", Assert.Single(_services.AttendanceHistoryModificationService.FindAll(new AttendanceHistoryModification { AttendanceHistoryId = record.AttendanceHistoryId })).OriginalState);
        }

        /// <summary>A shift never checked has no record yet (FrmAttendanceHistory shows a NOTCHECK stand-in); the correction creates it.</summary>
        [Fact]
        public void ACorrectionOfAnUncheckedShiftCreatesTheRecord()
        {
            string eno = NewENo();
            var detail = AddShift(eno, UsableShifts()[0]);
            // A new record without an id, tied to the detail; the log gives NOTCHECK as the
            // original state.
            var record = new AttendanceHistory { InsertTime = _date, ShiftName = "早班", State = "LEAVE", ShiftDetailsInfoId = detail.ShiftDetailsInfoId, EmployeeNo = eno, IsModified = "Modified_Yes" };
            var modification = new AttendanceHistoryModification { OperatorNo = "E0001", Time = DateTime.Now, OriginalState = "NOTCHECK", ModificationDetail = "修改成状态：请假" };
            detail.State = "CheckedLeave";
            // ModifyType insert makes the service create the record instead of updating one.
            Assert.True(_services.AttendanceHistoryModificationService.InsertModification(new ModificationSet { historyModification = modification, attendanceHistory = record, shiftDetailInfo = detail, ModifyType = "insert" }).IsOk);

            var created = Records(eno, detail).Single();
            Assert.Equal("请假", created.VirtualStateName);
            // The created record's id is written into the passed log object, so the log points at
            // the new row.
            Assert.Equal(created.AttendanceHistoryId, modification.AttendanceHistoryId);
        }

        /// <summary>
        /// History of one employee on _date only, narrowed to a single shift detail.
        /// </summary>
        private IEnumerable<AttendanceHistory> Records(string eno, ShiftDetailsInfo detail) =>
            _services.AttendanceHistoryService.FindAll(new AttendanceHistory { EmployeeNo = eno, VirtualStartSearchTime = _date, VirtualEndSearchTime = _date })
                .Where(h => h.ShiftDetailsInfoId == detail.ShiftDetailsInfoId);
    }
}
