/*
 * Integration tests run the business services obtained from ServiceLoader.Instance() against data
 * they expect to exist: project P001, package C001 and the demo01 login. Project, package,
 * free-card and appointment tests insert rows, then read them back through other services to check
 * the joined "Virtual" fields. The Frmdetails tests build the form directly and use reflection to
 * reach its private fields and click handlers. Appointment tests each use a different future day,
 * so their queries by date don't see each other's rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.BLL;
using WELRONIA.Common;
using WELRONIA.Models.AppointmentManager;
using WELRONIA.Models.FreeCardManage;
using WELRONIA.Models.NotMemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.UI.AppointmentManager;
using Xunit;

namespace WELRONIA.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// xUnit builds a new test object for each test, so this field is read from
        /// ServiceLoader.Instance() once per test.
        /// </summary>
        private readonly ServiceLoader _services = ServiceLoader.Instance();

        [Fact]
        public void ProjectsAreFoundByTypeWithTypeNameCommissionsAndPaging()
        {
            // Every project of type FACIAL is expected to carry the type's display name and, at
            // least for the first row, default commissions.
            var facial = _services.ProjectInfoService.FindAll(new ProjectInfo { ProjectTypeKey = "FACIAL" });

            Assert.Contains(facial, p => p.ProjectCode == "P001");
            Assert.All(facial, p => Assert.Equal("面部护理", p.VirtualProjecTypeName));
            Assert.NotEmpty(facial[0].VirtualDefaultCommissions);
            // Asking for records 2 through 2 must return only the second row of the unpaged list,
            // so the indexes are 1-based and inclusive. Both queries must also return rows in the
            // same order, and at least two FACIAL projects must exist.
            var page = _services.ProjectInfoService.FindAll(new ProjectInfo { ProjectTypeKey = "FACIAL", IsStartPager = true, StartRecordIndex = 2, EndRecordIndex = 2 });
            Assert.Equal(facial[1].ProjectId, Assert.Single(page).ProjectId);
        }

        // FrmProjectManage saves a project only when Update reports IsOk.
        [Fact]
        public void AProjectEditAfterARefusedDeleteIsOk()
        {
            // Single throws unless exactly one project has code P001.
            var project = _services.ProjectInfoService.FindAll(new ProjectInfo { ProjectCode = "P001" }).Single();
            // No project has id -1, so Delete must refuse. The later Update on the unchanged
            // project must still succeed.
            Assert.False(_services.ProjectInfoService.Delete(-1).IsOk);
            Assert.True(_services.ProjectInfoService.Update(project).IsOk);
        }

        [Fact]
        public void APackagesProjectsComeWithProjectAndPackage()
        {
            var combos = _services.CombosService.FindAll(new Combos { CombosCode = "C001" }).Single();

            var rows = _services.ProjectCombosService.FindAll(new ProjectCombos { CombosId = combos.CombosId });
            Assert.Equal(2, rows.Count);
            // A tuple lets one Assert.Equal check the package name, project type name and times of
            // each of the two rows.
            Assert.All(rows, r => Assert.Equal(("面部护理套餐", "面部护理", 5), (r.VirtualCombosName, r.VirtualProjectTypeName, r.VirtualProjectTimes)));
        }

        [Fact]
        public void AGroupBoughtFreeCardGetsItsCategorysProjectsCustomerAndSaleRecord()
        {
            var user = _services.SysUserService.Login("demo01", "demo01");
            // The "N" Guid suffix keeps the category name unique on every run, because the test
            // never deletes what it inserts.
            var category = new FreeCardCategory { FreeCardCategoryName = "体验卡" + Guid.NewGuid().ToString("N"), Price = 99, FreeDoNum = 1, ChooseNum = 1, IsEnable = "USABLE", CreatorId = user.Userid, CreateDate = DateTime.Now };
            // Insert returns the new key in Id, which the card and the card-project link below
            // need.
            category.FreeCardCategoryId = _services.FreeCardCategoryService.Insert(category).Id;
            var project = _services.ProjectInfoService.FindAll(new ProjectInfo { ProjectCode = "P001" }).Single();
            // Links P001 to the new category at price 50. GroupBuying is expected to copy this
            // link onto the card, as checked below.
            Assert.True(_services.CardSaleProjectService.Insert(new CardSaleProject { FreeCardCategoryId = category.FreeCardCategoryId, ProjectId = project.ProjectId, ExpendPrice = 50, LastedNum = 1 }).IsOk);
            // FreeCardId is not set here. The assertions below read it after GroupBuying, so
            // GroupBuying must fill it in on this object. The same holds for the customer's
            // MemberNotId.
            var card = new FreeCard { FreeCardCategoryId = category.FreeCardCategoryId, FreeCardNo = Guid.NewGuid().ToString("N"), SalePrice = 99, State = "USABLE", IsChange = 2, LastedExperienceTime = 1 };
            var customer = new MemberNotInfo { MemberNotName = "体验客户", TellPhone = "13900000000", InsertDateTime = DateTime.Now };

            Assert.True(_services.FreeCardService.GroupBuying(user, customer, new CardSaleRecord { UserNo = user.VirtualEmployee.ENo, SaleDate = DateTime.Now }, card, category, user.Userid).IsOk);

            // The card's employee name comes from the demo01 login that sold it.
            Assert.Equal("演示用户", _services.FreeCardService.FindInfoForSearch(new FreeCard { FreeCardNo = card.FreeCardNo }).Single().VirtualEmployeeName);
            var cardProject = _services.FreeCardSaleProjectService.FindAll(new FreeCardSaleProject { FreeCardId = card.FreeCardId }).Single();
            // 50m keeps both tuples typed as decimal, so they compare equal.
            Assert.Equal(("深层清洁", 50m), (cardProject.VirtualProjectName, cardProject.ExpendPrice));
            Assert.NotEmpty(cardProject.VirtualProject[0].VirtualDefaultCommissions);
            // The sale record's ChangeHistoryId is expected to hold the id of the sold card.
            Assert.Equal(card.FreeCardId, _services.CardSaleRecordService.FindAll(new CardSaleRecord { CustomerId = customer.MemberNotId }).Single().ChangeHistoryId);
            Assert.Equal(customer.MemberNotId, _services.FreeCardService.FindAll(new FreeCard { FreeCardNo = card.FreeCardNo }).Single().VirtualCardSaleRecord[0].CustomerId);
        }

        [Fact]
        public void AFreeCardSaleRecordsTheCustomerAndTheGuide()
        {
            var guide = _services.SysUserService.Login("demo01", "demo01").VirtualEmployee;
            var customer = new MemberNotInfo { MemberNotName = "体验客户", TellPhone = "13900000001", InsertDateTime = DateTime.Now };

            // No card is passed. The returned Id is the sale record's key, which FindById reads
            // back.
            var result = _services.FreeCardService.FreeCardSale(guide, customer, new CardSaleRecord { SaleDate = DateTime.Now });

            var record = _services.CardSaleRecordService.FindById(result.Id);
            Assert.Equal((customer.MemberNotId, guide.ENo), (record.CustomerId, record.UserNo));
        }

        /// <summary>
        /// Builds an appointment with fixed staff and guest data. Both end date and arrival time
        /// are DateTime.MaxValue until a test changes them.
        /// </summary>
        private static Appointment NewAppointment(DateTime at) => new Appointment
        {
            Appointmentdate = at, EmployeeNo = "E0001", EmployeeName = "演示用户", HandlerNo = "E0001", HandlerName = "演示用户", GuestName = "预约客户", GuestPhone = "13900000002",
            AppointmentEndDate = DateTime.MaxValue, ArriveTime = DateTime.MaxValue, InsertTime = DateTime.Now, Remark = ""
        };

        /// <summary>
        /// Start and end are the same midnight, yet an appointment at 10:00 that day is found, so
        /// the query matches whole days.
        /// </summary>
        private IList<Appointment> AppointmentsOn(DateTime day) => _services.AppointmentService.FindAll(new Appointment { StartTime = day, EndTime = day });

        /// <summary>As Frmdetails: add, complete, delete; the calendar reloads by its date range.</summary>
        [Fact]
        public void AnAppointmentIsAddedCompletedAndDeleted()
        {
            var day = DateTime.Today.AddDays(3);
            int id = _services.AppointmentService.Insert(NewAppointment(day.AddHours(10))).Id;
            // An appointment at day+3 10:00 must not appear in the query for day+4.
            Assert.DoesNotContain(AppointmentsOn(day.AddDays(1)), a => a.AppointmentId == id);

            var appointment = AppointmentsOn(day).Single(a => a.AppointmentId == id);
            // Completion sets the arrival time and Doned, then saves with Update.
            appointment.ArriveTime = DateTime.Now;
            appointment.Doned = true;
            _services.AppointmentService.Update(appointment);
            Assert.True(_services.AppointmentService.FindById(id).Doned);

            Assert.True(_services.AppointmentService.Delete(id).IsOk);
            Assert.DoesNotContain(AppointmentsOn(day), a => a.AppointmentId == id);
        }

        /// <summary>Frmdetails with a beautician and a handler but no customer says 请完整输入！ and saves nothing; one added
        /// after opening an appointment and ▶ is saved on the day shown at the time picked.</summary>
        [Fact]
        public void FrmdetailsSavesNoAppointmentWithoutACustomer()
        {
            var day = DateTime.Today.AddDays(5);
            // Reaches the private instance fields and handlers of Frmdetails.
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            MyContext.CurrentUser = _services.SysUserService.Login("demo01", "demo01");
            using (var form = new Frmdetails(day, new DevComponents.Schedule.Model.CalendarModel(), new List<Appointment>()))
            using (var timer = new Timer { Interval = 50 })
            {
                // DisplayAp is the appointment the form is editing.
                var chosen = (Appointment)typeof(Frmdetails).GetField("DisplayAp", flags).GetValue(form);
                // Beautician and handler are filled, but the customer is left empty, so the save
                // must be refused.
                chosen.EmployeeNo = chosen.HandlerNo = "E0001";
                // Every 50 ms, closes any open modal form. A dialog opened by the handler then
                // can't block the Invoke below.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                timer.Start();
                typeof(Frmdetails).GetMethod("btnAddap_Click", flags).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            // Day+5 is used by no other test, so it must have no appointments at all.
            Assert.Empty(AppointmentsOn(day));

            // Opens the form on an existing appointment at 14:30 on day+5.
            using (var form = new Frmdetails(NewAppointment(day.AddHours(14).AddMinutes(30)), new DevComponents.Schedule.Model.CalendarModel(), new List<Appointment>()))
            {
                object Field(string name) => typeof(Frmdetails).GetField(name, flags).GetValue(form);
                ((DevComponents.DotNetBar.Schedule.CalendarView)Field("calendarDay")).DayViewDate = day.AddDays(1);
                // Moving the calendar to day+6 and pressing add starts a new appointment for the
                // day shown.
                typeof(Frmdetails).GetMethod("btnadd_Click", flags).Invoke(form, new object[] { form, EventArgs.Empty });
                var chosen = (Appointment)Field("DisplayAp");
                chosen.EmployeeNo = chosen.HandlerNo = "E0001";
                ((TextBox)Field("textBoxphone")).Text = "13900000003";
                ((DateTimePicker)Field("dateTimeAP")).Value = DateTime.Today.AddHours(16);
                typeof(Frmdetails).GetMethod("btnAddap_Click", flags).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            Assert.Equal(day.AddDays(1).AddHours(16), AppointmentsOn(day.AddDays(1)).Single().Appointmentdate);
        }

        /// <summary>After a completed appointment, clicking a pending one whose time has come offers 修改 and 完成 again.</summary>
        [Fact]
        public void FrmdetailsOffersEditingAndCompletingAgainAfterACompletedAppointment()
        {
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The completed appointment is at 22:00 yesterday. The pending one and the calendar
            // item run from 23:00 to midnight, so the pending one's time has come.
            var done = NewAppointment(DateTime.Today.AddHours(-2));
            done.Doned = true;
            var model = new DevComponents.Schedule.Model.CalendarModel();
            model.Appointments.Add(new DevComponents.Schedule.Model.Appointment { Id = 1, StartTime = DateTime.Today.AddHours(-1), EndTime = DateTime.Today });
            using (var form = new Frmdetails(done, model, new List<Appointment> { done, NewAppointment(DateTime.Today.AddHours(-1)) }))
            {
                object Field(string name) => typeof(Frmdetails).GetField(name, flags).GetValue(form);
                var calendar = (DevComponents.DotNetBar.Schedule.CalendarView)Field("calendarDay");
                // Puts a view of the calendar item into the calendar's private selection list, so
                // the click handler finds it selected.
                var selected = (List<DevComponents.DotNetBar.Schedule.AppointmentView>)calendar.GetType().GetField("_selected", flags).GetValue(calendar);
                selected.Add(new DevComponents.DotNetBar.Schedule.AppointmentView(model.Appointments[0]));

                typeof(Frmdetails).GetMethod("calendarDay_ItemClick_1", flags).Invoke(form, new object[] { calendar, EventArgs.Empty });

                Assert.True(((Control)Field("btnUpdate")).Enabled);
                Assert.True(((Control)Field("btnAPdoned")).Enabled);
            }
        }

        [Fact]
        public void AnAppointmentsProjectsAreReplacedOnUpdate()
        {
            var appointment = NewAppointment(DateTime.Today.AddDays(4).AddHours(15));
            // Saves the appointment together with two blank project rows.
            Assert.True(_services.AppointmentService.AddNewAppointMent(appointment, new List<AppointmentProjects> { new AppointmentProjects(), new AppointmentProjects() }).IsOk);
            var loaded = _services.AppointmentService.FindById(appointment.AppointmentId);
            Assert.Equal(2, loaded.VirtualAppointmentProjects.Count);

            Assert.True(_services.AppointmentService.UpdateAppointMent(loaded, new List<AppointmentProjects> { new AppointmentProjects() }).IsOk);
            // After an update with one project, a single project remains, so the old rows are
            // replaced, not added to.
            Assert.Single(_services.AppointmentService.FindById(appointment.AppointmentId).VirtualAppointmentProjects);
        }
    }
}
