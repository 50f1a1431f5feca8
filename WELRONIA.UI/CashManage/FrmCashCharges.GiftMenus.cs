/*
 * Attaches gifts (goods, projects or whole combos) to the card project or card combo row under the
 * cursor, lets the cashier edit those gift lists, and adds guide staff to the charge. Each add
 * handler follows the same path: read the row's bound item, show a modal chooser, read the choice
 * from the chooser's Tag, skip items already given, build new GiftInfo objects, append them to the
 * row's list and its semicolon-separated name string, then rebind the grid. New gifts draw ids
 * from the form-level giftId counter. All gift rows built from one combo share one value of the
 * form-level combosIdCode counter, so the edit handlers can name each combo once. The combo
 * handlers also copy the row's gift list and names onto the matching ChargeSerive entries in
 * SeriveList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using WELRONIA.Models.CashManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.Models.SysManager;
using WELRONIA.Models.GoodsManage;
using WELRONIA.UI.Project;
using WELRONIA.UI.Goods;
using WELRONIA.UI.Sys;
using WELRONIA.UI.Properties;

namespace WELRONIA.UI.CashManage
{
    public partial class FrmCashCharges : WELRONIA.UIProcess.BaseForm
    {
        /// <summary>
        /// Adds goods gifts to the current card project row. Goods already given to the row are
        /// passed to the goods chooser and are also filtered out of its result, so choosing them
        /// again does not add them twice.
        /// </summary>
        private void AddGoodsForProject_Click(object sender, EventArgs e)
        {
            var tPrj = (ChargeSerive) GvCardProject.CurrentRow.DataBoundItem;
            var tGift = tPrj.VirtualGiftInfo; //在加载之前的已有的赠送
            if (null!=tGift)
            {
                // Goods gifts are the entries with both ProjectId and CombosId equal to 0; project
                // and combo gifts are excluded. ToList builds a new list, so the row's own
                // VirtualGiftInfo is not changed by this filter.
                tGift=tGift.Where(gi => gi.ProjectId == 0 && gi.CombosId == 0).ToList();
            }
            // New names are appended to the existing string, so "A;" plus chosen goods B becomes
            // "A;B;".
            var tGiftNames = tPrj.VirtualGiftNames;
            var tGoodsList = new List<InvGoods>();
            if (tGift != null)
                foreach (var giftInfo in tGift)
                {
                    var tGoods = new InvGoods();
                    tGoods.GoodsId = giftInfo.ProductId;
                    tGoods.GoodsName = giftInfo.VirtualGiftName;
                    tGoods.ArtNo = giftInfo.VirtualGiftCode;
                    tGoods.VirtualGoodsTypeName = giftInfo.VirtualGiftTypeKey;
                    tGoods.VirtualUnitName = giftInfo.VirtualGiftUnit;
                    tGoods.PriceCurrentRetail = giftInfo.Price;
                    tGoodsList.Add(tGoods);
                }
            // The GoodsId of every goods gift already on the row, used after the dialog to strip
            // those goods from the chooser's result.
            var temp = new List<int>();
            foreach (var invGoodse in tGoodsList)
            {
                var i = invGoodse.GoodsId;
                temp.Add(i);
            }
            var tfGChoose = new FrmChooseGoods(tGoodsList);
            tfGChoose.ShowDialog();
            // The chooser reports its selection through Tag. A null Tag leaves the row unchanged,
            // and only the grid rebind below runs.
            if (tfGChoose.Tag != null)
            {
                IList<InvGoods> tChooseGoods = ((IList<InvGoods>)tfGChoose.Tag);             
                // Each pass removes one existing id. ToList runs the filter at once, so each pass
                // uses that pass's id. Example: existing ids {3,5} and returned ids {3,5,8} leave
                // only 8.
                foreach (var num in temp)
                {
                    var tem = num;
                    tChooseGoods = tChooseGoods.Where(pro => pro.GoodsId != tem).ToList();
                }
                var tGiftP = new List<GiftInfo>();
                foreach (var invGoods in tChooseGoods)
                {
                    var nGiftInfo = new GiftInfo();
                    nGiftInfo.ProductId = invGoods.GoodsId;
                    nGiftInfo.CombosId = 0;
                    nGiftInfo.Price = invGoods.PriceCurrentRetail;
                    nGiftInfo.VirtualGiftName= invGoods.GoodsName ;
                    nGiftInfo.VirtualGiftCode = invGoods.ArtNo; 
                    nGiftInfo.VirtualGiftUnit =invGoods.VirtualUnitName; 
                    nGiftInfo.VirtualGiftTypeKey = invGoods.VirtualGoodsTypeName;
                    // giftId is shared by every add handler in the form. Each new gift takes the
                    // current value and advances the counter, so gifts added during this form's
                    // life get different VirtualGiftInfoId values.
                    nGiftInfo.VirtualGiftInfoId = giftId++;
                    // Validity runs from now to one month later. DateTime.Now is read once per
                    // line, so EffectTime can be a few ticks after TimeOut minus one month.
                    nGiftInfo.TimeOut = DateTime.Now.AddMonths(1); 
                    nGiftInfo.EffectTime = DateTime.Now;
                    nGiftInfo.VirtualWarehouseProductNum = invGoods.VirtualSendGoodsNum;
                    tGiftNames = tGiftNames + invGoods.GoodsName + ";";
                    // Each chosen goods item is given once, so its quantity starts at 1.
                    nGiftInfo.VirtualGiftNum=1;
                    tGiftP.Add(nGiftInfo);
                }
                // With no list yet, the new list becomes the row's list. Otherwise the new gifts
                // are added to the existing list object in place.
                if (tPrj.VirtualGiftInfo == null)
                {
                    tPrj.VirtualGiftInfo = tGiftP;
                }
                else
                {
                    foreach (var giftInfo in tGiftP)
                    {
                        tPrj.VirtualGiftInfo.Add(giftInfo);
                    }
                }
               
                tPrj.VirtualGiftNames = tGiftNames;
            }
            // Runs whether or not anything was chosen, so the project grid always shows the row's
            // current gift names.
            BindGridViewProjects();
        }
        /// <summary>
        /// Lets the cashier edit the current project row's gifts. Every field is copied into a new
        /// GiftInfo, so the edit dialog works on copies and a cancelled dialog leaves the row
        /// untouched. On OK, the dialog's list replaces the row's list and the names are rebuilt
        /// from scratch.
        /// </summary>
        private void AlterGiftForProject_Click(object sender, EventArgs e)
        {
            var tPrj = (ChargeSerive)GvCardProject.CurrentRow.DataBoundItem;
            if (tPrj.VirtualGiftInfo == null)
            {
                return;
            }
            var goodsList = new List<GiftInfo>();
            foreach (var o in tPrj.VirtualGiftInfo)
            {
                var tGiftInfo = new GiftInfo();
                tGiftInfo.CombosId = o.CombosId;
                tGiftInfo.EffectTime = o.EffectTime;
                tGiftInfo.GiftInfoId = o.GiftInfoId;
                tGiftInfo.LastedNum = o.LastedNum;
                tGiftInfo.MemberCardProjectId = o.MemberCardProjectId;
                tGiftInfo.Num = o.Num;
                tGiftInfo.Price = o.Price;
                tGiftInfo.ProductId = o.ProductId;
                tGiftInfo.ProjectId = o.ProjectId;
                tGiftInfo.TimeOut = o.TimeOut;
                tGiftInfo.VirtualCombosIdCode = o.VirtualCombosIdCode;
                tGiftInfo.VirtualGiftCode = o.VirtualGiftCode;
                tGiftInfo.VirtualGiftCombosName = o.VirtualGiftCombosName;
                tGiftInfo.VirtualGiftInfoId = o.VirtualGiftInfoId;
                tGiftInfo.VirtualGiftName = o.VirtualGiftName;
                tGiftInfo.VirtualGiftNum = o.VirtualGiftNum;
                tGiftInfo.VirtualGiftTypeKey = o.VirtualGiftTypeKey;
                tGiftInfo.VirtualGiftUnit = o.VirtualGiftUnit;
                tGiftInfo.VirtualWarehouseProductNum = o.VirtualWarehouseProductNum;
                goodsList.Add(tGiftInfo);
            }
            var tfCg = new Project.FrmGiftItemAlter(goodsList);           
            DialogResult dialogResult = tfCg.ShowDialog();
            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            var tGoodsList = ((List<GiftInfo>)tfCg.Tag);         
            var tGiftNames = "";
            int tComId = 0;
            // Gifts that are not part of a combo add their own name. Combo gifts add their combo's
            // name only when VirtualCombosIdCode differs from the previous combo gift's code.
            // Example: codes 1, 1, 2 for combos X and Y give "X;Y;". The rows of one combo must
            // stay next to each other to be named only once.
            foreach (GiftInfo g in tGoodsList)
            {
                if (g.CombosId > 0)
                {
                    if (g.VirtualCombosIdCode!=tComId)
                    {
                        tGiftNames = tGiftNames + g.VirtualGiftCombosName + ";";   
                        tComId = g.VirtualCombosIdCode;
                    }
                }
                else
                {
                    tGiftNames = tGiftNames + g.VirtualGiftName + ";";
                }
            }
            tPrj.VirtualGiftNames = tGiftNames;
            tPrj.VirtualGiftInfo = tGoodsList;
            BindGridViewProjects();
        }
        /// <summary>
        /// A right click on a data cell in column 7 of the combo grid opens the combo gift menu.
        /// The menu's handlers act on CurrentRow, so the clicked row is selected and made current
        /// first.
        /// </summary>
        private void GvCardCombos_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex == 7)
            {
                // An already selected row keeps the selection. Otherwise the selection is cleared
                // and only the clicked row is selected.
                if (!GvCardCombos.Rows[e.RowIndex].Selected)
                {
                    GvCardCombos.ClearSelection();
                    GvCardCombos.Rows[e.RowIndex].Selected = true;
                }
                // The menu opens only when exactly one row is selected, because its handlers act
                // on a single row.
                if (GvCardCombos.SelectedRows.Count == 1)
                {
                    // Setting CurrentCell also moves CurrentRow to the clicked row, and the menu
                    // handlers read that row's DataBoundItem.
                    GvCardCombos.CurrentCell = GvCardCombos.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    MenuGiftForCombos.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
        }
        /// <summary>
        /// Adds project gifts to the current combo row, then copies the row's gifts to its matching
        /// services.
        /// </summary>
        private void AddProjectForCombos_Click(object sender, EventArgs e)
        {
            var tCombos = (ProjectCombos) GvCardCombos.CurrentRow.DataBoundItem;
            var tGift = tCombos.VirtualGiftInfo;//原本的赠送
            if (tGift != null)
            {
                // Project gifts are the entries with both ProductId and CombosId equal to 0. These
                // are turned into ProjectInfo objects to preselect them in the project chooser.
                tGift = tGift.Where(gi => gi.ProductId == 0 && gi.CombosId == 0).ToList();
            }
            var tGiftNames = tCombos.VirtualGiftNames;
            var tProjectList=new List<ProjectInfo>();
            if(tGift!=null)  
                foreach (var giftInfo in tGift)
                {
                    var tPro=new ProjectInfo();
                    tPro.ProjectId = giftInfo.ProjectId;
                    tPro.ProjectName = giftInfo.VirtualGiftName;
                    tPro.ProjectCode = giftInfo.VirtualGiftCode;
                    tPro.ProjectTypeKey=giftInfo.VirtualGiftTypeKey;
                    tPro.UnitKey = giftInfo.VirtualGiftUnit;
                    tPro.UnitPrice = giftInfo.Price; 
                    tProjectList.Add(tPro);
                }
            var tfPRoChoose = new FrmChooseProjects(tProjectList);
            tfPRoChoose.ShowDialog();
            if (tfPRoChoose.Tag != null)
            {
                IList<ProjectInfo> tChooseProjects = ((IList<ProjectInfo>)tfPRoChoose.Tag);
                // Except compares using ProjectInfo's equality. Projects already given are dropped
                // only when the returned items compare equal to the ones built above.
                tChooseProjects = tChooseProjects.Except(tProjectList).ToList();
                var tGiftP = new List<GiftInfo>();
                foreach (var projectInfo in tChooseProjects)
                {
                    var nGiftInfo = new GiftInfo();
                    nGiftInfo.ProjectId = projectInfo.ProjectId;
                    nGiftInfo.CombosId = 0;
                    nGiftInfo.Price = projectInfo.UnitPrice;
                    nGiftInfo.VirtualGiftName = projectInfo.ProjectName;
                    nGiftInfo.VirtualGiftCode = projectInfo.ProjectCode; 
                    nGiftInfo.VirtualGiftUnit = projectInfo.UnitKey; 
                    nGiftInfo.VirtualGiftTypeKey = projectInfo.VirtualProjecTypeName;
                    // Each new project gift takes a giftId value, starts with quantity 1 and is
                    // valid for one month.
                    nGiftInfo.VirtualGiftInfoId = giftId++;
                    nGiftInfo.TimeOut = DateTime.Now.AddMonths(1);
                    nGiftInfo.EffectTime = DateTime.Now;
                    tGiftNames = tGiftNames + projectInfo.ProjectName + ";";
                    nGiftInfo.VirtualGiftNum = 1;
                    tGiftP.Add(nGiftInfo);
                }
                if (tCombos.VirtualGiftInfo == null)
                {
                    tCombos.VirtualGiftInfo = tGiftP;
                }
                else
                {
                    foreach (var giftInfo in tGiftP)
                    {
                        tCombos.VirtualGiftInfo.Add(giftInfo);
                    }
                }
                tCombos.VirtualGiftNames = tGiftNames;
            }
            // Runs even when nothing was chosen. Each service in SeriveList with the same
            // VirtualShowOrder and a SerivceID equal to the combo's ProjectId gets the same list
            // object and name string, so later changes to that list show in both.
            foreach (ChargeSerive t in SeriveList)
            {
                if (t.VirtualShowOrder == tCombos.VirtualShowOrder && t.SerivceID==tCombos.ProjectId)
                {
                    t.VirtualGiftInfo = tCombos.VirtualGiftInfo;
                    t.VirtualGiftNames = tCombos.VirtualGiftNames;
                }
            }
            BindGridViewCombos();
        }
        /// <summary>
        /// Adds whole combos as gifts to the current combo row. Nothing is preselected. Each chosen
        /// combo is expanded into one gift per project row that ProjectCombosService returns for
        /// it.
        /// </summary>
        private void AddCombosForCombos_Click(object sender, EventArgs e)
        {
            var tCom = (ProjectCombos)GvCardCombos.CurrentRow.DataBoundItem;
            var tGiftNames = tCom.VirtualGiftNames;
            
            var tProjectList = new List<ProjectInfo>();
            var tfCChoose = new FrmChooseCombos();
            tfCChoose.ShowDialog();
            if (tfCChoose.Tag != null)
            {
                IList<Combos> tChooseCombos = ((IList<Combos>)tfCChoose.Tag);
                var tGiftP = new List<GiftInfo>();
                foreach (var combo in tChooseCombos)
                {
                    var tSon = new ProjectCombos();
                    tSon.CombosId = combo.CombosId;
                    // The probe has only CombosId set, and the query returns that combo's project
                    // rows. A combo with no rows adds no gifts and no name, and does not advance
                    // combosIdCode.
                    IList<ProjectCombos> tsonGift = base.ServiceManager.ProjectCombosService.FindAll(tSon);
                    if (tsonGift.Count > 0)
                    {
                        // One timestamp is shared by all of this combo's gifts, so they have the
                        // same validity window of one month.
                        DateTime tTime = DateTime.Now;
                        foreach (var sCombos in tsonGift)
                        {
                            var nGiftInfo = new GiftInfo();
                            nGiftInfo.ProjectId = sCombos.ProjectId;
                            nGiftInfo.CombosId = sCombos.CombosId;
                            nGiftInfo.Price = sCombos.VirtualProjectPrice;
                            // The quantity is the number of times the project has in the combo,
                            // not 1.
                            nGiftInfo.VirtualGiftNum = sCombos.VirtualProjectTimes;
                            nGiftInfo.VirtualGiftName = sCombos.VirtualProjectName;
                            // Code and unit come from the first entry of VirtualProjectInfo, so
                            // each combo row needs at least one project there.
                            nGiftInfo.VirtualGiftCode = sCombos.VirtualProjectInfo[0].ProjectCode;
                            nGiftInfo.VirtualGiftUnit = sCombos.VirtualProjectInfo[0].UnitKey;
                            nGiftInfo.VirtualGiftTypeKey = sCombos.VirtualProjectTypeName;
                            nGiftInfo.VirtualGiftInfoId = giftId++; 
                            nGiftInfo.TimeOut = tTime.AddMonths(1); nGiftInfo.EffectTime = tTime;
                            nGiftInfo.VirtualGiftCombosName = combo.CombosName;
                            // Every gift from this combo gets the same combosIdCode value. The
                            // counter advances once per expanded combo, so the next combo's gifts
                            // get a different code. The edit handlers rely on this grouping to add
                            // each combo's name only once.
                            nGiftInfo.VirtualCombosIdCode = combosIdCode;
                            tGiftP.Add(nGiftInfo);
                        }
                        // The combo's name is added once, not once per project row.
                        tGiftNames = tGiftNames + combo.CombosName + ";"; combosIdCode++;
                    }
                }
                if (tCom.VirtualGiftInfo == null)
                {
                    tCom.VirtualGiftInfo = tGiftP;
                }
                else
                {
                    foreach (var giftInfo in tGiftP)
                    {
                        tCom.VirtualGiftInfo.Add(giftInfo);
                    }
                }
                tCom.VirtualGiftNames = tGiftNames;
            }
            // Copies the updated gift list and names to each service with the same
            // VirtualShowOrder and a SerivceID equal to the combo row's ProjectId, even when no
            // combo was chosen.
            foreach (ChargeSerive t in SeriveList)
            {
                if (t.VirtualShowOrder == tCom.VirtualShowOrder && t.SerivceID == tCom.ProjectId)
                {
                    t.VirtualGiftInfo = tCom.VirtualGiftInfo;
                    t.VirtualGiftNames = tCom.VirtualGiftNames;
                }
            }
            BindGridViewCombos();
        }
        /// <summary>
        /// Adds goods gifts to the current combo row the same way goods are added to a project row,
        /// then copies the result to the matching services and rebinds the combo grid.
        /// </summary>
        private void AddGoodsForCombos_Click(object sender, EventArgs e)
        {
            var tCombos = (ProjectCombos)GvCardCombos.CurrentRow.DataBoundItem;
            var tGift = tCombos.VirtualGiftInfo; //在加载之前的已有的赠送
            if (null != tGift)
            {
                // Only goods gifts (ProjectId and CombosId both 0) are shown as preselected and
                // used to filter duplicates.
                tGift = tGift.Where(gi => gi.ProjectId == 0 && gi.CombosId == 0).ToList();
            }
            var tGiftNames = tCombos.VirtualGiftNames;
            var tGoodsList = new List<InvGoods>();
            if (tGift != null)
                foreach (var giftInfo in tGift)
                {
                    var tGoods = new InvGoods();
                    tGoods.GoodsId = giftInfo.ProductId;
                    tGoods.GoodsName = giftInfo.VirtualGiftName;
                    tGoods.ArtNo = giftInfo.VirtualGiftCode;
                    tGoods.VirtualGoodsTypeName = giftInfo.VirtualGiftTypeKey;
                    tGoods.VirtualUnitName = giftInfo.VirtualGiftUnit;
                    tGoods.PriceCurrentRetail = giftInfo.Price;
                    tGoodsList.Add(tGoods);
                }
            var temp = new List<int>();
            foreach (var invGoodse in tGoodsList)
            {
                var i = invGoodse.GoodsId;
                temp.Add(i);
            }
            var tfGChoose = new FrmChooseGoods(tGoodsList);
            tfGChoose.ShowDialog();
            if (tfGChoose.Tag != null)
            {
                IList<InvGoods> tChooseGoods = ((IList<InvGoods>)tfGChoose.Tag);
                // Removes every already given GoodsId from the chooser's result, one id per pass.
                // Example: existing {3,5} and returned {5,9} leave 9.
                foreach (var num in temp)
                {
                    var tem = num;
                    tChooseGoods = tChooseGoods.Where(pro => pro.GoodsId != tem).ToList();
                }
                var tGiftP = new List<GiftInfo>();
                foreach (var invGoods in tChooseGoods)
                {
                    var nGiftInfo = new GiftInfo();
                    nGiftInfo.ProductId = invGoods.GoodsId;
                    nGiftInfo.CombosId = 0;
                    nGiftInfo.Price = invGoods.PriceCurrentRetail;
                    nGiftInfo.VirtualGiftName = invGoods.GoodsName;
                    nGiftInfo.VirtualGiftCode = invGoods.ArtNo;
                    nGiftInfo.VirtualGiftUnit = invGoods.VirtualUnitName;
                    nGiftInfo.VirtualGiftTypeKey = invGoods.VirtualGoodsTypeName;
                    nGiftInfo.VirtualGiftInfoId = giftId++;
                    nGiftInfo.TimeOut = DateTime.Now.AddMonths(1);
                    nGiftInfo.EffectTime = DateTime.Now;
                    nGiftInfo.VirtualWarehouseProductNum = invGoods.VirtualSendGoodsNum;
                    tGiftNames = tGiftNames + invGoods.GoodsName + ";";
                    nGiftInfo.VirtualGiftNum = 1;
                    tGiftP.Add(nGiftInfo);
                }
                // Creates the row's list on first use. Otherwise the new gifts are added to the
                // existing list, which matching services may also hold.
                if (tCombos.VirtualGiftInfo == null)
                {
                    tCombos.VirtualGiftInfo = tGiftP;
                }
                else
                {
                    foreach (var giftInfo in tGiftP)
                    {
                        tCombos.VirtualGiftInfo.Add(giftInfo);
                    }
                }

                tCombos.VirtualGiftNames = tGiftNames;
            }
            // Matching services get the same list object and names, whether or not anything was
            // chosen.
            foreach (ChargeSerive t in SeriveList)
            {
                if (t.VirtualShowOrder == tCombos.VirtualShowOrder && t.SerivceID == tCombos.ProjectId)
                {
                    t.VirtualGiftInfo = tCombos.VirtualGiftInfo;
                    t.VirtualGiftNames = tCombos.VirtualGiftNames;
                }
            }
            BindGridViewCombos();
        }
        /// <summary>
        /// Edits the current combo row's gifts on copies, as the project version does. Only an OK
        /// result replaces the row's list and rebuilds its names, which are then copied to the
        /// matching services.
        /// </summary>
        private void AlterCombosGift_Click(object sender, EventArgs e)
        {
            var tCombos = (ProjectCombos) GvCardCombos.CurrentRow.DataBoundItem;
            if (tCombos.VirtualGiftInfo == null)
            {
                return;
            }
            var goodsList = new List<GiftInfo>();
            int tComId = 0;
            foreach (GiftInfo o in tCombos.VirtualGiftInfo)
            {
                var tGiftInfo = new GiftInfo();
                tGiftInfo.CombosId = o.CombosId;
                tGiftInfo.EffectTime = o.EffectTime;
                tGiftInfo.GiftInfoId = o.GiftInfoId;
                tGiftInfo.LastedNum = o.LastedNum;
                tGiftInfo.MemberCardProjectId = o.MemberCardProjectId;
                tGiftInfo.Num = o.Num;
                tGiftInfo.Price = o.Price;
                tGiftInfo.ProductId = o.ProductId;
                tGiftInfo.ProjectId = o.ProjectId;
                tGiftInfo.TimeOut = o.TimeOut;
                tGiftInfo.VirtualCombosIdCode = o.VirtualCombosIdCode;
                tGiftInfo.VirtualGiftCode = o.VirtualGiftCode;
                tGiftInfo.VirtualGiftCombosName = o.VirtualGiftCombosName;
                tGiftInfo.VirtualGiftInfoId = o.VirtualGiftInfoId;
                tGiftInfo.VirtualGiftName = o.VirtualGiftName;
                tGiftInfo.VirtualGiftNum = o.VirtualGiftNum;
                tGiftInfo.VirtualGiftTypeKey = o.VirtualGiftTypeKey;
                tGiftInfo.VirtualGiftUnit = o.VirtualGiftUnit;
                tGiftInfo.VirtualWarehouseProductNum = o.VirtualWarehouseProductNum;
                goodsList.Add(tGiftInfo);
            }
            var tfCg = new Project.FrmGiftItemAlter(goodsList);
            DialogResult dialogResult = tfCg.ShowDialog();
            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            // The dialog's Tag is cast to List<GiftInfo>, so on OK it must hold that type.
            var tGoodsList = ((List<GiftInfo>)tfCg.Tag);
            var tGiftNames = "";
            tComId = 0;
            // Names are rebuilt so that each run of adjacent gifts with the same
            // VirtualCombosIdCode adds its combo name once, and every other gift adds its own
            // name.
            foreach (var g in tGoodsList)
            {
                if (g.CombosId > 0)
                {
                    if (g.VirtualCombosIdCode!=tComId)
                    {
                        tGiftNames = tGiftNames + g.VirtualGiftCombosName + ";"; 
                        tComId = g.VirtualCombosIdCode;
                    }
                }
                else
                {
                    tGiftNames = tGiftNames + g.VirtualGiftName + ";";
                }
            }
            tCombos.VirtualGiftNames = tGiftNames;
            tCombos.VirtualGiftInfo = tGoodsList;
            // Copying is skipped after a cancel because the method returned earlier. After OK, the
            // matching services get the new list and names.
            foreach (ChargeSerive t in SeriveList)
            {
                if (t.VirtualShowOrder == tCombos.VirtualShowOrder && t.SerivceID == tCombos.ProjectId)
                {
                    t.VirtualGiftInfo = tCombos.VirtualGiftInfo;
                    t.VirtualGiftNames = tCombos.VirtualGiftNames;
                }
            }
            BindGridViewCombos();
        }

        /// <summary>
        /// Adds chosen guide staff to the charge's staff list. A cancelled or empty choice changes
        /// nothing.
        /// </summary>
        private void buttonItemAddGuider_Click(object sender, EventArgs e)
        {
            FrmChooseGuideStaff f = new FrmChooseGuideStaff(1);
            f.ShowDialog();
            List<Employee> employees = new List<Employee>();
            if (f.Tag != null)
            {
                employees = (List<Employee>)(f.Tag);
            }
            if (employees.Count > 0)
            {
                // The remove button is enabled only once at least one staff member has been
                // chosen.
                this.buttonItemRemoveStaff.Enabled = true;
                //填充表格数据
                for (int i = 0; i < employees.Count; i++)
                {
                    // The commission rate comes from the first position of the employee, so each
                    // chosen employee needs at least one entry in VirtualSysPositionInfo. The
                    // price starts at 0.
                    ChargeStaff chargeStaff = new ChargeStaff();
                    chargeStaff.ChargeStaffNo = employees[i].Id;
                    chargeStaff.staffNumber = employees[i].ENo;
                    chargeStaff.ChargeStaffname = employees[i].EName;
                    chargeStaff.ChargeRate = employees[i].VirtualSysPositionInfo[0].Point;
                    chargeStaff.ChargePrice = 0;
                    chargeStaff.VirtualEmployee = employees[i];
                    bool chargeStaffExist = false;
                    // Checks every existing entry by ChargeStaffNo, so an employee already in the
                    // list is not added again.
                    for (int j = 0; j < stafflistbinding.Count; j++)
                    {
                        if (stafflistbinding[j].ChargeStaffNo == chargeStaff.ChargeStaffNo)
                        {
                            chargeStaffExist = true;
                            break;
                        }
                    }
                    if (!chargeStaffExist)
                    {
                        stafflistbinding.Add(chargeStaff);
                    }
                }
                //绑定表格
                InitGridViewstaff();
                // The grid is re-initialised and rebound first, so the money box's change handler
                // then runs against the updated staff list.
                BindGridViewstaff();
                textBox_MoneyOfQuotiety_TextChanged(sender, e);
            }
        }
    }
}
