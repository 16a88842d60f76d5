namespace 中控国密CPU卡密钥管理软件
{
    partial class CPUCardForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CPUCardForm));
            this.toolStripButton1 = new System.Windows.Forms.ToolStripLabel();
            this.mJumpFirstPages = new System.Windows.Forms.ToolStripButton();
            this.mBtnPrevPage = new System.Windows.Forms.ToolStripButton();
            this.mLabTotalRecord = new System.Windows.Forms.ToolStripLabel();
            this.mBtnNextPage = new System.Windows.Forms.ToolStripButton();
            this.mTBtnJumpEndPages = new System.Windows.Forms.ToolStripButton();
            this.skinPanel6 = new CCWin.SkinControl.SkinPanel();
            this.mListRecord = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.skinPanel5 = new CCWin.SkinControl.SkinPanel();
            this.skinToolStrip1 = new CCWin.SkinControl.SkinToolStrip();
            this.mBtnResreshPage = new System.Windows.Forms.ToolStripButton();
            this.mBtnInitCard = new System.Windows.Forms.ToolStripButton();
            this.mBtnInitSAMCard = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.mTBtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.mTBtnInitPSAM = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.mTBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.mTBtnExport = new System.Windows.Forms.ToolStripButton();
            this.mPBtnClear = new System.Windows.Forms.PictureBox();
            this.mPBtnQuery = new System.Windows.Forms.PictureBox();
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.mComCardType = new CCWin.SkinControl.SkinComboBox();
            this.skinPanel3 = new CCWin.SkinControl.SkinPanel();
            this.mTextName = new CCWin.SkinControl.SkinWaterTextBox();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.mTextEndDate = new System.Windows.Forms.MaskedTextBox();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.mTextStartDate = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.mTextJumppages = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.mBtnJumpPages = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mBtnJumpFirstPages = new System.Windows.Forms.ToolStripButton();
            this.mBtnPrevages = new System.Windows.Forms.ToolStripButton();
            this.mLabTotalRecord1 = new System.Windows.Forms.ToolStripLabel();
            this.mBtnNextPages = new System.Windows.Forms.ToolStripButton();
            this.mBtnJumpEndPages = new System.Windows.Forms.ToolStripButton();
            this.mLabBtnAbout = new System.Windows.Forms.Label();
            this.skinPanel6.SuspendLayout();
            this.skinPanel5.SuspendLayout();
            this.skinToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPBtnClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPBtnQuery)).BeginInit();
            this.skinPanel4.SuspendLayout();
            this.skinPanel3.SuspendLayout();
            this.skinPanel2.SuspendLayout();
            this.skinPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(0, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // mJumpFirstPages
            // 
            this.mJumpFirstPages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mJumpFirstPages.Image = ((System.Drawing.Image)(resources.GetObject("mJumpFirstPages.Image")));
            this.mJumpFirstPages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mJumpFirstPages.Name = "mJumpFirstPages";
            this.mJumpFirstPages.Size = new System.Drawing.Size(23, 22);
            this.mJumpFirstPages.Text = "跳转到第一页";
            // 
            // mBtnPrevPage
            // 
            this.mBtnPrevPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mBtnPrevPage.Image = ((System.Drawing.Image)(resources.GetObject("mBtnPrevPage.Image")));
            this.mBtnPrevPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mBtnPrevPage.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.mBtnPrevPage.Name = "mBtnPrevPage";
            this.mBtnPrevPage.Size = new System.Drawing.Size(23, 22);
            this.mBtnPrevPage.Text = "toolStripButton3";
            this.mBtnPrevPage.ToolTipText = "上一页";
            // 
            // mLabTotalRecord
            // 
            this.mLabTotalRecord.AutoSize = false;
            this.mLabTotalRecord.ForeColor = System.Drawing.Color.DimGray;
            this.mLabTotalRecord.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.mLabTotalRecord.Name = "mLabTotalRecord";
            this.mLabTotalRecord.Size = new System.Drawing.Size(80, 22);
            this.mLabTotalRecord.Text = "0 / 10";
            // 
            // mBtnNextPage
            // 
            this.mBtnNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mBtnNextPage.Image = ((System.Drawing.Image)(resources.GetObject("mBtnNextPage.Image")));
            this.mBtnNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mBtnNextPage.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.mBtnNextPage.Name = "mBtnNextPage";
            this.mBtnNextPage.Size = new System.Drawing.Size(23, 22);
            this.mBtnNextPage.Text = "toolStripButton4";
            this.mBtnNextPage.ToolTipText = "下一页";
            // 
            // mTBtnJumpEndPages
            // 
            this.mTBtnJumpEndPages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mTBtnJumpEndPages.Image = ((System.Drawing.Image)(resources.GetObject("mTBtnJumpEndPages.Image")));
            this.mTBtnJumpEndPages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mTBtnJumpEndPages.Name = "mTBtnJumpEndPages";
            this.mTBtnJumpEndPages.Size = new System.Drawing.Size(23, 22);
            this.mTBtnJumpEndPages.Text = "跳转到最后一页";
            // 
            // skinPanel6
            // 
            this.skinPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel6.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel6.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel6.Controls.Add(this.mListRecord);
            this.skinPanel6.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel6.DownBack = null;
            this.skinPanel6.Location = new System.Drawing.Point(12, 94);
            this.skinPanel6.MouseBack = null;
            this.skinPanel6.Name = "skinPanel6";
            this.skinPanel6.NormlBack = null;
            this.skinPanel6.Size = new System.Drawing.Size(1074, 456);
            this.skinPanel6.TabIndex = 59;
            // 
            // mListRecord
            // 
            this.mListRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mListRecord.BackColor = System.Drawing.Color.White;
            this.mListRecord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mListRecord.CheckBoxes = true;
            this.mListRecord.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.mListRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mListRecord.ForeColor = System.Drawing.Color.DimGray;
            this.mListRecord.GridLines = true;
            this.mListRecord.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.mListRecord.Location = new System.Drawing.Point(2, 1);
            this.mListRecord.Name = "mListRecord";
            this.mListRecord.Size = new System.Drawing.Size(1068, 453);
            this.mListRecord.SmallImageList = this.imageList1;
            this.mListRecord.TabIndex = 33;
            this.mListRecord.UseCompatibleStateImageBehavior = false;
            this.mListRecord.View = System.Windows.Forms.View.Details;
            this.mListRecord.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.mListRecord_ItemChecked);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 42;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 286;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 280;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 130;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 140;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 190;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(40, 40);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // skinPanel5
            // 
            this.skinPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(228)))));
            this.skinPanel5.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel5.Controls.Add(this.skinToolStrip1);
            this.skinPanel5.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel5.DownBack = null;
            this.skinPanel5.Location = new System.Drawing.Point(12, 60);
            this.skinPanel5.MouseBack = null;
            this.skinPanel5.Name = "skinPanel5";
            this.skinPanel5.NormlBack = null;
            this.skinPanel5.Size = new System.Drawing.Size(1074, 33);
            this.skinPanel5.TabIndex = 58;
            // 
            // skinToolStrip1
            // 
            this.skinToolStrip1.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip1.AutoSize = false;
            this.skinToolStrip1.Back = System.Drawing.Color.White;
            this.skinToolStrip1.BackRadius = 4;
            this.skinToolStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip1.Base = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(228)))));
            this.skinToolStrip1.BaseFore = System.Drawing.Color.DimGray;
            this.skinToolStrip1.BaseForeAnamorphosis = false;
            this.skinToolStrip1.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip1.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinToolStrip1.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinToolStrip1.BaseItemAnamorphosis = true;
            this.skinToolStrip1.BaseItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BaseItemBorderShow = true;
            this.skinToolStrip1.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("skinToolStrip1.BaseItemDown")));
            this.skinToolStrip1.BaseItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinToolStrip1.BaseItemMouse")));
            this.skinToolStrip1.BaseItemNorml = null;
            this.skinToolStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BaseItemRadius = 4;
            this.skinToolStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BindTabControl = null;
            this.skinToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStrip1.Fore = System.Drawing.Color.Black;
            this.skinToolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.skinToolStrip1.HoverFore = System.Drawing.Color.White;
            this.skinToolStrip1.ItemAnamorphosis = true;
            this.skinToolStrip1.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemBorderShow = true;
            this.skinToolStrip1.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemRadius = 4;
            this.skinToolStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mBtnResreshPage,
            this.mBtnInitCard,
            this.mBtnInitSAMCard,
            this.toolStripButton5,
            this.toolStripButton6});
            this.skinToolStrip1.Location = new System.Drawing.Point(2, 3);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Size = new System.Drawing.Size(858, 27);
            this.skinToolStrip1.SkinAllColor = true;
            this.skinToolStrip1.TabIndex = 31;
            this.skinToolStrip1.Text = "skinToolStrip1";
            this.skinToolStrip1.TitleAnamorphosis = true;
            this.skinToolStrip1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStrip1.TitleRadius = 4;
            this.skinToolStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mBtnResreshPage
            // 
            this.mBtnResreshPage.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.mBtnResreshPage.ForeColor = System.Drawing.Color.DimGray;
            this.mBtnResreshPage.Image = ((System.Drawing.Image)(resources.GetObject("mBtnResreshPage.Image")));
            this.mBtnResreshPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mBtnResreshPage.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.mBtnResreshPage.Name = "mBtnResreshPage";
            this.mBtnResreshPage.Size = new System.Drawing.Size(57, 24);
            this.mBtnResreshPage.Text = "刷新";
            this.mBtnResreshPage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mBtnResreshPage_MouseDown);
            // 
            // mBtnInitCard
            // 
            this.mBtnInitCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnInitCard.Image = ((System.Drawing.Image)(resources.GetObject("mBtnInitCard.Image")));
            this.mBtnInitCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mBtnInitCard.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.mBtnInitCard.Name = "mBtnInitCard";
            this.mBtnInitCard.Size = new System.Drawing.Size(85, 24);
            this.mBtnInitCard.Text = "初始化卡";
            this.mBtnInitCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mBtnInitCard_MouseDown);
            // 
            // mBtnInitSAMCard
            // 
            this.mBtnInitSAMCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnInitSAMCard.Image = ((System.Drawing.Image)(resources.GetObject("mBtnInitSAMCard.Image")));
            this.mBtnInitSAMCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mBtnInitSAMCard.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.mBtnInitSAMCard.Name = "mBtnInitSAMCard";
            this.mBtnInitSAMCard.Size = new System.Drawing.Size(57, 24);
            this.mBtnInitSAMCard.Text = "发卡";
            this.mBtnInitSAMCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mBtnInitSAMCard_MouseDown);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(57, 24);
            this.toolStripButton5.Text = "删除";
            this.toolStripButton5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripButton5_MouseDown);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(57, 24);
            this.toolStripButton6.Text = "导出";
            this.toolStripButton6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripButton6_MouseDown);
            // 
            // mTBtnRefresh
            // 
            this.mTBtnRefresh.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.mTBtnRefresh.ForeColor = System.Drawing.Color.DimGray;
            this.mTBtnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mTBtnRefresh.Image")));
            this.mTBtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mTBtnRefresh.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.mTBtnRefresh.Name = "mTBtnRefresh";
            this.mTBtnRefresh.Size = new System.Drawing.Size(57, 24);
            this.mTBtnRefresh.Text = "刷新";
            // 
            // mTBtnInitPSAM
            // 
            this.mTBtnInitPSAM.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTBtnInitPSAM.Image = ((System.Drawing.Image)(resources.GetObject("mTBtnInitPSAM.Image")));
            this.mTBtnInitPSAM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mTBtnInitPSAM.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.mTBtnInitPSAM.Name = "mTBtnInitPSAM";
            this.mTBtnInitPSAM.Size = new System.Drawing.Size(85, 24);
            this.mTBtnInitPSAM.Text = "初始化卡";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(57, 24);
            this.toolStripButton2.Text = "发卡";
            // 
            // mTBtnDelete
            // 
            this.mTBtnDelete.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTBtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("mTBtnDelete.Image")));
            this.mTBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mTBtnDelete.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.mTBtnDelete.Name = "mTBtnDelete";
            this.mTBtnDelete.Size = new System.Drawing.Size(57, 24);
            this.mTBtnDelete.Text = "删除";
            // 
            // mTBtnExport
            // 
            this.mTBtnExport.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTBtnExport.Image = ((System.Drawing.Image)(resources.GetObject("mTBtnExport.Image")));
            this.mTBtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mTBtnExport.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.mTBtnExport.Name = "mTBtnExport";
            this.mTBtnExport.Size = new System.Drawing.Size(57, 24);
            this.mTBtnExport.Text = "导出";
            // 
            // mPBtnClear
            // 
            this.mPBtnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPBtnClear.Image = ((System.Drawing.Image)(resources.GetObject("mPBtnClear.Image")));
            this.mPBtnClear.Location = new System.Drawing.Point(958, 19);
            this.mPBtnClear.Name = "mPBtnClear";
            this.mPBtnClear.Size = new System.Drawing.Size(24, 24);
            this.mPBtnClear.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.mPBtnClear.TabIndex = 56;
            this.mPBtnClear.TabStop = false;
            this.mPBtnClear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mPBtnClear_MouseDown);
            // 
            // mPBtnQuery
            // 
            this.mPBtnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPBtnQuery.Image = ((System.Drawing.Image)(resources.GetObject("mPBtnQuery.Image")));
            this.mPBtnQuery.Location = new System.Drawing.Point(921, 19);
            this.mPBtnQuery.Name = "mPBtnQuery";
            this.mPBtnQuery.Size = new System.Drawing.Size(24, 24);
            this.mPBtnQuery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.mPBtnQuery.TabIndex = 57;
            this.mPBtnQuery.TabStop = false;
            this.mPBtnQuery.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPBtnQuery_MouseUp);
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.skinPanel4.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel4.Controls.Add(this.mComCardType);
            this.skinPanel4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel4.DownBack = null;
            this.skinPanel4.Location = new System.Drawing.Point(749, 15);
            this.skinPanel4.MouseBack = null;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.NormlBack = null;
            this.skinPanel4.Radius = 6;
            this.skinPanel4.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinPanel4.Size = new System.Drawing.Size(156, 32);
            this.skinPanel4.TabIndex = 54;
            // 
            // mComCardType
            // 
            this.mComCardType.ArrowColor = System.Drawing.Color.Gray;
            this.mComCardType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mComCardType.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.mComCardType.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.mComCardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mComCardType.DropBackColor = System.Drawing.Color.WhiteSmoke;
            this.mComCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComCardType.ForeColor = System.Drawing.Color.Gray;
            this.mComCardType.FormattingEnabled = true;
            this.mComCardType.ItemHoverForeColor = System.Drawing.Color.WhiteSmoke;
            this.mComCardType.Location = new System.Drawing.Point(2, 3);
            this.mComCardType.Name = "mComCardType";
            this.mComCardType.Size = new System.Drawing.Size(151, 24);
            this.mComCardType.TabIndex = 0;
            this.mComCardType.WaterText = "";
            // 
            // skinPanel3
            // 
            this.skinPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.skinPanel3.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel3.Controls.Add(this.mTextName);
            this.skinPanel3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel3.DownBack = null;
            this.skinPanel3.Location = new System.Drawing.Point(484, 15);
            this.skinPanel3.MouseBack = null;
            this.skinPanel3.Name = "skinPanel3";
            this.skinPanel3.NormlBack = null;
            this.skinPanel3.Radius = 6;
            this.skinPanel3.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinPanel3.Size = new System.Drawing.Size(156, 32);
            this.skinPanel3.TabIndex = 55;
            // 
            // mTextName
            // 
            this.mTextName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mTextName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextName.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.mTextName.ForeColor = System.Drawing.Color.DimGray;
            this.mTextName.Location = new System.Drawing.Point(10, 7);
            this.mTextName.MaxLength = 30;
            this.mTextName.Name = "mTextName";
            this.mTextName.Size = new System.Drawing.Size(140, 18);
            this.mTextName.TabIndex = 18;
            this.mTextName.WaterColor = System.Drawing.Color.Silver;
            this.mTextName.WaterText = "请输入客户名称";
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.skinPanel2.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel2.Controls.Add(this.mTextEndDate);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Location = new System.Drawing.Point(233, 15);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Radius = 6;
            this.skinPanel2.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinPanel2.Size = new System.Drawing.Size(156, 32);
            this.skinPanel2.TabIndex = 52;
            // 
            // mTextEndDate
            // 
            this.mTextEndDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mTextEndDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextEndDate.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.mTextEndDate.ForeColor = System.Drawing.Color.DimGray;
            this.mTextEndDate.Location = new System.Drawing.Point(10, 7);
            this.mTextEndDate.Mask = "0000-00-00 00:00:00";
            this.mTextEndDate.Name = "mTextEndDate";
            this.mTextEndDate.Size = new System.Drawing.Size(140, 18);
            this.mTextEndDate.TabIndex = 29;
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.skinPanel1.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel1.Controls.Add(this.mTextStartDate);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(50, 15);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Radius = 6;
            this.skinPanel1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinPanel1.Size = new System.Drawing.Size(156, 32);
            this.skinPanel1.TabIndex = 53;
            // 
            // mTextStartDate
            // 
            this.mTextStartDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mTextStartDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextStartDate.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.mTextStartDate.ForeColor = System.Drawing.Color.DimGray;
            this.mTextStartDate.Location = new System.Drawing.Point(10, 7);
            this.mTextStartDate.Mask = "0000-00-00 00:00:00";
            this.mTextStartDate.Name = "mTextStartDate";
            this.mTextStartDate.Size = new System.Drawing.Size(140, 18);
            this.mTextStartDate.TabIndex = 29;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(210, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 20);
            this.label6.TabIndex = 50;
            this.label6.Text = "~";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(9, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 20);
            this.label5.TabIndex = 51;
            this.label5.Text = "时间";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(415, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 20);
            this.label7.TabIndex = 48;
            this.label7.Text = "客户名称";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(693, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 20);
            this.label8.TabIndex = 49;
            this.label8.Text = "卡类型";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.mTextJumppages,
            this.toolStripLabel3,
            this.mBtnJumpPages,
            this.toolStripSeparator1,
            this.mBtnJumpFirstPages,
            this.mBtnPrevages,
            this.mLabTotalRecord1,
            this.mBtnNextPages,
            this.mBtnJumpEndPages});
            this.toolStrip1.Location = new System.Drawing.Point(654, 553);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(433, 25);
            this.toolStrip1.TabIndex = 60;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLabel1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 22);
            this.toolStripLabel1.Text = "toolStripButton1";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel2.Text = "第";
            // 
            // mTextJumppages
            // 
            this.mTextJumppages.Name = "mTextJumppages";
            this.mTextJumppages.Size = new System.Drawing.Size(60, 25);
            this.mTextJumppages.Text = "1";
            this.mTextJumppages.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.ForeColor = System.Drawing.Color.DimGray;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "页";
            // 
            // mBtnJumpPages
            // 
            this.mBtnJumpPages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mBtnJumpPages.Image = global::中控国密CPU卡密钥管理软件.Properties.Resources._goto;
            this.mBtnJumpPages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mBtnJumpPages.Margin = new System.Windows.Forms.Padding(3, 1, 5, 2);
            this.mBtnJumpPages.Name = "mBtnJumpPages";
            this.mBtnJumpPages.Size = new System.Drawing.Size(23, 22);
            this.mBtnJumpPages.Text = "跳转";
            this.mBtnJumpPages.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mBtnJumpPages_MouseDown);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // mBtnJumpFirstPages
            // 
            this.mBtnJumpFirstPages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mBtnJumpFirstPages.Image = ((System.Drawing.Image)(resources.GetObject("mBtnJumpFirstPages.Image")));
            this.mBtnJumpFirstPages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mBtnJumpFirstPages.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.mBtnJumpFirstPages.Name = "mBtnJumpFirstPages";
            this.mBtnJumpFirstPages.Size = new System.Drawing.Size(23, 22);
            this.mBtnJumpFirstPages.Text = "跳转到第一页";
            this.mBtnJumpFirstPages.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mBtnJumpFirstPages_MouseDown);
            // 
            // mBtnPrevages
            // 
            this.mBtnPrevages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mBtnPrevages.Image = ((System.Drawing.Image)(resources.GetObject("mBtnPrevages.Image")));
            this.mBtnPrevages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mBtnPrevages.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.mBtnPrevages.Name = "mBtnPrevages";
            this.mBtnPrevages.Size = new System.Drawing.Size(23, 22);
            this.mBtnPrevages.Text = "toolStripButton3";
            this.mBtnPrevages.ToolTipText = "上一页";
            this.mBtnPrevages.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mBtnPrevages_MouseDown);
            // 
            // mLabTotalRecord1
            // 
            this.mLabTotalRecord1.AutoSize = false;
            this.mLabTotalRecord1.ForeColor = System.Drawing.Color.DimGray;
            this.mLabTotalRecord1.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.mLabTotalRecord1.Name = "mLabTotalRecord1";
            this.mLabTotalRecord1.Size = new System.Drawing.Size(180, 22);
            this.mLabTotalRecord1.Text = "1 / 1  (共1条记录)";
            // 
            // mBtnNextPages
            // 
            this.mBtnNextPages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mBtnNextPages.Image = ((System.Drawing.Image)(resources.GetObject("mBtnNextPages.Image")));
            this.mBtnNextPages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mBtnNextPages.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.mBtnNextPages.Name = "mBtnNextPages";
            this.mBtnNextPages.Size = new System.Drawing.Size(23, 22);
            this.mBtnNextPages.Text = "toolStripButton4";
            this.mBtnNextPages.ToolTipText = "下一页";
            this.mBtnNextPages.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mBtnNextPages_MouseDown);
            // 
            // mBtnJumpEndPages
            // 
            this.mBtnJumpEndPages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mBtnJumpEndPages.Image = ((System.Drawing.Image)(resources.GetObject("mBtnJumpEndPages.Image")));
            this.mBtnJumpEndPages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mBtnJumpEndPages.Name = "mBtnJumpEndPages";
            this.mBtnJumpEndPages.Size = new System.Drawing.Size(23, 22);
            this.mBtnJumpEndPages.Text = "跳转到最后一页";
            this.mBtnJumpEndPages.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mBtnJumpEndPages_MouseDown);
            // 
            // mLabBtnAbout
            // 
            this.mLabBtnAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mLabBtnAbout.AutoSize = true;
            this.mLabBtnAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mLabBtnAbout.ForeColor = System.Drawing.Color.Silver;
            this.mLabBtnAbout.Location = new System.Drawing.Point(64, 559);
            this.mLabBtnAbout.Name = "mLabBtnAbout";
            this.mLabBtnAbout.Size = new System.Drawing.Size(56, 17);
            this.mLabBtnAbout.TabIndex = 61;
            this.mLabBtnAbout.Text = "关于软件";
            this.mLabBtnAbout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mLabBtnAbout_MouseDown);
            this.mLabBtnAbout.MouseEnter += new System.EventHandler(this.mLabBtnAbout_MouseEnter);
            this.mLabBtnAbout.MouseLeave += new System.EventHandler(this.mLabBtnAbout_MouseLeave);
            // 
            // CPUCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1098, 582);
            this.Controls.Add(this.mLabBtnAbout);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.skinPanel6);
            this.Controls.Add(this.skinPanel5);
            this.Controls.Add(this.mPBtnClear);
            this.Controls.Add(this.mPBtnQuery);
            this.Controls.Add(this.skinPanel4);
            this.Controls.Add(this.skinPanel3);
            this.Controls.Add(this.skinPanel2);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CPUCardForm";
            this.Text = "CPUCardForm";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.Load += new System.EventHandler(this.CPUCardForm_Load);
            this.skinPanel6.ResumeLayout(false);
            this.skinPanel5.ResumeLayout(false);
            this.skinToolStrip1.ResumeLayout(false);
            this.skinToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPBtnClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPBtnQuery)).EndInit();
            this.skinPanel4.ResumeLayout(false);
            this.skinPanel3.ResumeLayout(false);
            this.skinPanel3.PerformLayout();
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripLabel toolStripButton1;
        private System.Windows.Forms.ToolStripButton mJumpFirstPages;
        private System.Windows.Forms.ToolStripButton mBtnPrevPage;
        private System.Windows.Forms.ToolStripLabel mLabTotalRecord;
        private System.Windows.Forms.ToolStripButton mBtnNextPage;
        private System.Windows.Forms.ToolStripButton mTBtnJumpEndPages;
        private CCWin.SkinControl.SkinPanel skinPanel6;
        private System.Windows.Forms.ListView mListRecord;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private CCWin.SkinControl.SkinPanel skinPanel5;
        private System.Windows.Forms.ToolStripButton mTBtnRefresh;
        private System.Windows.Forms.ToolStripButton mTBtnInitPSAM;
        private System.Windows.Forms.ToolStripButton mTBtnDelete;
        private System.Windows.Forms.ToolStripButton mTBtnExport;
        private System.Windows.Forms.PictureBox mPBtnClear;
        private System.Windows.Forms.PictureBox mPBtnQuery;
        private CCWin.SkinControl.SkinPanel skinPanel4;
        private CCWin.SkinControl.SkinPanel skinPanel3;
        private CCWin.SkinControl.SkinWaterTextBox mTextName;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private System.Windows.Forms.MaskedTextBox mTextEndDate;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private System.Windows.Forms.MaskedTextBox mTextStartDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private CCWin.SkinControl.SkinComboBox mComCardType;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip1;
        private System.Windows.Forms.ToolStripButton mBtnResreshPage;
        private System.Windows.Forms.ToolStripButton mBtnInitCard;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton mBtnInitSAMCard;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton mBtnJumpFirstPages;
        private System.Windows.Forms.ToolStripButton mBtnPrevages;
        private System.Windows.Forms.ToolStripLabel mLabTotalRecord1;
        private System.Windows.Forms.ToolStripButton mBtnNextPages;
        private System.Windows.Forms.ToolStripButton mBtnJumpEndPages;
        private System.Windows.Forms.Label mLabBtnAbout;
        private System.Windows.Forms.ToolStripButton mBtnJumpPages;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox mTextJumppages;
    }
}
