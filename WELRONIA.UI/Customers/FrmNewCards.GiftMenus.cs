/*
 * Handlers on a card-setup form attach free gifts (projects, goods, or whole combos) to a row of
 * either the card-project grid or the card-combo grid. A right-click on column 6 of a grid selects
 * just that row and opens a context menu, and each menu item reads the current row's bound object.
 * Each add handler opens a chooser dialog, turns the picks into GiftInfo entries, appends them to
 * the row's VirtualGiftInfo list, and extends its semicolon-separated VirtualGiftNames text. The
 * form fields giftId and combosIdCode are counters shared by all handlers, so gift ids stay
 * distinct across handlers within one form instance. Each handler ends by rebinding its grid so
 * the changed gift names show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using WELRONIA.Common;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.MemberManager;
using WELRONIA.Models.ProjectManage;
using WELRONIA.UI.Goods;
using WELRONIA.UI.Project;
using WELRONIA.UIProcess;
using DevComponents.DotNetBar;

namespace WELRONIA.UI.Customers
{
    public partial class FrmNewCards : BaseForm
    {
        #region 输入值的控制

        /// <summary>
        /// Key filter for the discount text box; RegInputUtil.OnlyInNum decides which keystrokes
        /// survive, so this handler holds no rule of its own.
        /// </summary>
        private void textBox2_Discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            RegInputUtil.OnlyInNum(sender, e);
        }

        #endregion

        #region 项目设置

        /// <summary>
        /// Runs on every mouse press in the card-project grid; header presses (RowIndex -1) are
        /// ignored by both branches.
        /// </summary>
        private void GvCardProject_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 左键按下折扣显示键盘
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex == 5 &&
                GvCardProject.DataSource != null)
            {
                // Column 5 is the discount column; a left press puts that cell straight into edit
                // mode so the discount can be typed without a second click.
                GridViewUtil.MyGridView.SetDataGirdViewCurrentCloumnEdit(GvCardProject);
            }

            // 右键点击赠送项目列弹出菜单
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex == 6 &&
                Convert.ToInt32(GvCardProject.Rows[e.RowIndex].Cells["Times"].Value) > 0)
            {
                // 该行未被选中时
                if (!GvCardProject.Rows[e.RowIndex].Selected)
                {
                    // A right-click on an unselected row replaces the whole selection with that
                    // row; a right-click on one of several already selected rows keeps them all,
                    // and then the menu below does not open.
                    GvCardProject.ClearSelection();
                    GvCardProject.Rows[e.RowIndex].Selected = true;
                }

                // 仅当是单行选中时：弹出菜单（用右击选中时,多行选中无效）
                if (GvCardProject.SelectedRows.Count == 1)
                {
                    // Making the clicked cell current matters: every menu handler reads
                    // GvCardProject.CurrentRow, so without this the gift would go to whatever row
                    // was current before.
                    GvCardProject.CurrentCell = GvCardProject.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // MousePosition is in screen coordinates, so the gift menu opens at the
                    // cursor.
                    MenuGift.Show(MousePosition.X, MousePosition.Y);
                }
            }
        }

        //添加赠送项目
        private void MenuAddGift_Click(object sender, EventArgs e)
        {
            // Adds project gifts to the current card-project row; needs the row-bound object to be
            // a MemberCardProject, which the grid's data source must supply.
            var mcp = (MemberCardProject)GvCardProject.CurrentRow.DataBoundItem;
            //获取原始项目
            var iGiftInfo = mcp.VirtualGiftInfo;
            if (iGiftInfo != null)
            {
                // Keeps only plain project gifts: an entry with a ProductId is a goods gift and
                // one with a CombosId came from a combo, so both are left out of the preselection.
                iGiftInfo = iGiftInfo.Where(gi => gi.ProductId == 0 && gi.CombosId == 0).ToList();
            }
            
            //获取原始项目名称
            var giftNames = mcp.VirtualGiftNames;

            // Rebuilds ProjectInfo objects from the existing gifts so the chooser dialog can show
            // them as already picked.
            var lp = new List<ProjectInfo>();
            if (iGiftInfo != null)
            {
                foreach (var info in iGiftInfo)
                {
                    var pi = new ProjectInfo();
                    pi.ProjectId = info.ProjectId;
                    pi.ProjectName = info.VirtualGiftName;
                    pi.ProjectCode = info.VirtualGiftCode;
                    pi.ProjectTypeKey = info.VirtualGiftTypeKey;
                    pi.UnitKey = info.VirtualGiftUnit;
                    pi.UnitPrice = info.Price;
                    lp.Add(pi);
                }
            }

            // The dialog result is not checked; a non-null Tag is the only sign that the user
            // confirmed a selection.
            var frmChoosePro = new FrmChooseProjects(lp);
            frmChoosePro.ShowDialog();
            if (frmChoosePro.Tag != null)//界面关闭时，判断Tag是否为空（有Tag值代表有选择项目）
            {
                IList<ProjectInfo> ilp = (IList<ProjectInfo>)frmChoosePro.Tag;
                // Drops projects that were already gifted so they are not added twice; which items
                // count as equal depends on ProjectInfo's equality, since lp holds freshly built
                // objects.
                ilp = ilp.Except(lp).ToList();//去除原有的项目
                var infoList = new List<GiftInfo>();
                //从项目中获取赠送项目
                foreach (ProjectInfo p in ilp)
                {
                    GiftInfo info = new GiftInfo();
                    info.ProjectId = p.ProjectId;
                    info.CombosId = 0;
                    info.Price = p.UnitPrice;
                    info.VirtualGiftName = p.ProjectName;
                    info.VirtualGiftCode = p.ProjectCode;
                    info.VirtualGiftUnit = p.UnitKey;
                    info.VirtualGiftTypeKey = p.VirtualProjecTypeName;
                    // The gift starts now and expires one calendar month later, e.g. picked on 31
                    // January it runs out on the last day of February.
                    info.TimeOut = DateTime.Now.AddMonths(1);
                    info.EffectTime = DateTime.Now;
                    // giftId is a shared form counter, post-incremented, so ids stay distinct
                    // across all add handlers; if it is 7, this gift gets 7 and the next gets 8.
                    info.VirtualGiftInfoId = this.giftId++;
                    info.VirtualGiftNum = 1;
                    // Names accumulate as a semicolon-terminated list: "Massage;" plus "Facial"
                    // gives "Massage;Facial;". If the stored names were null, C# concatenation
                    // treats null as empty, giving "Facial;".
                    giftNames = giftNames + p.ProjectName + ";";
                    infoList.Add(info);
                    
                }
                //如果赠送项目为空，重新给赠送项目赋巩
                if (mcp.VirtualGiftInfo == null)
                {
                    // With no gift list yet, the new list becomes the row's list; otherwise new
                    // entries are appended, so earlier gifts of every kind are kept.
                    mcp.VirtualGiftInfo = infoList;
                }
                else//有赠送项目，添加项目
                {
                    foreach (GiftInfo item in infoList)
                    {
                        mcp.VirtualGiftInfo.Add(item);
                    }
                }
                //重新给GiftNames赋值
                mcp.VirtualGiftNames = giftNames;
            }
            // Rebinding runs even when the dialog was closed with no choice, so the grid is
            // refreshed either way.
            this.BindGvProjectInfoAfter();
        }

        //从产品选择
        void GiftGoods_Click(object sender, EventArgs e)
        {
            // Same flow as adding projects, but for goods; the filter below keeps only gifts with
            // no ProjectId and no CombosId, i.e. product gifts.
            var mcp = (MemberCardProject)GvCardProject.CurrentRow.DataBoundItem;
            //获取原始产品
            var iGiftInfo = mcp.VirtualGiftInfo;
            if (iGiftInfo != null)
            {
                iGiftInfo = iGiftInfo.Where(gi => gi.ProjectId == 0 && gi.CombosId == 0).ToList();
            }
            //获取原始赠送产品项目名称
            var giftNames = mcp.VirtualGiftNames;

            var lg = new List<InvGoods>();
            if (iGiftInfo != null)
            {
                foreach (var info in iGiftInfo)
                {
                    var goods = new InvGoods();
                    goods.GoodsId = info.ProductId;
                    goods.GoodsName = info.VirtualGiftName;
                    goods.ArtNo = info.VirtualGiftCode;
                    goods.VirtualGoodsTypeName = info.VirtualGiftTypeKey;
                    goods.VirtualUnitName = info.VirtualGiftUnit;
                    goods.PriceCurrentRetail = info.Price;
                    lg.Add(goods);
                }
            }

            //已选择产品的编号
            var lg1 = new List<int>();
            // Collects the ids of goods already gifted, used below to drop repeats from the
            // dialog's result by id rather than by object.
            foreach (var goods in lg)
            {
                var id = goods.GoodsId;
                lg1.Add(id);
            }

            var frmChooseGoods = new FrmChooseGoods(lg);
            frmChooseGoods.ShowDialog();
            if (frmChooseGoods.Tag != null)
            {
                IList<InvGoods> ilg = (IList<InvGoods>)frmChooseGoods.Tag;
                // Each pass filters out one old id, so a picked item whose GoodsId matches any
                // earlier gift is discarded; e.g. old ids {3, 9} and picks {3, 5} leave only 5.
                foreach (int id in lg1)
                {
                    ilg = ilg.Where(pro => pro.GoodsId != id).ToList();//去除原有的项目
                }
                var infoList = new List<GiftInfo>();
                //从项目中获取赠送项目
                foreach (InvGoods p in ilg)
                {
                    GiftInfo info = new GiftInfo();
                    info.ProductId = p.GoodsId;
                    info.CombosId = 0;
                    info.Price = p.PriceCurrentRetail;
                    info.VirtualGiftName = p.GoodsName;
                    info.VirtualGiftCode = p.ArtNo;
                    info.VirtualGiftUnit = p.VirtualUnitName;
                    info.VirtualGiftTypeKey = p.VirtualGoodsTypeName;
                    info.VirtualGiftInfoId = this.giftId++;
                    info.TimeOut = DateTime.Now.AddMonths(1);
                    info.EffectTime = DateTime.Now;
                    giftNames = giftNames + p.GoodsName + ";";
                    // Carries over the chooser's send quantity for the goods; VirtualGiftNum stays
                    // 1 as the order quantity.
                    info.VirtualWarehouseProductNum = p.VirtualSendGoodsNum;
                    info.VirtualGiftNum = 1;//VIP卡中产品默认是下单一个数量
                    infoList.Add(info);
                }
                //如果赠送项目为空，重新给赠送项目赋巩
                if (mcp.VirtualGiftInfo == null)
                {
                    mcp.VirtualGiftInfo = infoList;
                }
                else//有赠送项目，添加项目
                {
                    foreach (GiftInfo item in infoList)
                    {
                        mcp.VirtualGiftInfo.Add(item);
                    }
                }
                //重新给GiftNames赋值
                mcp.VirtualGiftNames = giftNames;
            }
            this.BindGvProjectInfoAfter();
        }

        //添加赠送套餐
        private void AddGiftCombos_Click(object sender, EventArgs e)
        {
            // Adds whole combos as gifts to the current card-project row; a combo expands into one
            // GiftInfo per project it contains, all tagged with the combo's name and a shared
            // group code.
            var mcp = (MemberCardProject)GvCardProject.CurrentRow.DataBoundItem;
            //获取原始赠送套餐项目名称
            var giftNames = mcp.VirtualGiftNames;

            // lp is built but never passed to the combo chooser, so that dialog gets no
            // preselection.
            var lp = new List<ProjectInfo>();
            
            var frmChooseCombos = new FrmChooseCombos();
            frmChooseCombos.ShowDialog();
            if (frmChooseCombos.Tag != null)
            {
                IList<Combos> inga = (IList<Combos>)frmChooseCombos.Tag;
                var ili = new List<GiftInfo>();
                foreach (var co in inga)//从Combos对象集合中提取对象
                {
                    // Loads the combo's project lines through the service layer, one query per
                    // chosen combo.
                    IList<ProjectCombos> ipc = ServiceManager.ProjectCombosService.FindAll(new ProjectCombos() { CombosId = co.CombosId });//从数据库提取信息
                    // A combo with no project lines adds no gifts, no name and does not advance
                    // combosIdCode.
                    if (ipc.Count > 0)
                    {
                        DateTime now = DateTime.Now;
                        foreach (var pc in ipc)//将ProjectCombos对象转换为GiftInfo对象
                        {
                            GiftInfo gi = new GiftInfo();
                            gi.ProjectId = pc.ProjectId;
                            gi.CombosId = pc.CombosId;
                            gi.Price = pc.VirtualProjectPrice;
                            gi.VirtualGiftNum = pc.VirtualProjectTimes;
                            gi.VirtualGiftName = pc.VirtualProjectName;
                            // Indexing [0] requires each combo line to carry at least one
                            // ProjectInfo; an empty list would throw here.
                            gi.VirtualGiftCode = pc.VirtualProjectInfo[0].ProjectCode;
                            gi.VirtualGiftUnit = pc.VirtualProjectInfo[0].UnitKey;
                            gi.VirtualGiftTypeKey = pc.VirtualProjectTypeName;
                            // One timestamp is read per combo, so all its lines share the same
                            // start and expiry time.
                            gi.TimeOut = now.AddMonths(1);
                            gi.EffectTime = now;
                            gi.VirtualGiftInfoId = this.giftId++;
                            gi.VirtualGiftCombosName = co.CombosName;
                            // Every line of this combo gets the same combosIdCode; AlterGift later
                            // uses that code to print each combo's name once instead of once per
                            // line.
                            gi.VirtualCombosIdCode = this.combosIdCode;
                            ili.Add(gi);
                        }
                        // Only the combo name enters the display text, not the names of its
                        // projects.
                        giftNames = giftNames + co.CombosName + ";";
                        // Advances the shared group code after each non-empty combo, so two combos
                        // chosen together get codes n and n+1.
                        combosIdCode++;
                    }
                }
                //如果赠送项目为空，重新给赠送项目赋巩
                if (mcp.VirtualGiftInfo == null)
                {
                    mcp.VirtualGiftInfo = ili;
                }
                else//有赠送项目，添加项目
                {
                    foreach (GiftInfo item in ili)
                    {
                        mcp.VirtualGiftInfo.Add(item);
                    }
                }
                //重新给GiftNames赋值
                mcp.VirtualGiftNames = giftNames;
            }
            this.BindGvProjectInfoAfter();
        }

        //修改赠送项目 GiftInfo
        private void AlterGift_Click(object sender, EventArgs e)
        {
            // Lets the user edit or remove the current row's gifts, then rebuilds VirtualGiftInfo
            // and VirtualGiftNames from the edited result.
            var mcp = (MemberCardProject)GvCardProject.CurrentRow.DataBoundItem;
            // With no gift list there is nothing to edit, so the menu item does nothing.
            if (mcp.VirtualGiftInfo == null)//如果当前vip没有资深项目将直接返回，修改按钮无效。
            {
                return;
            }
            //获取原始项目，为了保留原始项目的GiftInfoId
            var iGiftInfoOld = new List<GiftInfo>();
            // Copies every gift field by field so the edit dialog works on copies; if the user
            // cancels, the row's own GiftInfo objects stay untouched. GiftInfoId is copied so
            // entries already stored keep their identity.
            foreach (var info in mcp.VirtualGiftInfo)
            {
                var goods1 = new GiftInfo();
                goods1.CombosId = info.CombosId;
                goods1.EffectTime = info.EffectTime;
                goods1.GiftInfoId = info.GiftInfoId;
                goods1.LastedNum = info.LastedNum;
                goods1.MemberCardProjectId = info.MemberCardProjectId;
                goods1.Num = info.Num;
                goods1.Price = info.Price;
                goods1.ProductId = info.ProductId;
                goods1.ProjectId = info.ProjectId;
                goods1.TimeOut = info.TimeOut;
                goods1.VirtualCombosIdCode = info.VirtualCombosIdCode;
                goods1.VirtualGiftCode = info.VirtualGiftCode;
                goods1.VirtualGiftCombosName = info.VirtualGiftCombosName;
                goods1.VirtualGiftInfoId = info.VirtualGiftInfoId;
                goods1.VirtualGiftName = info.VirtualGiftName;
                goods1.VirtualGiftNum = info.VirtualGiftNum;
                goods1.VirtualGiftTypeKey = info.VirtualGiftTypeKey;
                goods1.VirtualGiftUnit = info.VirtualGiftUnit;
                goods1.VirtualWarehouseProductNum = info.VirtualWarehouseProductNum;
                iGiftInfoOld.Add(goods1);
            }

            // Unlike the chooser dialogs, this one is judged by DialogResult; anything but OK
            // leaves the row as it was.
            FrmGiftItemAlter frmGiftItemAlter = new FrmGiftItemAlter(iGiftInfoOld);
            DialogResult dialogResult = frmGiftItemAlter.ShowDialog();
            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            // The dialog's Tag must hold a List<GiftInfo>; the direct cast fails on any other
            // type.
            List<GiftInfo> infoListNew = (List<GiftInfo>)frmGiftItemAlter.Tag;
            //获取合并名称
            var combosIdCode = 0;
            var giftNames = "";
            // The local combosIdCode shadows the form field and tracks the group of the previous
            // combo entry; names are rebuilt from scratch rather than patched.
            foreach (var giftInfo in infoListNew)
            {
                // Combo lines are grouped: a name is added only when the group code changes from
                // the previous line. For lines with codes 1, 1, 2 and combo names A, A, B, the
                // result is "A;B;".
                if (giftInfo.CombosId > 0)
                {
                    if (giftInfo.VirtualCombosIdCode != combosIdCode)
                    {
                        giftNames = giftNames + giftInfo.VirtualGiftCombosName + ";";
                        combosIdCode = giftInfo.VirtualCombosIdCode;
                    }
                }
                else
                {
                    // Project and goods gifts each add their own name, e.g. a following product
                    // "Soap" makes "A;B;Soap;".
                    giftNames = giftNames + giftInfo.VirtualGiftName + ";";
                }
            }

            mcp.VirtualGiftNames = giftNames;
            // The edited list replaces the old one outright, so gifts removed in the dialog are
            // gone from the row.
            mcp.VirtualGiftInfo = infoListNew;
            this.BindGvProjectInfoAfter();
        }

        #endregion

        #region 套餐相关处理
        /// <summary>
        /// Right-click handling for the combo grid; column 6 opens the combo gift menu.
        /// </summary>
        private void GvCardCombos_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 右键点击赠送项目列弹出菜单
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex == 6)
            {

                // 该行未被选中时
                if (!GvCardCombos.Rows[e.RowIndex].Selected || GvCardCombos.SelectedRows.Count > 1)
                {
                    // Unlike the project grid, this also collapses a multi-row selection, so a
                    // right-click on column 6 of a data row always ends with exactly that row
                    // selected and the menu opens.
                    GvCardCombos.ClearSelection();
                    GvCardCombos.Rows[e.RowIndex].Selected = true;
                }

                // 仅当是单行选中时：弹出菜单
                if (GvCardCombos.SelectedRows.Count == 1)
                {
                    // Sets the current cell so the menu handlers, which read
                    // GvCardCombos.CurrentRow, act on the clicked row.
                    GvCardCombos.CurrentCell = GvCardCombos.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    MenuCombosGift.Show(MousePosition.X, MousePosition.Y);
                }
            }
        }

        //添加赠送项目
        private void AddProjectForCombos_Click(object sender, EventArgs e)
        {
            // Same project-gift flow as MenuAddGift_Click, but on a ProjectCombos row of the combo
            // grid; the bound object must be a ProjectCombos.
            var mcp = (ProjectCombos)GvCardCombos.CurrentRow.DataBoundItem;
            var iGiftInfo = mcp.VirtualGiftInfo;
            if (iGiftInfo != null)//获取原始项目
            {
                iGiftInfo = iGiftInfo.Where(gi => gi.ProductId == 0 && gi.CombosId == 0).ToList();
            }

            var giftNames = mcp.VirtualGiftNames;//获取原始赠送照案项目名称

            var lp = new List<ProjectInfo>();
            if (iGiftInfo != null)
            {
                foreach (var info in iGiftInfo)
                {
                    var pi = new ProjectInfo();
                    pi.ProjectId = info.ProjectId;
                    pi.ProjectName = info.VirtualGiftName;
                    pi.ProjectCode = info.VirtualGiftCode;
                    pi.ProjectTypeKey = info.VirtualGiftTypeKey;
                    pi.UnitKey = info.VirtualGiftUnit;
                    pi.UnitPrice = info.Price;
                    lp.Add(pi);
                }
            }

            var frmChooseProjects = new FrmChooseProjects(lp);
            frmChooseProjects.ShowDialog();
            if (frmChooseProjects.Tag != null)//界面关闭时，判断Tag是否为空（有Tag值代表有选择项目）
            {
                IList<ProjectInfo> ilp = (IList<ProjectInfo>)frmChooseProjects.Tag;
                // Already gifted projects are removed from the dialog's result before new GiftInfo
                // entries are made, so only newly picked ones are added.
                ilp = ilp.Except(lp).ToList();//去除原有的项目
                var infoList = new List<GiftInfo>();
                foreach (var p in ilp)//从项目中获取赠送项目
                {
                    var info = new GiftInfo();
                    info.ProjectId = p.ProjectId;
                    info.CombosId = 0;
                    info.Price = p.UnitPrice;
                    info.VirtualGiftName = p.ProjectName;
                    info.VirtualGiftCode = p.ProjectCode;
                    info.VirtualGiftUnit = p.UnitKey;
                    info.VirtualGiftTypeKey = p.VirtualProjecTypeName;
                    info.TimeOut = DateTime.Now.AddMonths(1);
                    info.EffectTime = DateTime.Now;
                    // Draws from the same giftId counter as the card-project handlers, so ids stay
                    // distinct across both grids.
                    info.VirtualGiftInfoId = this.giftId++;
                    info.VirtualGiftNum = 1;
                    giftNames = giftNames + p.ProjectName + ";";
                    infoList.Add(info);

                }

                if (mcp.VirtualGiftInfo == null)//如果赠送项目为空，重新给赠送项目赋巩
                {
                    mcp.VirtualGiftInfo = infoList;
                }
                else//有赠送项目，添加项目
                {
                    foreach (var item in infoList)
                    {
                        mcp.VirtualGiftInfo.Add(item);
                    }
                }

                mcp.VirtualGiftNames = giftNames;//重新给GiftNames赋值
            }
            // Rebinds the combo grid whether or not anything was chosen.
            BindGvCardCombosAfter();
        }

        //添加赠送套餐
        private void AddCombosForCombos_Click(object sender, EventArgs e)
        {
            // Adds whole combos as gifts to a combo row; the expansion into per-project GiftInfo
            // lines matches AddGiftCombos_Click.
            var mcp = (ProjectCombos)GvCardCombos.CurrentRow.DataBoundItem;
            //获取原始套餐项目名称
            var combosNames = mcp.VirtualGiftNames;

            var lp = new List<ProjectInfo>();
            
            //界面关闭后，判断Tag是否为空（有Tag值代表有选择项目）
            FrmChooseCombos frmChooseCombos = new FrmChooseCombos();
            frmChooseCombos.ShowDialog();
            if (frmChooseCombos.Tag != null)
            {
                //IList中是Combos对象集合
                IList<Combos> inga = (IList<Combos>)frmChooseCombos.Tag;
                var ili = new List<GiftInfo>();
                foreach (var co in inga)//从Combos对象集合中提取对象
                {
                    // One service query per chosen combo; combos with no lines are skipped without
                    // advancing combosIdCode.
                    IList<ProjectCombos> ipc = ServiceManager.ProjectCombosService.FindAll(new ProjectCombos() { CombosId = co.CombosId });//从数据库提取信息
                    if (ipc.Count > 0)
                    {
                        DateTime now = DateTime.Now;
                        foreach (var pc in ipc)//将ProjectCombos对象转换为GiftInfo对象
                        {
                            GiftInfo gi = new GiftInfo();
                            gi.ProjectId = pc.ProjectId;
                            gi.CombosId = pc.CombosId;
                            gi.Price = pc.VirtualProjectPrice;
                            gi.VirtualGiftNum = pc.VirtualProjectTimes;
                            gi.VirtualGiftName = pc.VirtualProjectName;
                            // Requires at least one ProjectInfo on each combo line, as indexing
                            // [0] throws on an empty list.
                            gi.VirtualGiftCode = pc.VirtualProjectInfo[0].ProjectCode;
                            gi.VirtualGiftUnit = pc.VirtualProjectInfo[0].UnitKey;
                            gi.VirtualGiftTypeKey = pc.VirtualProjectTypeName;
                            gi.TimeOut = now.AddMonths(1);
                            gi.EffectTime = now;
                            gi.VirtualGiftInfoId = this.giftId++;
                            gi.VirtualGiftCombosName = co.CombosName;
                            // The shared form field combosIdCode groups all lines of one combo,
                            // and it continues counting across both grids.
                            gi.VirtualCombosIdCode = this.combosIdCode;
                            ili.Add(gi);
                        }
                        combosNames = combosNames + co.CombosName + ";";
                        // Incremented once per combo that produced lines, so the next combo in the
                        // same selection gets its own group code.
                        combosIdCode++;
                    }
                }
                //如果赠送项目为空，重新给赠送项目赋巩
                if (mcp.VirtualGiftInfo == null)
                {
                    mcp.VirtualGiftInfo = ili;
                }
                else//有赠送项目，添加项目
                {
                    foreach (var item in ili)
                    {
                        mcp.VirtualGiftInfo.Add(item);
                    }
                }

                // The display text gets one combo name per non-empty combo, appended after the
                // row's earlier gift names.
                mcp.VirtualGiftNames = combosNames;//重新给GiftNames赋值
            }
            BindGvCardCombosAfter();
        }

        //添加赠送产品
        private void AddGoodsForCombos_Click(object sender, EventArgs e)
        {
            // Goods-gift flow for a combo row; it keeps only earlier gifts with no ProjectId and
            // no CombosId as the preselection.
            var mcp = (ProjectCombos)GvCardCombos.CurrentRow.DataBoundItem;

            var iGiftInfo = mcp.VirtualGiftInfo;
            if (iGiftInfo != null)
            {
                //获取原始赠送项目
                iGiftInfo = iGiftInfo.Where(gi => gi.ProjectId == 0 && gi.CombosId == 0).ToList();
            }

            var giftNames = mcp.VirtualGiftNames;//获取原始赠送照案产品名称

            //转化为InvGoods集合
            var lg = new List<InvGoods>();
            if (iGiftInfo != null)
            {
                foreach (var info in iGiftInfo)
                {
                    var goods = new InvGoods();
                    goods.GoodsId = info.ProductId;
                    goods.GoodsName = info.VirtualGiftName;
                    goods.ArtNo = info.VirtualGiftCode;
                    goods.VirtualGoodsTypeName = info.VirtualGiftTypeKey;
                    goods.VirtualUnitName = info.VirtualGiftUnit;
                    goods.PriceCurrentRetail = info.Price;
                    lg.Add(goods);
                }
            }

            //int型集合lg1，产品服务界面产品集合属性中已选择的产品
            var lg1 = new List<int>();
            // Ids of goods already gifted to this combo row, used below to drop repeats from the
            // chooser's result.
            foreach (var goods in lg)
            {
                var id = goods.GoodsId;
                lg1.Add(id);
            }

            var fg = new FrmChooseGoods(lg);//已选择的产用作参数
            fg.ShowDialog();
            if (fg.Tag != null)//界面关闭时，判断Tag是否为空（有Tag值代表有选择产品）
            {
                IList<InvGoods> ilg = (IList<InvGoods>)fg.Tag;
                // Filters the chosen goods once per old id, so any item whose GoodsId was gifted
                // before is discarded and only new goods become GiftInfo entries.
                foreach (int id in lg1)
                {
                    ilg = ilg.Where(pro => pro.GoodsId != id).ToList();//去除原有的产品
                }
                var infoList = new List<GiftInfo>();
                foreach (InvGoods p in ilg)//从产品中获取赠送项目
                {
                    var info = new GiftInfo();
                    info.ProductId = p.GoodsId;
                    info.CombosId = 0;
                    info.Price = p.PriceCurrentRetail;
                    info.VirtualGiftName = p.GoodsName;
                    info.VirtualGiftCode = p.ArtNo;
                    info.VirtualGiftUnit = p.VirtualUnitName;
                    info.VirtualGiftTypeKey = p.VirtualGoodsTypeName;
                    info.VirtualGiftInfoId = this.giftId++;
                    info.TimeOut = DateTime.Now.AddMonths(1);
                    info.EffectTime = DateTime.Now;
                    info.VirtualGiftNum = 1;//VIP卡中的产品

                    giftNames = giftNames + p.GoodsName + ";";
                    // Stores the chooser's send quantity for the goods alongside the fixed gift
                    // count of 1.
                    info.VirtualWarehouseProductNum = p.VirtualSendGoodsNum;

                    infoList.Add(info);
                }
                if (mcp.VirtualGiftInfo == null)//如果赠送项目为空，重新给赠送项目赋巩
                {
                    mcp.VirtualGiftInfo = infoList;
                }
                else//有赠送项目就添加
                {
                    foreach (var giftInfo in infoList)
                    {
                        mcp.VirtualGiftInfo.Add(giftInfo);
                    }
                }
                mcp.VirtualGiftNames = giftNames;//重新给GiftNames赋值
            }
            // Rebinds the combo grid so the extended gift names appear even if the dialog returned
            // no selection.
            BindGvCardCombosAfter();
        }

        #endregion
    }
}
