/*
 * Adds card-funded service items to the checkout's service grid, and assigns staff and their
 * commission entries to service and goods lines. ChooseAddGiftService looks up the member card by
 * the number shown on the form. For count-based or package cards it opens a project chooser and
 * turns the chosen projects into discounted grid rows. The staff methods open a staff chooser,
 * build one commission entry per chosen employee from that employee's first position, store them
 * on the row and rebind the grid. The two delete methods remove the staff member selected in
 * gvCommsion from the current row, then rebind the row grid and the commission grid.
 */
using DevComponents.DotNetBar.Controls;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.Sys;
using WELRONIA.UIProcess;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.UI.Project;
using WELRONIA.Common.Parameter;

namespace WELRONIA.UI.CashManage
{
	public partial class FrmMainCash : BaseForm
	{
		/// <summary>
		/// Merges projects picked from the member's card into the service grid's list, keeping a
		/// blank row at the end, and refreshes the service and goods totals.
		/// </summary>
		private void ChooseAddGiftService()
		{
			// Default rate of 100 means full price. Rows are only built when the member branch
			// below ran, so in practice the card's Discount is always what prices them.
			double rate = 100.0;
			List<SerivesInfoTable> fileSerivceInfolist = new List<SerivesInfoTable>();
			List<ProjectInfo> projectInfos = new List<ProjectInfo>();
			// Filters by the card number in lbmemberNoInfo. The branch below runs only when
			// exactly one card matches and the first customer tab is selected; zero or several
			// matches leave projectInfos empty, so nothing is added.
			IList<MemberCardInfo> memberList = ((IService<MemberCardInfo>)base.ServiceManager.MemberCardInfoService).FindAll(new MemberCardInfo
			{
				MemberCardNo = this.lbmemberNoInfo.Text
			});
			if (memberList.Count == 1 && this.tabMainCustomerInfo.SelectedTabIndex == 0)
			{
				rate = (double)memberList[0].Discount;
				MemberCardSaleTypeInfo memberCardSaleType = ((IService<MemberCardSaleTypeInfo>)base.ServiceManager.MemberCardSaleTypeInfoService).FindById(memberList[0].MemberCardSaleTypeId);
				// Only these two sale-type numbers open the project chooser; any other card type
				// adds no rows.
				if (memberCardSaleType.MemberCardSaleTypeNo == "NUMCARDS" || memberCardSaleType.MemberCardSaleTypeNo == "COMBOSCARDS")
				{
					FrmCashChooseProjects frmCashChooseProjects = new FrmCashChooseProjects(memberList[0], 1);
					DialogResult dialogResult = frmCashChooseProjects.ShowDialog();
					// Cancelling the chooser returns before InitGvNum runs, so the grid numbering
					// is not refreshed on this path.
					if (dialogResult != System.Windows.Forms.DialogResult.OK)
					{
						return;
					}
					// The chooser hands back its selection through Tag as a List<ProjectInfo>; a
					// null Tag is tolerated by the check below.
					projectInfos = (List<ProjectInfo>)frmCashChooseProjects.Tag;
				}
			}
			if (projectInfos != null && projectInfos.Count > 0)
			{
				// Starts from the grid's current list when one is bound, so existing rows are kept
				// and the new ones are appended to the same list object.
				List<SerivesInfoTable> list = new List<SerivesInfoTable>();
				if (this.FrmCashdataGridfile.DataSource != null)
				{
					list = (List<SerivesInfoTable>)this.FrmCashdataGridfile.DataSource;
				}
				// Each chosen project becomes one row with quantity 1. Worked example: a Discount
				// of 85 gives SaleRate 8.5 and, for a UnitPrice of 200, SalePrice 200 × 85 / 100 =
				// 170. Remaining times are copied into both SurplusTimes and VirtualGiftLastedNum.
				fileSerivceInfolist.AddRange(from serivce in projectInfos
				select new SerivesInfoTable
				{
					SaleProjectId = serivce.ProjectId,
					VirtualSaleProjectCode = serivce.ProjectCode,
					VirtualSaleProjectName = serivce.ProjectName,
					Price = serivce.UnitPrice,
					Num = 1,
					SaleRate = rate / 10.0,
					SalePrice = (decimal)(1.0 * (double)serivce.UnitPrice * rate / 100.0),
					VirtualStaffPercentageTables = serivce.VirtualStaffPercentageTables,
					VirtualEmployees = serivce.VirtualEmployees,
					VirtualDefaultCommissions = serivce.VirtualDefaultCommissions,
					VirtualSaleProjectCombosId = serivce.VirtualCombosId,
					VirtualSynthesizeTimes = serivce.VirtualSynthesizeTimes,
					SurplusTimes = serivce.VirtualLeavingTimes,
					VirtualSaleProjectCombosName = serivce.VirtualCombosName,
					CombosId = serivce.VirtualCombosId,
					MemberCombosId = serivce.VirtualMemberCombosId,
					VirtualGiftLastedNum = serivce.VirtualLeavingTimes,
					GiftInfoId = serivce.VirtualGiftInfoId
				});
				// Drops any new row whose project and member package both match a row already in
				// the grid, so picking the same card item twice does not duplicate it.
				list.ForEach(delegate(SerivesInfoTable s)
				{
					fileSerivceInfolist.RemoveAll((SerivesInfoTable f) => f.SaleProjectId == s.SaleProjectId && f.MemberCombosId == s.MemberCombosId);
				});
				// Removes rows with project id 0, such as the blank trailing row added by an
				// earlier call, before the new rows are appended.
				list.RemoveAll((SerivesInfoTable f) => f.SaleProjectId == 0);
				list.AddRange(fileSerivceInfolist);
				// Re-adds one empty row at the end, after the real rows.
				list.Insert(list.Count, new SerivesInfoTable());
				this.BindGridView_Gridfile(list);
				// Totals are recomputed from both the service grid and the goods grid after the
				// rebind.
				this.BindTotalInfo(this.GetSaleInfo(ServicesOrGoodsType.Services), this.GetSaleInfo(ServicesOrGoodsType.Goods));
			}
			this.InitGvNum();
		}

