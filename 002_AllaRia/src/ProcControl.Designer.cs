namespace AllaRia
{
    partial class ProcControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcControl));
            this.lnkMailSet = new System.Windows.Forms.LinkLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.lnkBackup = new System.Windows.Forms.LinkLabel();
            this.lnkUser = new System.Windows.Forms.LinkLabel();
            this.lnkNasExplorer = new System.Windows.Forms.LinkLabel();
            this.lnkNasCall = new System.Windows.Forms.LinkLabel();
            this.lnkRaidSet = new System.Windows.Forms.LinkLabel();
            this.lnkPowerSet = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.picMailSet = new System.Windows.Forms.PictureBox();
            this.picPowerSet = new System.Windows.Forms.PictureBox();
            this.picStatusPanel = new System.Windows.Forms.PictureBox();
            this.lnkStatusPanel = new System.Windows.Forms.LinkLabel();
            this.picRaidSet = new System.Windows.Forms.PictureBox();
            this.picAutoLockSet = new System.Windows.Forms.PictureBox();
            this.lnkAutoLockSet = new System.Windows.Forms.LinkLabel();
            this.picNasCall = new System.Windows.Forms.PictureBox();
            this.picAroba = new System.Windows.Forms.PictureBox();
            this.linkAroba = new System.Windows.Forms.LinkLabel();
            this.picVault = new System.Windows.Forms.PictureBox();
            this.linkVault = new System.Windows.Forms.LinkLabel();
            this.picVaultAudit = new System.Windows.Forms.PictureBox();
            this.linkVaultAudit = new System.Windows.Forms.LinkLabel();
            this.picServer = new System.Windows.Forms.PictureBox();
            this.lnkServers = new System.Windows.Forms.LinkLabel();
            this.picNasExplorer = new System.Windows.Forms.PictureBox();
            this.picWinback = new System.Windows.Forms.PictureBox();
            this.linkWinback = new System.Windows.Forms.LinkLabel();
            this.picBackup = new System.Windows.Forms.PictureBox();
            this.picBackupHddFormat = new System.Windows.Forms.PictureBox();
            this.lnkBackupHddFormat = new System.Windows.Forms.LinkLabel();
            this.picOption = new System.Windows.Forms.PictureBox();
            this.linkOption = new System.Windows.Forms.LinkLabel();
            this.picUser = new System.Windows.Forms.PictureBox();
            this.picSupport = new System.Windows.Forms.PictureBox();
            this.lnkSupport = new System.Windows.Forms.LinkLabel();
            this.lblAppDescription = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMailSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPowerSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatusPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRaidSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoLockSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNasCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAroba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVaultAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNasExplorer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWinback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackupHddFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSupport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.SuspendLayout();
            // 
            // lnkMailSet
            // 
            this.lnkMailSet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkMailSet.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lnkMailSet, true);
            this.lnkMailSet.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkMailSet.Location = new System.Drawing.Point(33, 9);
            this.lnkMailSet.Name = "lnkMailSet";
            this.lnkMailSet.Size = new System.Drawing.Size(73, 12);
            this.lnkMailSet.TabIndex = 0;
            this.lnkMailSet.TabStop = true;
            this.lnkMailSet.Text = "お知らせメール";
            this.lnkMailSet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMailSet_LinkClicked);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(16, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(439, 530);
            this.label2.TabIndex = 2;
            // 
            // lnkBackup
            // 
            this.lnkBackup.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkBackup.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lnkBackup, true);
            this.lnkBackup.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkBackup.Location = new System.Drawing.Point(33, 369);
            this.lnkBackup.Name = "lnkBackup";
            this.lnkBackup.Size = new System.Drawing.Size(147, 12);
            this.lnkBackup.TabIndex = 12;
            this.lnkBackup.TabStop = true;
            this.lnkBackup.Text = "データフォルダバックアップツール";
            this.lnkBackup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBackup_LinkClicked);
            // 
            // lnkUser
            // 
            this.lnkUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkUser.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lnkUser, true);
            this.lnkUser.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkUser.Location = new System.Drawing.Point(33, 459);
            this.lnkUser.Name = "lnkUser";
            this.lnkUser.Size = new System.Drawing.Size(169, 12);
            this.lnkUser.TabIndex = 15;
            this.lnkUser.TabStop = true;
            this.lnkUser.Text = "ローカルユーザとグループ（ローカル）";
            this.lnkUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUser_LinkClicked);
            // 
            // lnkNasExplorer
            // 
            this.lnkNasExplorer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkNasExplorer.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lnkNasExplorer, true);
            this.lnkNasExplorer.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkNasExplorer.Location = new System.Drawing.Point(33, 309);
            this.lnkNasExplorer.Name = "lnkNasExplorer";
            this.lnkNasExplorer.Size = new System.Drawing.Size(86, 12);
            this.lnkNasExplorer.TabIndex = 10;
            this.lnkNasExplorer.TabStop = true;
            this.lnkNasExplorer.Text = "フォルダアナライザ";
            this.lnkNasExplorer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNasExplorer_LinkClicked);
            // 
            // lnkNasCall
            // 
            this.lnkNasCall.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkNasCall.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lnkNasCall, true);
            this.lnkNasCall.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkNasCall.Location = new System.Drawing.Point(33, 159);
            this.lnkNasCall.Name = "lnkNasCall";
            this.lnkNasCall.Size = new System.Drawing.Size(52, 12);
            this.lnkNasCall.TabIndex = 5;
            this.lnkNasCall.TabStop = true;
            this.lnkNasCall.Text = "ナスコール";
            this.lnkNasCall.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNasCall_LinkClicked);
            // 
            // lnkRaidSet
            // 
            this.lnkRaidSet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkRaidSet.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lnkRaidSet, true);
            this.lnkRaidSet.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkRaidSet.Location = new System.Drawing.Point(33, 99);
            this.lnkRaidSet.Name = "lnkRaidSet";
            this.lnkRaidSet.Size = new System.Drawing.Size(69, 12);
            this.lnkRaidSet.TabIndex = 3;
            this.lnkRaidSet.TabStop = true;
            this.lnkRaidSet.Text = "RAIDビルダー";
            this.lnkRaidSet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRaidSet_LinkClicked);
            // 
            // lnkPowerSet
            // 
            this.lnkPowerSet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkPowerSet.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lnkPowerSet, true);
            this.lnkPowerSet.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkPowerSet.Location = new System.Drawing.Point(33, 39);
            this.lnkPowerSet.Name = "lnkPowerSet";
            this.lnkPowerSet.Size = new System.Drawing.Size(53, 12);
            this.lnkPowerSet.TabIndex = 1;
            this.lnkPowerSet.TabStop = true;
            this.lnkPowerSet.Text = "電源設定";
            this.lnkPowerSet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPowerSet_LinkClicked);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(68, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 32);
            this.label1.TabIndex = 1;
            this.label1.Text = "NASツールでは、お知らせメール、電源設定など、NAS 製品を便利にご活用いただくための機能をご利用いただけます。";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.picMailSet);
            this.flowLayoutPanel1.Controls.Add(this.lnkMailSet);
            this.flowLayoutPanel1.Controls.Add(this.picPowerSet);
            this.flowLayoutPanel1.Controls.Add(this.lnkPowerSet);
            this.flowLayoutPanel1.Controls.Add(this.picStatusPanel);
            this.flowLayoutPanel1.Controls.Add(this.lnkStatusPanel);
            this.flowLayoutPanel1.Controls.Add(this.picRaidSet);
            this.flowLayoutPanel1.Controls.Add(this.lnkRaidSet);
            this.flowLayoutPanel1.Controls.Add(this.picAutoLockSet);
            this.flowLayoutPanel1.Controls.Add(this.lnkAutoLockSet);
            this.flowLayoutPanel1.Controls.Add(this.picNasCall);
            this.flowLayoutPanel1.Controls.Add(this.lnkNasCall);
            this.flowLayoutPanel1.Controls.Add(this.picAroba);
            this.flowLayoutPanel1.Controls.Add(this.linkAroba);
            this.flowLayoutPanel1.Controls.Add(this.picVault);
            this.flowLayoutPanel1.Controls.Add(this.linkVault);
            this.flowLayoutPanel1.Controls.Add(this.picVaultAudit);
            this.flowLayoutPanel1.Controls.Add(this.linkVaultAudit);
            this.flowLayoutPanel1.Controls.Add(this.picServer);
            this.flowLayoutPanel1.Controls.Add(this.lnkServers);
            this.flowLayoutPanel1.Controls.Add(this.picNasExplorer);
            this.flowLayoutPanel1.Controls.Add(this.lnkNasExplorer);
            this.flowLayoutPanel1.Controls.Add(this.picWinback);
            this.flowLayoutPanel1.Controls.Add(this.linkWinback);
            this.flowLayoutPanel1.Controls.Add(this.picBackup);
            this.flowLayoutPanel1.Controls.Add(this.lnkBackup);
            this.flowLayoutPanel1.Controls.Add(this.picBackupHddFormat);
            this.flowLayoutPanel1.Controls.Add(this.lnkBackupHddFormat);
            this.flowLayoutPanel1.Controls.Add(this.picOption);
            this.flowLayoutPanel1.Controls.Add(this.linkOption);
            this.flowLayoutPanel1.Controls.Add(this.picUser);
            this.flowLayoutPanel1.Controls.Add(this.lnkUser);
            this.flowLayoutPanel1.Controls.Add(this.picSupport);
            this.flowLayoutPanel1.Controls.Add(this.lnkSupport);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(26, 100);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(228, 518);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // picMailSet
            // 
            this.picMailSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMailSet.Image = global::AllaRia.Properties.Resources.LMailSet;
            this.picMailSet.Location = new System.Drawing.Point(3, 3);
            this.picMailSet.Name = "picMailSet";
            this.picMailSet.Size = new System.Drawing.Size(24, 24);
            this.picMailSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMailSet.TabIndex = 4;
            this.picMailSet.TabStop = false;
            this.picMailSet.Click += new System.EventHandler(this.picMailSet_Click);
            // 
            // picPowerSet
            // 
            this.picPowerSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPowerSet.Image = global::AllaRia.Properties.Resources.LPowerSet;
            this.picPowerSet.Location = new System.Drawing.Point(3, 33);
            this.picPowerSet.Name = "picPowerSet";
            this.picPowerSet.Size = new System.Drawing.Size(24, 24);
            this.picPowerSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPowerSet.TabIndex = 12;
            this.picPowerSet.TabStop = false;
            this.picPowerSet.Click += new System.EventHandler(this.picPowerSet_Click);
            // 
            // picStatusPanel
            // 
            this.picStatusPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picStatusPanel.Image = global::AllaRia.Properties.Resources.LNasStatusPanel;
            this.picStatusPanel.Location = new System.Drawing.Point(3, 63);
            this.picStatusPanel.Name = "picStatusPanel";
            this.picStatusPanel.Size = new System.Drawing.Size(24, 24);
            this.picStatusPanel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStatusPanel.TabIndex = 32;
            this.picStatusPanel.TabStop = false;
            this.picStatusPanel.Click += new System.EventHandler(this.picStatusPanel_Click);
            // 
            // lnkStatusPanel
            // 
            this.lnkStatusPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkStatusPanel.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lnkStatusPanel, true);
            this.lnkStatusPanel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkStatusPanel.Location = new System.Drawing.Point(33, 69);
            this.lnkStatusPanel.Name = "lnkStatusPanel";
            this.lnkStatusPanel.Size = new System.Drawing.Size(80, 12);
            this.lnkStatusPanel.TabIndex = 2;
            this.lnkStatusPanel.TabStop = true;
            this.lnkStatusPanel.Text = "ステータスパネル";
            this.lnkStatusPanel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkStatusPanel_LinkClicked);
            // 
            // picRaidSet
            // 
            this.picRaidSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRaidSet.Image = global::AllaRia.Properties.Resources.LRaidSet;
            this.picRaidSet.Location = new System.Drawing.Point(3, 93);
            this.picRaidSet.Name = "picRaidSet";
            this.picRaidSet.Size = new System.Drawing.Size(24, 24);
            this.picRaidSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRaidSet.TabIndex = 13;
            this.picRaidSet.TabStop = false;
            this.picRaidSet.Click += new System.EventHandler(this.picRaidSet_Click);
            // 
            // picAutoLockSet
            // 
            this.picAutoLockSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAutoLockSet.Image = ((System.Drawing.Image)(resources.GetObject("picAutoLockSet.Image")));
            this.picAutoLockSet.Location = new System.Drawing.Point(3, 123);
            this.picAutoLockSet.Name = "picAutoLockSet";
            this.picAutoLockSet.Size = new System.Drawing.Size(24, 24);
            this.picAutoLockSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAutoLockSet.TabIndex = 20;
            this.picAutoLockSet.TabStop = false;
            this.picAutoLockSet.Click += new System.EventHandler(this.picAutoLockSet_Click);
            // 
            // lnkAutoLockSet
            // 
            this.lnkAutoLockSet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkAutoLockSet.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lnkAutoLockSet, true);
            this.lnkAutoLockSet.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkAutoLockSet.Location = new System.Drawing.Point(33, 129);
            this.lnkAutoLockSet.Name = "lnkAutoLockSet";
            this.lnkAutoLockSet.Size = new System.Drawing.Size(175, 12);
            this.lnkAutoLockSet.TabIndex = 4;
            this.lnkAutoLockSet.TabStop = true;
            this.lnkAutoLockSet.Text = "暗号化と自動ロック／アンロック設定";
            this.lnkAutoLockSet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAutoLockSet_LinkClicked);
            // 
            // picNasCall
            // 
            this.picNasCall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNasCall.Image = global::AllaRia.Properties.Resources.LNasCall;
            this.picNasCall.Location = new System.Drawing.Point(3, 153);
            this.picNasCall.Name = "picNasCall";
            this.picNasCall.Size = new System.Drawing.Size(24, 24);
            this.picNasCall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNasCall.TabIndex = 14;
            this.picNasCall.TabStop = false;
            this.picNasCall.Click += new System.EventHandler(this.picNasCall_Click);
            // 
            // picAroba
            // 
            this.picAroba.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAroba.Image = global::AllaRia.Properties.Resources.SCC24;
            this.picAroba.Location = new System.Drawing.Point(3, 183);
            this.picAroba.Name = "picAroba";
            this.picAroba.Size = new System.Drawing.Size(24, 24);
            this.picAroba.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAroba.TabIndex = 36;
            this.picAroba.TabStop = false;
            this.picAroba.Click += new System.EventHandler(this.picAroba_Click);
            // 
            // linkAroba
            // 
            this.linkAroba.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkAroba.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.linkAroba, true);
            this.linkAroba.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.linkAroba.Location = new System.Drawing.Point(33, 189);
            this.linkAroba.Name = "linkAroba";
            this.linkAroba.Size = new System.Drawing.Size(192, 12);
            this.linkAroba.TabIndex = 6;
            this.linkAroba.TabStop = true;
            this.linkAroba.Text = "ArobaView サービスコントロールセンター";
            this.linkAroba.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAroba_LinkClicked);
            // 
            // picVault
            // 
            this.picVault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picVault.Image = global::AllaRia.Properties.Resources.VVAULT24;
            this.picVault.Location = new System.Drawing.Point(3, 213);
            this.picVault.Name = "picVault";
            this.picVault.Size = new System.Drawing.Size(24, 24);
            this.picVault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picVault.TabIndex = 24;
            this.picVault.TabStop = false;
            this.picVault.Click += new System.EventHandler(this.picVault_Click);
            // 
            // linkVault
            // 
            this.linkVault.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkVault.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.linkVault, true);
            this.linkVault.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.linkVault.Location = new System.Drawing.Point(33, 219);
            this.linkVault.Name = "linkVault";
            this.linkVault.Size = new System.Drawing.Size(50, 12);
            this.linkVault.TabIndex = 7;
            this.linkVault.TabStop = true;
            this.linkVault.Text = "VVAULT";
            this.linkVault.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkVault_LinkClicked);
            // 
            // picVaultAudit
            // 
            this.picVaultAudit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picVaultAudit.Image = global::AllaRia.Properties.Resources.VVAULTAUDITViewer24;
            this.picVaultAudit.Location = new System.Drawing.Point(3, 243);
            this.picVaultAudit.Name = "picVaultAudit";
            this.picVaultAudit.Size = new System.Drawing.Size(24, 24);
            this.picVaultAudit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picVaultAudit.TabIndex = 34;
            this.picVaultAudit.TabStop = false;
            this.picVaultAudit.Click += new System.EventHandler(this.picVaultAudit_Click);
            // 
            // linkVaultAudit
            // 
            this.linkVaultAudit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkVaultAudit.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.linkVaultAudit, true);
            this.linkVaultAudit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.linkVaultAudit.Location = new System.Drawing.Point(33, 249);
            this.linkVaultAudit.Name = "linkVaultAudit";
            this.linkVaultAudit.Size = new System.Drawing.Size(88, 12);
            this.linkVaultAudit.TabIndex = 8;
            this.linkVaultAudit.TabStop = true;
            this.linkVaultAudit.Text = "VVAULT AUDIT";
            this.linkVaultAudit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkVaultAudit_LinkClicked);
            // 
            // picServer
            // 
            this.picServer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picServer.Image = global::AllaRia.Properties.Resources.ServersMan24;
            this.picServer.Location = new System.Drawing.Point(3, 273);
            this.picServer.Name = "picServer";
            this.picServer.Size = new System.Drawing.Size(24, 24);
            this.picServer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picServer.TabIndex = 26;
            this.picServer.TabStop = false;
            this.picServer.Click += new System.EventHandler(this.picServer_Click);
            // 
            // lnkServers
            // 
            this.lnkServers.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkServers.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lnkServers, true);
            this.lnkServers.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkServers.Location = new System.Drawing.Point(33, 279);
            this.lnkServers.Name = "lnkServers";
            this.lnkServers.Size = new System.Drawing.Size(96, 12);
            this.lnkServers.TabIndex = 9;
            this.lnkServers.TabStop = true;
            this.lnkServers.Text = "ServersMan@CAS";
            this.lnkServers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkServers_LinkClicked);
            // 
            // picNasExplorer
            // 
            this.picNasExplorer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNasExplorer.Image = global::AllaRia.Properties.Resources.LNasExplorer;
            this.picNasExplorer.Location = new System.Drawing.Point(3, 303);
            this.picNasExplorer.Name = "picNasExplorer";
            this.picNasExplorer.Size = new System.Drawing.Size(24, 24);
            this.picNasExplorer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNasExplorer.TabIndex = 15;
            this.picNasExplorer.TabStop = false;
            this.picNasExplorer.Click += new System.EventHandler(this.picNasExplorer_Click);
            // 
            // picWinback
            // 
            this.picWinback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picWinback.Image = global::AllaRia.Properties.Resources.arrow_next;
            this.picWinback.Location = new System.Drawing.Point(3, 333);
            this.picWinback.Name = "picWinback";
            this.picWinback.Size = new System.Drawing.Size(24, 24);
            this.picWinback.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWinback.TabIndex = 28;
            this.picWinback.TabStop = false;
            this.picWinback.Click += new System.EventHandler(this.picWinback_Click);
            // 
            // linkWinback
            // 
            this.linkWinback.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkWinback.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.linkWinback, true);
            this.linkWinback.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.linkWinback.Location = new System.Drawing.Point(33, 339);
            this.linkWinback.Name = "linkWinback";
            this.linkWinback.Size = new System.Drawing.Size(140, 12);
            this.linkWinback.TabIndex = 11;
            this.linkWinback.TabStop = true;
            this.linkWinback.Text = "Windows Server バックアップ";
            this.linkWinback.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWinback_LinkClicked);
            // 
            // picBackup
            // 
            this.picBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBackup.Image = global::AllaRia.Properties.Resources.LWSBEDIT;
            this.picBackup.Location = new System.Drawing.Point(3, 363);
            this.picBackup.Name = "picBackup";
            this.picBackup.Size = new System.Drawing.Size(24, 24);
            this.picBackup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBackup.TabIndex = 17;
            this.picBackup.TabStop = false;
            this.picBackup.Click += new System.EventHandler(this.picBackup_Click);
            // 
            // picBackupHddFormat
            // 
            this.picBackupHddFormat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBackupHddFormat.Image = global::AllaRia.Properties.Resources.NetStorBackup24;
            this.picBackupHddFormat.Location = new System.Drawing.Point(3, 393);
            this.picBackupHddFormat.Name = "picBackupHddFormat";
            this.picBackupHddFormat.Size = new System.Drawing.Size(24, 24);
            this.picBackupHddFormat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBackupHddFormat.TabIndex = 22;
            this.picBackupHddFormat.TabStop = false;
            this.picBackupHddFormat.Click += new System.EventHandler(this.picBackupHddFormat_Click);
            // 
            // lnkBackupHddFormat
            // 
            this.lnkBackupHddFormat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkBackupHddFormat.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lnkBackupHddFormat, true);
            this.lnkBackupHddFormat.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkBackupHddFormat.Location = new System.Drawing.Point(33, 399);
            this.lnkBackupHddFormat.Name = "lnkBackupHddFormat";
            this.lnkBackupHddFormat.Size = new System.Drawing.Size(152, 12);
            this.lnkBackupHddFormat.TabIndex = 13;
            this.lnkBackupHddFormat.TabStop = true;
            this.lnkBackupHddFormat.Text = "NetStor Backup for Windows";
            this.lnkBackupHddFormat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBackupHddFormat_LinkClicked);
            // 
            // picOption
            // 
            this.picOption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOption.Image = global::AllaRia.Properties.Resources.LOPTSET24;
            this.picOption.Location = new System.Drawing.Point(3, 423);
            this.picOption.Name = "picOption";
            this.picOption.Size = new System.Drawing.Size(24, 24);
            this.picOption.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picOption.TabIndex = 30;
            this.picOption.TabStop = false;
            this.picOption.Click += new System.EventHandler(this.picOption_Click);
            // 
            // linkOption
            // 
            this.linkOption.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkOption.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.linkOption, true);
            this.linkOption.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.linkOption.Location = new System.Drawing.Point(33, 429);
            this.linkOption.Name = "linkOption";
            this.linkOption.Size = new System.Drawing.Size(60, 12);
            this.linkOption.TabIndex = 14;
            this.linkOption.TabStop = true;
            this.linkOption.Text = "その他設定";
            this.linkOption.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOption_LinkClicked);
            // 
            // picUser
            // 
            this.picUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUser.Image = global::AllaRia.Properties.Resources.arrow_next;
            this.picUser.Location = new System.Drawing.Point(3, 453);
            this.picUser.Name = "picUser";
            this.picUser.Size = new System.Drawing.Size(24, 24);
            this.picUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUser.TabIndex = 16;
            this.picUser.TabStop = false;
            this.picUser.Click += new System.EventHandler(this.picUser_Click);
            // 
            // picSupport
            // 
            this.picSupport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSupport.Image = global::AllaRia.Properties.Resources.arrow_next;
            this.picSupport.Location = new System.Drawing.Point(3, 483);
            this.picSupport.Name = "picSupport";
            this.picSupport.Size = new System.Drawing.Size(24, 24);
            this.picSupport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSupport.TabIndex = 18;
            this.picSupport.TabStop = false;
            this.picSupport.Click += new System.EventHandler(this.picSupport_Click);
            // 
            // lnkSupport
            // 
            this.lnkSupport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkSupport.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lnkSupport, true);
            this.lnkSupport.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkSupport.Location = new System.Drawing.Point(33, 489);
            this.lnkSupport.Name = "lnkSupport";
            this.lnkSupport.Size = new System.Drawing.Size(47, 12);
            this.lnkSupport.TabIndex = 16;
            this.lnkSupport.TabStop = true;
            this.lnkSupport.Text = "サポート";
            this.lnkSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSupport_LinkClicked);
            // 
            // lblAppDescription
            // 
            this.lblAppDescription.AutoSize = true;
            this.lblAppDescription.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAppDescription.Location = new System.Drawing.Point(13, 13);
            this.lblAppDescription.Name = "lblAppDescription";
            this.lblAppDescription.Size = new System.Drawing.Size(140, 16);
            this.lblAppDescription.TabIndex = 0;
            this.lblAppDescription.Text = "lblAppDescription";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = global::AllaRia.Properties.Resources.fsm_000;
            this.pictureBox9.Location = new System.Drawing.Point(16, 44);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(32, 32);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox9.TabIndex = 22;
            this.pictureBox9.TabStop = false;
            // 
            // ProcControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.lblAppDescription);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(350, 250);
            this.Name = "ProcControl";
            this.Size = new System.Drawing.Size(485, 635);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMailSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPowerSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatusPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRaidSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoLockSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNasCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAroba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVaultAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNasExplorer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWinback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackupHddFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSupport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.LinkLabel lnkMailSet;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.PictureBox picMailSet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel lnkNasExplorer;
        private System.Windows.Forms.LinkLabel lnkNasCall;
        private System.Windows.Forms.LinkLabel lnkRaidSet;
        private System.Windows.Forms.LinkLabel lnkPowerSet;
        private System.Windows.Forms.LinkLabel lnkBackup;
        private System.Windows.Forms.LinkLabel lnkUser;
        private System.Windows.Forms.PictureBox picBackup;
        private System.Windows.Forms.PictureBox picUser;
        private System.Windows.Forms.PictureBox picNasExplorer;
        private System.Windows.Forms.PictureBox picNasCall;
        private System.Windows.Forms.PictureBox picRaidSet;
        private System.Windows.Forms.PictureBox picPowerSet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblAppDescription;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.LinkLabel lnkAutoLockSet;
        private System.Windows.Forms.PictureBox picAutoLockSet;
        private System.Windows.Forms.LinkLabel lnkBackupHddFormat;
        private System.Windows.Forms.PictureBox picBackupHddFormat;
        private System.Windows.Forms.PictureBox picVault;
        private System.Windows.Forms.LinkLabel linkVault;
        private System.Windows.Forms.PictureBox picServer;
        private System.Windows.Forms.LinkLabel lnkServers;
        private System.Windows.Forms.PictureBox picWinback;
        private System.Windows.Forms.LinkLabel linkWinback;
        private System.Windows.Forms.PictureBox picOption;
        private System.Windows.Forms.LinkLabel linkOption;
        private System.Windows.Forms.PictureBox picStatusPanel;
        private System.Windows.Forms.LinkLabel lnkStatusPanel;
        private System.Windows.Forms.PictureBox picVaultAudit;
        private System.Windows.Forms.LinkLabel linkVaultAudit;
        private System.Windows.Forms.PictureBox picAroba;
        private System.Windows.Forms.LinkLabel linkAroba;
        private System.Windows.Forms.PictureBox picSupport;
        private System.Windows.Forms.LinkLabel lnkSupport;
    }
}
