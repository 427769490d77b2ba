namespace 友情链接检测工具
{
    partial class LinkHelper
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkHelper));
            this.lblWebsite = new System.Windows.Forms.Label();
            this.txtWebsite = new System.Windows.Forms.TextBox();
            this.tctlShow = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lvwShowall = new System.Windows.Forms.ListView();
            this.columnHeader25 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lvwSuccess = new System.Windows.Forms.ListView();
            this.columnHeader26 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lvwLost = new System.Windows.Forms.ListView();
            this.columnHeader27 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.btnCheck = new System.Windows.Forms.Button();
            this.gbxMessage = new System.Windows.Forms.GroupBox();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.chkLinked = new System.Windows.Forms.CheckBox();
            this.chkPR = new System.Windows.Forms.CheckBox();
            this.chkEmbody = new System.Windows.Forms.CheckBox();
            this.chkSelected = new System.Windows.Forms.CheckBox();
            this.txtLink = new System.Windows.Forms.TextBox();
            this.llblShow1 = new System.Windows.Forms.LinkLabel();
            this.llblShow2 = new System.Windows.Forms.LinkLabel();
            this.llblShow3 = new System.Windows.Forms.LinkLabel();
            this.lblShowresult2 = new System.Windows.Forms.Label();
            this.lblShowresult1 = new System.Windows.Forms.Label();
            this.lblShowresult3 = new System.Windows.Forms.Label();
            this.gropbo_Linkadv = new System.Windows.Forms.GroupBox();
            this.linkLab_Status1 = new System.Windows.Forms.LinkLabel();
            this.linkLab_adv1 = new System.Windows.Forms.LinkLabel();
            this.linkLab_adv2 = new System.Windows.Forms.LinkLabel();
            this.linkLab_adv3 = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tctlShow.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbxMessage.SuspendLayout();
            this.gropbo_Linkadv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.Location = new System.Drawing.Point(34, 29);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(65, 12);
            this.lblWebsite.TabIndex = 0;
            this.lblWebsite.Text = "请输入网址";
            // 
            // txtWebsite
            // 
            this.txtWebsite.Location = new System.Drawing.Point(128, 26);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(207, 21);
            this.txtWebsite.TabIndex = 1;
            this.txtWebsite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWebsite_KeyDown);
            // 
            // tctlShow
            // 
            this.tctlShow.Controls.Add(this.tabPage1);
            this.tctlShow.Controls.Add(this.tabPage2);
            this.tctlShow.Controls.Add(this.tabPage3);
            this.tctlShow.Location = new System.Drawing.Point(19, 126);
            this.tctlShow.Name = "tctlShow";
            this.tctlShow.SelectedIndex = 0;
            this.tctlShow.Size = new System.Drawing.Size(819, 374);
            this.tctlShow.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lvwShowall);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(811, 349);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "查询进度显示";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lvwShowall
            // 
            this.lvwShowall.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvwShowall.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader25,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.lvwShowall.FullRowSelect = true;
            this.lvwShowall.GridLines = true;
            this.lvwShowall.Location = new System.Drawing.Point(0, 0);
            this.lvwShowall.Name = "lvwShowall";
            this.lvwShowall.OwnerDraw = true;
            this.lvwShowall.Size = new System.Drawing.Size(815, 353);
            this.lvwShowall.TabIndex = 0;
            this.lvwShowall.UseCompatibleStateImageBehavior = false;
            this.lvwShowall.View = System.Windows.Forms.View.Details;
            this.lvwShowall.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvwShowall_MouseDoubleClick);
            this.lvwShowall.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.lvwShowall_DrawSubItem);
            this.lvwShowall.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvwShowall_DrawColumnHeader);
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "编号";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "网址";
            this.columnHeader1.Width = 132;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "百度收录情况";
            this.columnHeader2.Width = 109;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "百度所在位置";
            this.columnHeader3.Width = 93;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "PR值";
            this.columnHeader4.Width = 73;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "对方链接本站情况";
            this.columnHeader5.Width = 96;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "链接词";
            this.columnHeader6.Width = 77;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "外链数";
            this.columnHeader7.Width = 72;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "百度快照日期";
            this.columnHeader8.Width = 92;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lvwSuccess);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(811, 349);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "包含本站链接的网站";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lvwSuccess
            // 
            this.lvwSuccess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader26,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16});
            this.lvwSuccess.FullRowSelect = true;
            this.lvwSuccess.GridLines = true;
            this.lvwSuccess.Location = new System.Drawing.Point(-1, 2);
            this.lvwSuccess.Name = "lvwSuccess";
            this.lvwSuccess.OwnerDraw = true;
            this.lvwSuccess.Size = new System.Drawing.Size(812, 351);
            this.lvwSuccess.TabIndex = 1;
            this.lvwSuccess.UseCompatibleStateImageBehavior = false;
            this.lvwSuccess.View = System.Windows.Forms.View.Details;
            this.lvwSuccess.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvwSuccess_MouseDoubleClick);
            this.lvwSuccess.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.lvwSuccess_DrawSubItem);
            this.lvwSuccess.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvwSuccess_DrawColumnHeader);
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "编号";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "网址";
            this.columnHeader9.Width = 126;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "百度收录情况";
            this.columnHeader10.Width = 97;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "百度所在位置";
            this.columnHeader11.Width = 93;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "PR值";
            this.columnHeader12.Width = 66;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "对方链接本站情况";
            this.columnHeader13.Width = 113;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "链接词";
            this.columnHeader14.Width = 73;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "外链数";
            this.columnHeader15.Width = 72;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "百度快照日期";
            this.columnHeader16.Width = 103;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lvwLost);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(811, 349);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "不包含本站链接的网站";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lvwLost
            // 
            this.lvwLost.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader27,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24});
            this.lvwLost.FullRowSelect = true;
            this.lvwLost.GridLines = true;
            this.lvwLost.Location = new System.Drawing.Point(0, 0);
            this.lvwLost.Name = "lvwLost";
            this.lvwLost.OwnerDraw = true;
            this.lvwLost.Size = new System.Drawing.Size(815, 360);
            this.lvwLost.TabIndex = 2;
            this.lvwLost.UseCompatibleStateImageBehavior = false;
            this.lvwLost.View = System.Windows.Forms.View.Details;
            this.lvwLost.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvwLost_MouseDoubleClick);
            this.lvwLost.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.lvwLost_DrawSubItem);
            this.lvwLost.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvwLost_DrawColumnHeader);
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "编号";
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "网址";
            this.columnHeader17.Width = 124;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "百度收录情况";
            this.columnHeader18.Width = 95;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "百度所在位置";
            this.columnHeader19.Width = 97;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "PR值";
            this.columnHeader20.Width = 68;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "对方链接本站情况";
            this.columnHeader21.Width = 108;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "链接词";
            this.columnHeader22.Width = 73;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "外链数";
            this.columnHeader23.Width = 72;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "百度快照日期";
            this.columnHeader24.Width = 103;
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(351, 24);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 23);
            this.btnCheck.TabIndex = 3;
            this.btnCheck.Text = "检查";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // gbxMessage
            // 
            this.gbxMessage.Controls.Add(this.chkDate);
            this.gbxMessage.Controls.Add(this.chkLinked);
            this.gbxMessage.Controls.Add(this.chkPR);
            this.gbxMessage.Controls.Add(this.chkEmbody);
            this.gbxMessage.Controls.Add(this.chkSelected);
            this.gbxMessage.Location = new System.Drawing.Point(24, 58);
            this.gbxMessage.Name = "gbxMessage";
            this.gbxMessage.Size = new System.Drawing.Size(427, 38);
            this.gbxMessage.TabIndex = 4;
            this.gbxMessage.TabStop = false;
            this.gbxMessage.Text = "检查内容";
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Checked = true;
            this.chkDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDate.Location = new System.Drawing.Point(327, 16);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(96, 16);
            this.chkDate.TabIndex = 4;
            this.chkDate.Text = "百度快照日期";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // chkLinked
            // 
            this.chkLinked.AutoSize = true;
            this.chkLinked.Checked = true;
            this.chkLinked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLinked.Location = new System.Drawing.Point(204, 16);
            this.chkLinked.Name = "chkLinked";
            this.chkLinked.Size = new System.Drawing.Size(120, 16);
            this.chkLinked.TabIndex = 3;
            this.chkLinked.Text = "对方是否链接本站";
            this.chkLinked.UseVisualStyleBackColor = true;
            this.chkLinked.CheckedChanged += new System.EventHandler(this.chkLinked_CheckedChanged);
            // 
            // chkPR
            // 
            this.chkPR.AutoSize = true;
            this.chkPR.Checked = true;
            this.chkPR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPR.Location = new System.Drawing.Point(150, 16);
            this.chkPR.Name = "chkPR";
            this.chkPR.Size = new System.Drawing.Size(48, 16);
            this.chkPR.TabIndex = 2;
            this.chkPR.Text = "PR值";
            this.chkPR.UseVisualStyleBackColor = true;
            this.chkPR.CheckedChanged += new System.EventHandler(this.chkPR_CheckedChanged);
            // 
            // chkEmbody
            // 
            this.chkEmbody.AutoSize = true;
            this.chkEmbody.Checked = true;
            this.chkEmbody.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEmbody.Location = new System.Drawing.Point(72, 16);
            this.chkEmbody.Name = "chkEmbody";
            this.chkEmbody.Size = new System.Drawing.Size(72, 16);
            this.chkEmbody.TabIndex = 1;
            this.chkEmbody.Text = "百度收录";
            this.chkEmbody.UseVisualStyleBackColor = true;
            this.chkEmbody.CheckedChanged += new System.EventHandler(this.chkEmbody_CheckedChanged);
            // 
            // chkSelected
            // 
            this.chkSelected.AutoSize = true;
            this.chkSelected.Location = new System.Drawing.Point(18, 16);
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.Size = new System.Drawing.Size(48, 16);
            this.chkSelected.TabIndex = 0;
            this.chkSelected.Text = "全选";
            this.chkSelected.UseVisualStyleBackColor = true;
            this.chkSelected.CheckedChanged += new System.EventHandler(this.chkSelected_CheckedChanged);
            // 
            // txtLink
            // 
            this.txtLink.Location = new System.Drawing.Point(493, 12);
            this.txtLink.Multiline = true;
            this.txtLink.Name = "txtLink";
            this.txtLink.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLink.Size = new System.Drawing.Size(345, 126);
            this.txtLink.TabIndex = 5;
            this.txtLink.Text = "注意每行只能输入一个网址。";
            this.txtLink.MouseEnter += new System.EventHandler(this.txtLink_MouseEnter);
            this.txtLink.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLink_KeyDown);//快捷键设置
            // 
            // llblShow1
            // 
            this.llblShow1.AutoSize = true;
            this.llblShow1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblShow1.Location = new System.Drawing.Point(22, 108);
            this.llblShow1.Name = "llblShow1";
            this.llblShow1.Size = new System.Drawing.Size(77, 12);
            this.llblShow1.TabIndex = 6;
            this.llblShow1.TabStop = true;
            this.llblShow1.Text = "查询进度显示";
            this.llblShow1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblShow1_LinkClicked);
            // 
            // llblShow2
            // 
            this.llblShow2.AutoSize = true;
            this.llblShow2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblShow2.Location = new System.Drawing.Point(152, 108);
            this.llblShow2.Name = "llblShow2";
            this.llblShow2.Size = new System.Drawing.Size(113, 12);
            this.llblShow2.TabIndex = 7;
            this.llblShow2.TabStop = true;
            this.llblShow2.Text = "包含本站链接的网站";
            this.llblShow2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblShow2_LinkClicked);
            // 
            // llblShow3
            // 
            this.llblShow3.AutoSize = true;
            this.llblShow3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblShow3.Location = new System.Drawing.Point(301, 108);
            this.llblShow3.Name = "llblShow3";
            this.llblShow3.Size = new System.Drawing.Size(125, 12);
            this.llblShow3.TabIndex = 8;
            this.llblShow3.TabStop = true;
            this.llblShow3.Text = "不包含本站链接的网站";
            this.llblShow3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblShow3_LinkClicked);
            // 
            // lblShowresult2
            // 
            this.lblShowresult2.AutoSize = true;
            this.lblShowresult2.ForeColor = System.Drawing.Color.Red;
            this.lblShowresult2.Location = new System.Drawing.Point(271, 108);
            this.lblShowresult2.Name = "lblShowresult2";
            this.lblShowresult2.Size = new System.Drawing.Size(0, 12);
            this.lblShowresult2.TabIndex = 2;
            // 
            // lblShowresult1
            // 
            this.lblShowresult1.AutoSize = true;
            this.lblShowresult1.ForeColor = System.Drawing.Color.Red;
            this.lblShowresult1.Location = new System.Drawing.Point(105, 108);
            this.lblShowresult1.Name = "lblShowresult1";
            this.lblShowresult1.Size = new System.Drawing.Size(0, 12);
            this.lblShowresult1.TabIndex = 1;
            // 
            // lblShowresult3
            // 
            this.lblShowresult3.AutoSize = true;
            this.lblShowresult3.ForeColor = System.Drawing.Color.Red;
            this.lblShowresult3.Location = new System.Drawing.Point(432, 108);
            this.lblShowresult3.Name = "lblShowresult3";
            this.lblShowresult3.Size = new System.Drawing.Size(0, 12);
            this.lblShowresult3.TabIndex = 5;
            // 
            // gropbo_Linkadv
            // 
            this.gropbo_Linkadv.Controls.Add(this.linkLab_Status1);
            this.gropbo_Linkadv.Controls.Add(this.linkLab_adv1);
            this.gropbo_Linkadv.Controls.Add(this.linkLab_adv2);
            this.gropbo_Linkadv.Controls.Add(this.linkLab_adv3);
            this.gropbo_Linkadv.Location = new System.Drawing.Point(0, 506);
            this.gropbo_Linkadv.Name = "gropbo_Linkadv";
            this.gropbo_Linkadv.Size = new System.Drawing.Size(875, 37);
            this.gropbo_Linkadv.TabIndex = 26;
            this.gropbo_Linkadv.TabStop = false;
            // 
            // linkLab_Status1
            // 
            this.linkLab_Status1.AutoSize = true;
            this.linkLab_Status1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLab_Status1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.linkLab_Status1.Location = new System.Drawing.Point(25, 17);
            this.linkLab_Status1.Name = "linkLab_Status1";
            this.linkLab_Status1.Size = new System.Drawing.Size(197, 12);
            this.linkLab_Status1.TabIndex = 5;
            this.linkLab_Status1.TabStop = true;
            this.linkLab_Status1.Text = "官方网站  http://www.brabenia.example   ";
            this.linkLab_Status1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLab_Status1_LinkClicked);
            // 
            // linkLab_adv1
            // 
            this.linkLab_adv1.AutoSize = true;
            this.linkLab_adv1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLab_adv1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.linkLab_adv1.Location = new System.Drawing.Point(300, 17);
            this.linkLab_adv1.Name = "linkLab_adv1";
            this.linkLab_adv1.Size = new System.Drawing.Size(65, 12);
            this.linkLab_adv1.TabIndex = 6;
            this.linkLab_adv1.TabStop = true;
            this.linkLab_adv1.Text = "推荐链接一";
            this.linkLab_adv1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLab_adv1_LinkClicked);
            // 
            // linkLab_adv2
            // 
            this.linkLab_adv2.AutoSize = true;
            this.linkLab_adv2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLab_adv2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.linkLab_adv2.Location = new System.Drawing.Point(450, 17);
            this.linkLab_adv2.Name = "linkLab_adv2";
            this.linkLab_adv2.Size = new System.Drawing.Size(65, 12);
            this.linkLab_adv2.TabIndex = 7;
            this.linkLab_adv2.TabStop = true;
            this.linkLab_adv2.Text = "推荐链接二";
            this.linkLab_adv2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLab_adv2_LinkClicked);
            // 
            // linkLab_adv3
            // 
            this.linkLab_adv3.AutoSize = true;
            this.linkLab_adv3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLab_adv3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.linkLab_adv3.Location = new System.Drawing.Point(600, 17);
            this.linkLab_adv3.Name = "linkLab_adv3";
            this.linkLab_adv3.Size = new System.Drawing.Size(65, 12);
            this.linkLab_adv3.TabIndex = 8;
            this.linkLab_adv3.TabStop = true;
            this.linkLab_adv3.Text = "推荐链接三";
            this.linkLab_adv3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLab_adv3_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::友情链接检测工具.Properties.Resources.loading;
            this.pictureBox1.Location = new System.Drawing.Point(434, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 26);
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // LinkHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 548);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.gropbo_Linkadv);
            this.Controls.Add(this.lblShowresult3);
            this.Controls.Add(this.llblShow3);
            this.Controls.Add(this.llblShow2);
            this.Controls.Add(this.lblShowresult2);
            this.Controls.Add(this.llblShow1);
            this.Controls.Add(this.txtLink);
            this.Controls.Add(this.gbxMessage);
            this.Controls.Add(this.lblShowresult1);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.tctlShow);
            this.Controls.Add(this.txtWebsite);
            this.Controls.Add(this.lblWebsite);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LinkHelper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SKYCC营销软件系统-友情链接检测工具V3.0";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LinkHelper_FormClosed);
            this.Load += new System.EventHandler(this.LinkHelper_Load);
            this.tctlShow.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.gbxMessage.ResumeLayout(false);
            this.gbxMessage.PerformLayout();
            this.gropbo_Linkadv.ResumeLayout(false);
            this.gropbo_Linkadv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblWebsite;
        private System.Windows.Forms.TextBox txtWebsite;
        private System.Windows.Forms.TabControl tctlShow;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ListView lvwShowall;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.GroupBox gbxMessage;
        private System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.CheckBox chkLinked;
        private System.Windows.Forms.CheckBox chkPR;
        private System.Windows.Forms.CheckBox chkEmbody;
        private System.Windows.Forms.CheckBox chkSelected;
        private System.Windows.Forms.TextBox txtLink;
        private System.Windows.Forms.ListView lvwSuccess;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ListView lvwLost;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.LinkLabel llblShow1;
        private System.Windows.Forms.LinkLabel llblShow2;
        private System.Windows.Forms.LinkLabel llblShow3;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.Label lblShowresult1;
        private System.Windows.Forms.Label lblShowresult2;
        private System.Windows.Forms.Label lblShowresult3;
        private System.Windows.Forms.GroupBox gropbo_Linkadv;
        private System.Windows.Forms.LinkLabel linkLab_Status1;
        private System.Windows.Forms.LinkLabel linkLab_adv1;
        private System.Windows.Forms.LinkLabel linkLab_adv2;
        private System.Windows.Forms.LinkLabel linkLab_adv3;
        private System.Windows.Forms.PictureBox pictureBox1;

    }
}