		/// <summary>
		/// Replaces the staff list and the commission entries of the current service row with the
		/// chooser's result.
		/// </summary>
		private void ChooseAddServiceUser()
		{
			// Returns when no row or column is current. CurrentRow itself is dereferenced here
			// without a null check, unlike the delete methods below.
			if (this.FrmCashdataGridfile.CurrentRow.Index <= -1 || this.FrmCashdataGridfile.CurrentCell.ColumnIndex <= -1)
			{
				return;
			}
			SerivesInfoTable nowfileService = (SerivesInfoTable)this.FrmCashdataGridfile.CurrentRow.DataBoundItem;
			// The blank trailing row has project id 0, so it cannot be given staff.
			if (nowfileService == null || nowfileService.SaleProjectId == 0)
			{
				MessageBox.Show("请先选择项目！");
				return;
			}
			// When the row already has employees, they are passed to the chooser with argument 2;
			// otherwise the chooser is opened with no arguments.
			FrmChooseCurrentOrgStaff frmChooseOne = (nowfileService.VirtualEmployees != null) ? new FrmChooseCurrentOrgStaff(nowfileService.VirtualEmployees, 2) : new FrmChooseCurrentOrgStaff();
			DialogResult dialogResult = frmChooseOne.ShowDialog();
			if (dialogResult != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			if (frmChooseOne.Tag == null)
			{
				return;
			}
			// Overwrites the previous employee list rather than adding to it; the commission list
			// set at the end is rebuilt from scratch in the same way.
			nowfileService.VirtualEmployees = (List<Employee>)frmChooseOne.Tag;
			// Each employee's first entry in VirtualSysPositionInfo supplies post name, rate and
			// position code; an employee with no position entry would throw here. The row's
			// default commissions are copied onto every entry.
			List<StaffPercentageTable> staffPercentageTableInfos = (from employee in nowfileService.VirtualEmployees
			select new StaffPercentageTable
			{
				StaffId = employee.Id,
				VirtualEmployeeName = employee.EName,
				VirtualEmployeePost = employee.VirtualSysPositionInfo[0].PositionName,
				VirtualDefaultCommissions = nowfileService.VirtualDefaultCommissions,
				PercentageRate = employee.VirtualSysPositionInfo[0].Point,
				VirtualEmployee = employee,
				VirtualPositionCode = employee.VirtualSysPositionInfo[0].PositionCode
			}).ToList<StaffPercentageTable>();
			// Entries whose position code is one of these two values are flagged with
			// VirtualIsCommsion; all others keep the default.
			foreach (StaffPercentageTable item in staffPercentageTableInfos)
			{
				if (item.VirtualPositionCode == "1017" || item.VirtualPositionCode == "1033")
				{
					item.VirtualIsCommsion = true;
				}
			}
			nowfileService.VirtualStaffPercentageTables = staffPercentageTableInfos;
			List<SerivesInfoTable> sers = (List<SerivesInfoTable>)this.FrmCashdataGridfile.DataSource;
			// Rebinds the same list object so the grid shows the row's changed staff.
			this.BindGridView_Gridfile(sers);
		}

		/// <summary>
		/// Assigns the chosen staff to every selected service row at once, appending to each row's
		/// existing staff and commission entries instead of replacing them.
		/// </summary>
		private void ChooseAddServiceUserM()
		{
			FrmChooseCurrentOrgStaff frmChooseOne = new FrmChooseCurrentOrgStaff();
			DialogResult dialogResult = frmChooseOne.ShowDialog();
			if (dialogResult != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			if (frmChooseOne.Tag == null)
			{
				return;
			}
			List<Employee> employees = (List<Employee>)frmChooseOne.Tag;
			// Unlike the single-row version, VirtualDefaultCommissions is not set here; it is
			// filled in per row further down because each row has its own default.
			List<StaffPercentageTable> staffPercentageTableInfos = (from employee in employees
			select new StaffPercentageTable
			{
				StaffId = employee.Id,
				VirtualEmployeeName = employee.EName,
				VirtualEmployeePost = employee.VirtualSysPositionInfo[0].PositionName,
				PercentageRate = employee.VirtualSysPositionInfo[0].Point,
				VirtualEmployee = employee,
				VirtualPositionCode = employee.VirtualSysPositionInfo[0].PositionCode
			}).ToList<StaffPercentageTable>();
			foreach (StaffPercentageTable item in staffPercentageTableInfos)
			{
				if (item.VirtualPositionCode == "1017" || item.VirtualPositionCode == "1033")
				{
					item.VirtualIsCommsion = true;
				}
			}
			// No check skips rows with project id 0, so a selected blank row also receives the
			// staff.
			foreach (DataGridViewRow dr2 in this.FrmCashdataGridfile.SelectedRows)
			{
				SerivesInfoTable nowfileService = (SerivesInfoTable)dr2.DataBoundItem;
				// Rows without staff get empty lists first so the appends below have a target.
				if (nowfileService.VirtualEmployees == null)
				{
					nowfileService.VirtualEmployees = new List<Employee>();
				}
				if (nowfileService.VirtualStaffPercentageTables == null)
				{
					nowfileService.VirtualStaffPercentageTables = new List<StaffPercentageTable>();
				}
				// Each row gets its own Employee objects copied field by field, so rows do not
				// share the same Employee instance. Reference-typed members such as
				// VirtualSysPositionInfo still point to the same objects. There is no duplicate
				// check: an employee already on the row is added again.
				foreach (Employee emp in employees)
				{
					Employee employee2 = new Employee
					{
						Id = emp.Id,
						ENo = emp.ENo,
						EName = emp.EName,
						BirthBay = emp.BirthBay,
						Height = emp.Height,
						Weight = emp.Weight,
						Sex = emp.Sex,
						Education = emp.Education,
						Politicsstatus = emp.Politicsstatus,
						Maritalstatus = emp.Maritalstatus,
						Healthy = emp.Healthy,
						Nativeplace = emp.Nativeplace,
						Nation = emp.Nation,
						Phone = emp.Phone,
						Homeaddress = emp.Homeaddress,
						NowLiveaddress = emp.NowLiveaddress,
						Scard = emp.Scard,
						Sstate = emp.Sstate,
						EntryDate = emp.EntryDate,
						Qq = emp.Qq,
						Email = emp.Email,
						Hometelephone = emp.Hometelephone,
						Contact = emp.Contact,
						ContactRelation = emp.ContactRelation,
						ContactPhone = emp.ContactPhone,
						Headportrait = emp.Headportrait,
						Remark = emp.Remark,
						DeptId = emp.DeptId,
						PostCode = emp.PostCode,
						CreateTime = emp.CreateTime,
						UserId = emp.UserId,
						ShowOrder = emp.ShowOrder,
						DeleteState = emp.DeleteState,
						VirtualDepartment = emp.VirtualDepartment,
						VirtualSysPositionInfo = emp.VirtualSysPositionInfo,
						VirtualCurrentUserDeptId = emp.VirtualCurrentUserDeptId,
						VirtualCurrentUserStates = emp.VirtualCurrentUserStates,
						VirtualEmployeeSex = emp.VirtualEmployeeSex,
						VirtualEnumerationEducation = emp.VirtualEnumerationEducation,
						VirtualEnumerationPoliticsStatus = emp.VirtualEnumerationPoliticsStatus,
						VirtualEnumerationMarriage = emp.VirtualEnumerationMarriage,
						VirtualEnumerationNation = emp.VirtualEnumerationNation,
						VirtualEnumerationBody = emp.VirtualEnumerationBody,
						VirtualPostCode = emp.VirtualPostCode
					};
					nowfileService.VirtualEmployees.Add(employee2);
				}
				// The commission entries are copied per row as well, so setting one row's default
				// commissions does not change another row's entry. VirtualEmployee in each copy
				// still refers to the chooser's original employee, not to the copy made above.
				foreach (StaffPercentageTable st in staffPercentageTableInfos)
				{
					StaffPercentageTable s = new StaffPercentageTable
					{
						PercentageId = st.PercentageId,
						StaffId = st.StaffId,
						CashManageId = st.CashManageId,
						ChargeId = st.ChargeId,
						PercentageRate = st.PercentageRate,
						ExpendPrice = st.ExpendPrice,
						PercentagePrice = st.PercentagePrice,
						SericeTableId = st.SericeTableId,
						PercentageType = st.PercentageType,
						IsFixed = st.IsFixed,
						IsAppoint = st.IsAppoint,
						IsHelper = st.IsHelper,
						OffCreditRecordTableID = st.OffCreditRecordTableID,
						VirtualFiexMoney = st.VirtualFiexMoney,
						VirtualEmployeeName = st.VirtualEmployeeName,
						VirtualEmployeePost = st.VirtualEmployeePost,
						VirtualDefaultCommissions = st.VirtualDefaultCommissions,
						VirtualCashManageSerialID = st.VirtualCashManageSerialID,
						VirtualMemberCardNo = st.VirtualMemberCardNo,
						VirtualIsAppoint = st.VirtualIsAppoint,
						VirtualCustomerName = st.VirtualCustomerName,
						VirttualInsertTime = st.VirttualInsertTime,
						VirtualSaleStoreId = st.VirtualSaleStoreId,
						VirtualPoint = st.VirtualPoint,
						VirtualPositionCode = st.VirtualPositionCode,
						VirtualIsCommsion = st.VirtualIsCommsion,
						VirtualEmployee = st.VirtualEmployee,
						VirtualLossesRecordTableId = st.VirtualLossesRecordTableId
					};
					// Overrides the copied value with this row's own default commissions, which
					// the template list left unset.
					s.VirtualDefaultCommissions = nowfileService.VirtualDefaultCommissions;
					nowfileService.VirtualStaffPercentageTables.Add(s);
				}
			}
			// Rebinds the whole service list once, after every selected row has been updated.
			List<SerivesInfoTable> sers = (List<SerivesInfoTable>)this.FrmCashdataGridfile.DataSource;
			this.BindGridView_Gridfile(sers);
		}

		/// <summary>
		/// Goods-grid counterpart of ChooseAddServiceUser: it replaces the current goods row's
		/// staff and commission entries and rebinds the goods grid.
		/// </summary>
		private void ChooseAddGoodsUser()
		{
			if (this.FrmCashdataGridGoodsale.CurrentRow.Index <= -1 || this.FrmCashdataGridGoodsale.CurrentCell.ColumnIndex <= -1)
			{
				return;
			}
			SerivesInfoTable nowfileService = (SerivesInfoTable)this.FrmCashdataGridGoodsale.CurrentRow.DataBoundItem;
			// Goods rows are identified by SaleGoodsId, so a row whose goods id is 0 is rejected
			// with a message.
			if (nowfileService == null || nowfileService.SaleGoodsId == 0)
			{
				MessageBox.Show("请先选择商品！");
				return;
			}
			FrmChooseCurrentOrgStaff frmChooseOne;
			// Existing staff are passed to the chooser with argument 2, the same way as for
			// service rows.
			if (nowfileService.VirtualEmployees != null)
			{
				frmChooseOne = new FrmChooseCurrentOrgStaff(nowfileService.VirtualEmployees, 2);
			}
			else
			{
				frmChooseOne = new FrmChooseCurrentOrgStaff();
			}
			DialogResult dialogResult = frmChooseOne.ShowDialog();
			if (dialogResult != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			if (frmChooseOne.Tag == null)
			{
				return;
			}
			// The chooser's list replaces the row's employees, and the commission list built from
			// it replaces the old one at the end.
			nowfileService.VirtualEmployees = (List<Employee>)frmChooseOne.Tag;
			// The first position entry of each employee supplies post, rate and code, and every
			// entry gets the row's default commissions.
			List<StaffPercentageTable> staffPercentageTableInfos = (from employee in nowfileService.VirtualEmployees
			select new StaffPercentageTable
			{
				StaffId = employee.Id,
				VirtualEmployeeName = employee.EName,
				VirtualEmployeePost = employee.VirtualSysPositionInfo[0].PositionName,
				VirtualDefaultCommissions = nowfileService.VirtualDefaultCommissions,
				PercentageRate = employee.VirtualSysPositionInfo[0].Point,
				VirtualEmployee = employee,
				VirtualPositionCode = employee.VirtualSysPositionInfo[0].PositionCode
			}).ToList<StaffPercentageTable>();
			// The same two position codes set VirtualIsCommsion, as on service rows.
			foreach (StaffPercentageTable item in staffPercentageTableInfos)
			{
				if (item.VirtualPositionCode == "1017" || item.VirtualPositionCode == "1033")
				{
					item.VirtualIsCommsion = true;
				}
			}
			nowfileService.VirtualStaffPercentageTables = staffPercentageTableInfos;
			List<SerivesInfoTable> sers = (List<SerivesInfoTable>)this.FrmCashdataGridGoodsale.DataSource;
			this.BindGridView_GridGoodsale(sers);
		}

		/// <summary>
		/// Goods-grid counterpart of ChooseAddServiceUserM: it appends per-row copies of the chosen
		/// staff and their commission entries to every selected goods row.
		/// </summary>
		private void ChooseAddGoodsUserM()
		{
			FrmChooseCurrentOrgStaff frmChooseOne = new FrmChooseCurrentOrgStaff();
			DialogResult dialogResult = frmChooseOne.ShowDialog();
			if (dialogResult != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			if (frmChooseOne.Tag == null)
			{
				return;
			}
			List<Employee> employees = (List<Employee>)frmChooseOne.Tag;
			List<StaffPercentageTable> staffPercentageTableInfos = (from employee in employees
			select new StaffPercentageTable
			{
				StaffId = employee.Id,
				VirtualEmployeeName = employee.EName,
				VirtualEmployeePost = employee.VirtualSysPositionInfo[0].PositionName,
				PercentageRate = employee.VirtualSysPositionInfo[0].Point,
				VirtualEmployee = employee,
				VirtualPositionCode = employee.VirtualSysPositionInfo[0].PositionCode
			}).ToList<StaffPercentageTable>();
			foreach (StaffPercentageTable item in staffPercentageTableInfos)
			{
				if (item.VirtualPositionCode == "1017" || item.VirtualPositionCode == "1033")
				{
					item.VirtualIsCommsion = true;
				}
			}
			// Every selected goods row is updated, including any row whose goods id is 0.
			foreach (DataGridViewRow dr2 in this.FrmCashdataGridGoodsale.SelectedRows)
			{
				SerivesInfoTable nowfileService = (SerivesInfoTable)dr2.DataBoundItem;
				if (nowfileService.VirtualEmployees == null)
				{
					nowfileService.VirtualEmployees = new List<Employee>();
				}
				if (nowfileService.VirtualStaffPercentageTables == null)
				{
					nowfileService.VirtualStaffPercentageTables = new List<StaffPercentageTable>();
				}
				// Field-by-field copies keep each row's Employee objects separate; nested
				// references stay shared and duplicates are not filtered.
				foreach (Employee emp in employees)
				{
					Employee employee2 = new Employee
					{
						Id = emp.Id,
						ENo = emp.ENo,
						EName = emp.EName,
						BirthBay = emp.BirthBay,
						Height = emp.Height,
						Weight = emp.Weight,
						Sex = emp.Sex,
						Education = emp.Education,
						Politicsstatus = emp.Politicsstatus,
						Maritalstatus = emp.Maritalstatus,
						Healthy = emp.Healthy,
						Nativeplace = emp.Nativeplace,
						Nation = emp.Nation,
						Phone = emp.Phone,
						Homeaddress = emp.Homeaddress,
						NowLiveaddress = emp.NowLiveaddress,
						Scard = emp.Scard,
						Sstate = emp.Sstate,
						EntryDate = emp.EntryDate,
						Qq = emp.Qq,
						Email = emp.Email,
						Hometelephone = emp.Hometelephone,
						Contact = emp.Contact,
						ContactRelation = emp.ContactRelation,
						ContactPhone = emp.ContactPhone,
						Headportrait = emp.Headportrait,
						Remark = emp.Remark,
						DeptId = emp.DeptId,
						PostCode = emp.PostCode,
						CreateTime = emp.CreateTime,
						UserId = emp.UserId,
						ShowOrder = emp.ShowOrder,
						DeleteState = emp.DeleteState,
						VirtualDepartment = emp.VirtualDepartment,
						VirtualSysPositionInfo = emp.VirtualSysPositionInfo,
						VirtualCurrentUserDeptId = emp.VirtualCurrentUserDeptId,
						VirtualCurrentUserStates = emp.VirtualCurrentUserStates,
						VirtualEmployeeSex = emp.VirtualEmployeeSex,
						VirtualEnumerationEducation = emp.VirtualEnumerationEducation,
						VirtualEnumerationPoliticsStatus = emp.VirtualEnumerationPoliticsStatus,
						VirtualEnumerationMarriage = emp.VirtualEnumerationMarriage,
						VirtualEnumerationNation = emp.VirtualEnumerationNation,
						VirtualEnumerationBody = emp.VirtualEnumerationBody,
						VirtualPostCode = emp.VirtualPostCode
					};
					nowfileService.VirtualEmployees.Add(employee2);
				}
				foreach (StaffPercentageTable st in staffPercentageTableInfos)
				{
					StaffPercentageTable s = new StaffPercentageTable
					{
						PercentageId = st.PercentageId,
						StaffId = st.StaffId,
						CashManageId = st.CashManageId,
						ChargeId = st.ChargeId,
						PercentageRate = st.PercentageRate,
						ExpendPrice = st.ExpendPrice,
						PercentagePrice = st.PercentagePrice,
						SericeTableId = st.SericeTableId,
						PercentageType = st.PercentageType,
						IsFixed = st.IsFixed,
						IsAppoint = st.IsAppoint,
						IsHelper = st.IsHelper,
						OffCreditRecordTableID = st.OffCreditRecordTableID,
						VirtualFiexMoney = st.VirtualFiexMoney,
						VirtualEmployeeName = st.VirtualEmployeeName,
						VirtualEmployeePost = st.VirtualEmployeePost,
						VirtualDefaultCommissions = st.VirtualDefaultCommissions,
						VirtualCashManageSerialID = st.VirtualCashManageSerialID,
						VirtualMemberCardNo = st.VirtualMemberCardNo,
						VirtualIsAppoint = st.VirtualIsAppoint,
						VirtualCustomerName = st.VirtualCustomerName,
						VirttualInsertTime = st.VirttualInsertTime,
						VirtualSaleStoreId = st.VirtualSaleStoreId,
						VirtualPoint = st.VirtualPoint,
						VirtualPositionCode = st.VirtualPositionCode,
						VirtualIsCommsion = st.VirtualIsCommsion,
						VirtualEmployee = st.VirtualEmployee,
						VirtualLossesRecordTableId = st.VirtualLossesRecordTableId
					};
					// Each copy takes its row's default commissions, which the template entries
					// lack.
					s.VirtualDefaultCommissions = nowfileService.VirtualDefaultCommissions;
					nowfileService.VirtualStaffPercentageTables.Add(s);
				}
			}
			// The goods list is rebound once after all selected rows are updated.
			List<SerivesInfoTable> sers = (List<SerivesInfoTable>)this.FrmCashdataGridGoodsale.DataSource;
			this.BindGridView_GridGoodsale(sers);
		}

		/// <summary>
		/// Removes the staff member selected in the commission grid from the current service row,
		/// from both its commission entries and its employees.
		/// </summary>
		private void DeleteUser4ReBindService()
		{
			if (this.FrmCashdataGridfile.CurrentRow == null)
			{
				return;
			}
			if (this.FrmCashdataGridfile.CurrentRow.Index <= -1 || this.FrmCashdataGridfile.CurrentCell.ColumnIndex <= -1)
			{
				return;
			}
			// Rows with project id 0 end the call silently, without the message the add methods
			// show.
			SerivesInfoTable nowfileService = (SerivesInfoTable)this.FrmCashdataGridfile.CurrentRow.DataBoundItem;
			if (nowfileService == null || nowfileService.SaleProjectId == 0)
			{
				return;
			}
			// Both a current commission row and a bound commission list are required; if either is
			// missing, nothing changes.
			StaffPercentageTable nowStaffService = (this.gvCommsion.CurrentRow == null) ? null : (StaffPercentageTable)this.gvCommsion.CurrentRow.DataBoundItem;
			List<StaffPercentageTable> staffPercentageTableInfos = (List<StaffPercentageTable>)this.gvCommsion.DataSource;
			if (staffPercentageTableInfos == null || nowStaffService == null)
			{
				return;
			}
			// Every entry with the selected StaffId is removed, so an employee appended twice by
			// the multi-row method loses all of its entries at once. The filter runs over the list
			// bound to gvCommsion, not over the row's own list, so the result matches the row only
			// while gvCommsion shows that row's entries.
			staffPercentageTableInfos = (from staff in staffPercentageTableInfos
			where staff.StaffId!=nowStaffService.StaffId
			select staff).ToList<StaffPercentageTable>();
			// Employees are filtered by Id against the same StaffId so the staff list stays in
			// step with the commission list. A row whose VirtualEmployees is null would throw
			// here.
			nowfileService.VirtualEmployees = (from emp in nowfileService.VirtualEmployees
			where emp.Id!=nowStaffService.StaffId
			select emp).ToList<Employee>();
			// The new filtered list replaces the row's commission list, and the commission grid is
			// rebound to that same list object.
			nowfileService.VirtualStaffPercentageTables = staffPercentageTableInfos;
			List<SerivesInfoTable> sers = (List<SerivesInfoTable>)this.FrmCashdataGridfile.DataSource;
			this.BindGridView_Gridfile(sers);
			this.BindGridView_GridStaff(staffPercentageTableInfos);
		}

		/// <summary>
		/// Goods-grid counterpart of DeleteUser4ReBindService; it removes the selected commission
		/// grid staff member from the current goods row.
		/// </summary>
		private void DeleteUser4ReBindGoods()
		{
			DataGridViewX dgv = this.FrmCashdataGridGoodsale;
			if (dgv.CurrentRow == null)
			{
				return;
			}
			if (dgv.CurrentRow.Index <= -1 || dgv.CurrentCell.ColumnIndex <= -1)
			{
				return;
			}
			SerivesInfoTable nowfileService = (SerivesInfoTable)dgv.CurrentRow.DataBoundItem;
			// Goods rows with goods id 0 are skipped without a message.
			if (nowfileService == null || nowfileService.SaleGoodsId == 0)
			{
				return;
			}
			StaffPercentageTable nowStaffService = (this.gvCommsion.CurrentRow == null) ? null : (StaffPercentageTable)this.gvCommsion.CurrentRow.DataBoundItem;
			List<StaffPercentageTable> staffPercentageTableInfos = (List<StaffPercentageTable>)this.gvCommsion.DataSource;
			if (nowStaffService == null || staffPercentageTableInfos == null)
			{
				return;
			}
			// Every commission entry for that staff id is dropped; the commission grid's list
			// stands in for the row's own list.
			staffPercentageTableInfos = (from staff in staffPercentageTableInfos
			where staff.StaffId!=nowStaffService.StaffId
			select staff).ToList<StaffPercentageTable>();
			// The row's employees are filtered by the same id; a null employee list would throw.
			nowfileService.VirtualEmployees = (from emp in nowfileService.VirtualEmployees
			where emp.Id!=nowStaffService.StaffId
			select emp).ToList<Employee>();
			nowfileService.VirtualStaffPercentageTables = staffPercentageTableInfos;
			List<SerivesInfoTable> sers = (List<SerivesInfoTable>)dgv.DataSource;
			// The goods grid and then the commission grid are rebound, the latter to the filtered
			// list now stored on the row.
			this.BindGridView_GridGoodsale(sers);
			this.BindGridView_GridStaff(staffPercentageTableInfos);
		}
	}
}
