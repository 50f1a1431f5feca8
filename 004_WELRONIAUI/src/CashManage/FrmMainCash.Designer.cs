namespace WELRONIA.UI.CashManage
{
    partial class FrmMainCash
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevComponents.DotNetBar.TabStrip menu_top;
        private DevComponents.DotNetBar.TabItem tabNewOrder;
        private DevComponents.DotNetBar.TabItem tabNewCard;
        private DevComponents.DotNetBar.TabItem tabAddCash;
        private DevComponents.DotNetBar.Controls.DataGridViewX FrmCashdataGridfile;
        private DevComponents.DotNetBar.Controls.DataGridViewX FrmCashdataGridGoodsale;
        private DevComponents.DotNetBar.TabItem Button_chooseMember;
        private DevComponents.DotNetBar.TabItem tabFreeCard;
    }
}
