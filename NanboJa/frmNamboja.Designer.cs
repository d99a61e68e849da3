namespace NanboJa
{
    partial class frmNamboja
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.Panel pnlBox01;
        private System.Windows.Forms.Panel pnlBuyPrice01;
        private System.Windows.Forms.Label lblBuyPrice01;
        private System.Windows.Forms.Label lblBuyTitle01;
        private System.Windows.Forms.Panel pnlClosePrice01;
        private System.Windows.Forms.Label lblClosePrice01;
        private System.Windows.Forms.Panel pnlSellPrice01;
        private System.Windows.Forms.Label lblSellPrice01;
        private System.Windows.Forms.Label lblSellTitle01;
        private System.Windows.Forms.Panel pnlPair01;
        private System.Windows.Forms.Label lblPair01;
        private System.Windows.Forms.Panel pnlExchange01;
        private System.Windows.Forms.Label lblExChange01;
        private System.Windows.Forms.Panel pnlBox02;
        private System.Windows.Forms.Panel pnlBuyPrice02;
        private System.Windows.Forms.Label lblBuyPrice02;
        private System.Windows.Forms.Label lblBuyTitle02;
        private System.Windows.Forms.Panel pnlClosePrice02;
        private System.Windows.Forms.Label lblClosePrice02;
        private System.Windows.Forms.Panel pnlSellPrice02;
        private System.Windows.Forms.Label lblSellPrice02;
        private System.Windows.Forms.Label lblSellTitle02;
        private System.Windows.Forms.Panel pnlPair02;
        private System.Windows.Forms.Label lblPair02;
        private System.Windows.Forms.Panel pnlExchange02;
        private System.Windows.Forms.Label lblExChange02;
        private System.Windows.Forms.Panel pnlBox07;
        private System.Windows.Forms.Panel pnlBuyPrice07;
        private System.Windows.Forms.Label lblBuyPrice07;
        private System.Windows.Forms.Label lblBuyTitle07;
        private System.Windows.Forms.Panel pnlClosePrice07;
        private System.Windows.Forms.Label lblClosePrice07;
        private System.Windows.Forms.Panel pnlSellPrice07;
        private System.Windows.Forms.Label lblSellPrice07;
        private System.Windows.Forms.Label lblSellTitle07;
        private System.Windows.Forms.Panel pnlPair07;
        private System.Windows.Forms.Label lblPair07;
        private System.Windows.Forms.Panel pnlExchange07;
        private System.Windows.Forms.Label lblExChange07;
        private System.Windows.Forms.Panel pnlBox03;
        private System.Windows.Forms.Panel pnlBuyPrice03;
        private System.Windows.Forms.Label lblBuyPrice03;
        private System.Windows.Forms.Label lblBuyTitle03;
        private System.Windows.Forms.Panel pnlClosePrice03;
        private System.Windows.Forms.Label lblClosePrice03;
        private System.Windows.Forms.Panel pnlSellPrice03;
        private System.Windows.Forms.Label lblSellPrice03;
        private System.Windows.Forms.Label lblSellTitle03;
        private System.Windows.Forms.Panel pnlPair03;
        private System.Windows.Forms.Label lblPair03;
        private System.Windows.Forms.Panel pnlExchange03;
        private System.Windows.Forms.Label lblExChange03;
        private System.Windows.Forms.Panel pnlBox04;
        private System.Windows.Forms.Panel pnlBuyPrice04;
        private System.Windows.Forms.Label lblBuyPrice04;
        private System.Windows.Forms.Label lblBuyTitle04;
        private System.Windows.Forms.Panel pnlClosePrice04;
        private System.Windows.Forms.Label lblClosePrice04;
        private System.Windows.Forms.Panel pnlSellPrice04;
        private System.Windows.Forms.Label lblSellPrice04;
        private System.Windows.Forms.Label lblSellTitle04;
        private System.Windows.Forms.Panel pnlPair04;
        private System.Windows.Forms.Label lblPair04;
        private System.Windows.Forms.Panel pnlExchange04;
        private System.Windows.Forms.Label lblExChange04;
        private System.Windows.Forms.Panel pnlBox05;
        private System.Windows.Forms.Panel pnlBuyPrice05;
        private System.Windows.Forms.Label lblBuyPrice05;
        private System.Windows.Forms.Label lblBuyTitle05;
        private System.Windows.Forms.Panel pnlClosePrice05;
        private System.Windows.Forms.Label lblClosePrice05;
        private System.Windows.Forms.Panel pnlSellPrice05;
        private System.Windows.Forms.Label lblSellPrice05;
        private System.Windows.Forms.Label lblSellTitle05;
        private System.Windows.Forms.Panel pnlPair05;
        private System.Windows.Forms.Label lblPair05;
        private System.Windows.Forms.Panel pnlExchange05;
        private System.Windows.Forms.Label lblExChange05;
        private System.Windows.Forms.Panel pnlBox06;
        private System.Windows.Forms.Panel pnlBuyPrice06;
        private System.Windows.Forms.Label lblBuyPrice06;
        private System.Windows.Forms.Label lblBuyTitle06;
        private System.Windows.Forms.Panel pnlClosePrice06;
        private System.Windows.Forms.Label lblClosePrice06;
        private System.Windows.Forms.Panel pnlSellPrice06;
        private System.Windows.Forms.Label lblSellPrice06;
        private System.Windows.Forms.Label lblSellTitle06;
        private System.Windows.Forms.Panel pnlPair06;
        private System.Windows.Forms.Label lblPair06;
        private System.Windows.Forms.Panel pnlExchange06;
        private System.Windows.Forms.Label lblExChange06;
        private System.Windows.Forms.Panel pnlBox08;
        private System.Windows.Forms.Panel pnlBuyPrice08;
        private System.Windows.Forms.Label lblBuyPrice08;
        private System.Windows.Forms.Label lblBuyTitle08;
        private System.Windows.Forms.Panel pnlClosePrice08;
        private System.Windows.Forms.Label lblClosePrice08;
        private System.Windows.Forms.Panel pnlSellPrice08;
        private System.Windows.Forms.Label lblSellPrice08;
        private System.Windows.Forms.Label lblSellTitle08;
        private System.Windows.Forms.Panel pnlPair08;
        private System.Windows.Forms.Label lblPair08;
        private System.Windows.Forms.Panel pnlExchange08;
        private System.Windows.Forms.Label lblExChange08;
        private System.Windows.Forms.Panel pnlBox09;
        private System.Windows.Forms.Panel pnlBuyPrice09;
        private System.Windows.Forms.Label lblBuyPrice09;
        private System.Windows.Forms.Label lblBuyTitle09;
        private System.Windows.Forms.Panel pnlClosePrice09;
        private System.Windows.Forms.Label lblClosePrice09;
        private System.Windows.Forms.Panel pnlSellPrice09;
        private System.Windows.Forms.Label lblSellPrice09;
        private System.Windows.Forms.Label lblSellTitle09;
        private System.Windows.Forms.Panel pnlPair09;
        private System.Windows.Forms.Label lblPair09;
        private System.Windows.Forms.Panel pnlExchange09;
        private System.Windows.Forms.Label lblExChange09;
        private System.Windows.Forms.Panel pnlBox10;
        private System.Windows.Forms.Panel pnlBuyPrice10;
        private System.Windows.Forms.Label lblBuyPrice10;
        private System.Windows.Forms.Label lblBuyTitle10;
        private System.Windows.Forms.Panel pnlClosePrice10;
        private System.Windows.Forms.Label lblClosePrice10;
        private System.Windows.Forms.Panel pnlSellPrice10;
        private System.Windows.Forms.Label lblSellPrice10;
        private System.Windows.Forms.Label lblSellTitle10;
        private System.Windows.Forms.Panel pnlPair10;
        private System.Windows.Forms.Label lblPair10;
        private System.Windows.Forms.Panel pnlExchange10;
        private System.Windows.Forms.Label lblExChange10;
        private System.Windows.Forms.Panel pnlBox11;
        private System.Windows.Forms.Panel pnlBuyPrice11;
        private System.Windows.Forms.Label lblBuyPrice11;
        private System.Windows.Forms.Label lblBuyTitle11;
        private System.Windows.Forms.Panel pnlClosePrice11;
        private System.Windows.Forms.Label lblClosePrice11;
        private System.Windows.Forms.Panel pnlSellPrice11;
        private System.Windows.Forms.Label lblSellPrice11;
        private System.Windows.Forms.Label lblSellTitle11;
        private System.Windows.Forms.Panel pnlPair11;
        private System.Windows.Forms.Label lblPair11;
        private System.Windows.Forms.Panel pnlExchange11;
        private System.Windows.Forms.Label lblExChange11;
        private System.Windows.Forms.Panel pnlBox12;
        private System.Windows.Forms.Panel pnlBuyPrice12;
        private System.Windows.Forms.Label lblBuyPrice12;
        private System.Windows.Forms.Label lblBuyTitle12;
        private System.Windows.Forms.Panel pnlClosePrice12;
        private System.Windows.Forms.Label lblClosePrice12;
        private System.Windows.Forms.Panel pnlSellPrice12;
        private System.Windows.Forms.Label lblSellPrice12;
        private System.Windows.Forms.Label lblSellTitle12;
        private System.Windows.Forms.Panel pnlPair12;
        private System.Windows.Forms.Label lblPair12;
        private System.Windows.Forms.Panel pnlExchange12;
        private System.Windows.Forms.Label lblExChange12;
        private System.Windows.Forms.ToolStripMenuItem 最小化ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNamboja));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.最小化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlBox01 = new System.Windows.Forms.Panel();
            this.pnlBuyPrice01 = new System.Windows.Forms.Panel();
            this.lblBuyTitle01 = new System.Windows.Forms.Label();
            this.lblBuyPrice01 = new System.Windows.Forms.Label();
            this.pnlClosePrice01 = new System.Windows.Forms.Panel();
            this.lblClosePrice01 = new System.Windows.Forms.Label();
            this.pnlSellPrice01 = new System.Windows.Forms.Panel();
            this.lblSellTitle01 = new System.Windows.Forms.Label();
            this.lblSellPrice01 = new System.Windows.Forms.Label();
            this.pnlPair01 = new System.Windows.Forms.Panel();
            this.lblPair01 = new System.Windows.Forms.Label();
            this.pnlExchange01 = new System.Windows.Forms.Panel();
            this.lblExChange01 = new System.Windows.Forms.Label();
            this.pnlBox02 = new System.Windows.Forms.Panel();
            this.pnlBuyPrice02 = new System.Windows.Forms.Panel();
            this.lblBuyTitle02 = new System.Windows.Forms.Label();
            this.lblBuyPrice02 = new System.Windows.Forms.Label();
            this.pnlClosePrice02 = new System.Windows.Forms.Panel();
            this.lblClosePrice02 = new System.Windows.Forms.Label();
            this.pnlSellPrice02 = new System.Windows.Forms.Panel();
            this.lblSellTitle02 = new System.Windows.Forms.Label();
            this.lblSellPrice02 = new System.Windows.Forms.Label();
            this.pnlPair02 = new System.Windows.Forms.Panel();
            this.lblPair02 = new System.Windows.Forms.Label();
            this.pnlExchange02 = new System.Windows.Forms.Panel();
            this.lblExChange02 = new System.Windows.Forms.Label();
            this.pnlBox07 = new System.Windows.Forms.Panel();
            this.pnlBuyPrice07 = new System.Windows.Forms.Panel();
            this.lblBuyTitle07 = new System.Windows.Forms.Label();
            this.lblBuyPrice07 = new System.Windows.Forms.Label();
            this.pnlClosePrice07 = new System.Windows.Forms.Panel();
            this.lblClosePrice07 = new System.Windows.Forms.Label();
            this.pnlSellPrice07 = new System.Windows.Forms.Panel();
            this.lblSellTitle07 = new System.Windows.Forms.Label();
            this.lblSellPrice07 = new System.Windows.Forms.Label();
            this.pnlPair07 = new System.Windows.Forms.Panel();
            this.lblPair07 = new System.Windows.Forms.Label();
            this.pnlExchange07 = new System.Windows.Forms.Panel();
            this.lblExChange07 = new System.Windows.Forms.Label();
            this.pnlBox03 = new System.Windows.Forms.Panel();
            this.pnlBuyPrice03 = new System.Windows.Forms.Panel();
            this.lblBuyTitle03 = new System.Windows.Forms.Label();
            this.lblBuyPrice03 = new System.Windows.Forms.Label();
            this.pnlClosePrice03 = new System.Windows.Forms.Panel();
            this.lblClosePrice03 = new System.Windows.Forms.Label();
            this.pnlSellPrice03 = new System.Windows.Forms.Panel();
            this.lblSellTitle03 = new System.Windows.Forms.Label();
            this.lblSellPrice03 = new System.Windows.Forms.Label();
            this.pnlPair03 = new System.Windows.Forms.Panel();
            this.lblPair03 = new System.Windows.Forms.Label();
            this.pnlExchange03 = new System.Windows.Forms.Panel();
            this.lblExChange03 = new System.Windows.Forms.Label();
            this.pnlBox04 = new System.Windows.Forms.Panel();
            this.pnlBuyPrice04 = new System.Windows.Forms.Panel();
            this.lblBuyTitle04 = new System.Windows.Forms.Label();
            this.lblBuyPrice04 = new System.Windows.Forms.Label();
            this.pnlClosePrice04 = new System.Windows.Forms.Panel();
            this.lblClosePrice04 = new System.Windows.Forms.Label();
            this.pnlSellPrice04 = new System.Windows.Forms.Panel();
            this.lblSellTitle04 = new System.Windows.Forms.Label();
            this.lblSellPrice04 = new System.Windows.Forms.Label();
            this.pnlPair04 = new System.Windows.Forms.Panel();
            this.lblPair04 = new System.Windows.Forms.Label();
            this.pnlExchange04 = new System.Windows.Forms.Panel();
            this.lblExChange04 = new System.Windows.Forms.Label();
            this.pnlBox05 = new System.Windows.Forms.Panel();
            this.pnlBuyPrice05 = new System.Windows.Forms.Panel();
            this.lblBuyTitle05 = new System.Windows.Forms.Label();
            this.lblBuyPrice05 = new System.Windows.Forms.Label();
            this.pnlClosePrice05 = new System.Windows.Forms.Panel();
            this.lblClosePrice05 = new System.Windows.Forms.Label();
            this.pnlSellPrice05 = new System.Windows.Forms.Panel();
            this.lblSellTitle05 = new System.Windows.Forms.Label();
            this.lblSellPrice05 = new System.Windows.Forms.Label();
            this.pnlPair05 = new System.Windows.Forms.Panel();
            this.lblPair05 = new System.Windows.Forms.Label();
            this.pnlExchange05 = new System.Windows.Forms.Panel();
            this.lblExChange05 = new System.Windows.Forms.Label();
            this.pnlBox06 = new System.Windows.Forms.Panel();
            this.pnlBuyPrice06 = new System.Windows.Forms.Panel();
            this.lblBuyTitle06 = new System.Windows.Forms.Label();
            this.lblBuyPrice06 = new System.Windows.Forms.Label();
            this.pnlClosePrice06 = new System.Windows.Forms.Panel();
            this.lblClosePrice06 = new System.Windows.Forms.Label();
            this.pnlSellPrice06 = new System.Windows.Forms.Panel();
            this.lblSellTitle06 = new System.Windows.Forms.Label();
            this.lblSellPrice06 = new System.Windows.Forms.Label();
            this.pnlPair06 = new System.Windows.Forms.Panel();
            this.lblPair06 = new System.Windows.Forms.Label();
            this.pnlExchange06 = new System.Windows.Forms.Panel();
            this.lblExChange06 = new System.Windows.Forms.Label();
            this.pnlBox08 = new System.Windows.Forms.Panel();
            this.pnlBuyPrice08 = new System.Windows.Forms.Panel();
            this.lblBuyTitle08 = new System.Windows.Forms.Label();
            this.lblBuyPrice08 = new System.Windows.Forms.Label();
            this.pnlClosePrice08 = new System.Windows.Forms.Panel();
            this.lblClosePrice08 = new System.Windows.Forms.Label();
            this.pnlSellPrice08 = new System.Windows.Forms.Panel();
            this.lblSellTitle08 = new System.Windows.Forms.Label();
            this.lblSellPrice08 = new System.Windows.Forms.Label();
            this.pnlPair08 = new System.Windows.Forms.Panel();
            this.lblPair08 = new System.Windows.Forms.Label();
            this.pnlExchange08 = new System.Windows.Forms.Panel();
            this.lblExChange08 = new System.Windows.Forms.Label();
            this.pnlBox09 = new System.Windows.Forms.Panel();
            this.pnlBuyPrice09 = new System.Windows.Forms.Panel();
            this.lblBuyTitle09 = new System.Windows.Forms.Label();
            this.lblBuyPrice09 = new System.Windows.Forms.Label();
            this.pnlClosePrice09 = new System.Windows.Forms.Panel();
            this.lblClosePrice09 = new System.Windows.Forms.Label();
            this.pnlSellPrice09 = new System.Windows.Forms.Panel();
            this.lblSellTitle09 = new System.Windows.Forms.Label();
            this.lblSellPrice09 = new System.Windows.Forms.Label();
            this.pnlPair09 = new System.Windows.Forms.Panel();
            this.lblPair09 = new System.Windows.Forms.Label();
            this.pnlExchange09 = new System.Windows.Forms.Panel();
            this.lblExChange09 = new System.Windows.Forms.Label();
            this.pnlBox10 = new System.Windows.Forms.Panel();
            this.pnlBuyPrice10 = new System.Windows.Forms.Panel();
            this.lblBuyTitle10 = new System.Windows.Forms.Label();
            this.lblBuyPrice10 = new System.Windows.Forms.Label();
            this.pnlClosePrice10 = new System.Windows.Forms.Panel();
            this.lblClosePrice10 = new System.Windows.Forms.Label();
            this.pnlSellPrice10 = new System.Windows.Forms.Panel();
            this.lblSellTitle10 = new System.Windows.Forms.Label();
            this.lblSellPrice10 = new System.Windows.Forms.Label();
            this.pnlPair10 = new System.Windows.Forms.Panel();
            this.lblPair10 = new System.Windows.Forms.Label();
            this.pnlExchange10 = new System.Windows.Forms.Panel();
            this.lblExChange10 = new System.Windows.Forms.Label();
            this.pnlBox11 = new System.Windows.Forms.Panel();
            this.pnlBuyPrice11 = new System.Windows.Forms.Panel();
            this.lblBuyTitle11 = new System.Windows.Forms.Label();
            this.lblBuyPrice11 = new System.Windows.Forms.Label();
            this.pnlClosePrice11 = new System.Windows.Forms.Panel();
            this.lblClosePrice11 = new System.Windows.Forms.Label();
            this.pnlSellPrice11 = new System.Windows.Forms.Panel();
            this.lblSellTitle11 = new System.Windows.Forms.Label();
            this.lblSellPrice11 = new System.Windows.Forms.Label();
            this.pnlPair11 = new System.Windows.Forms.Panel();
            this.lblPair11 = new System.Windows.Forms.Label();
            this.pnlExchange11 = new System.Windows.Forms.Panel();
            this.lblExChange11 = new System.Windows.Forms.Label();
            this.pnlBox12 = new System.Windows.Forms.Panel();
            this.pnlBuyPrice12 = new System.Windows.Forms.Panel();
            this.lblBuyTitle12 = new System.Windows.Forms.Label();
            this.lblBuyPrice12 = new System.Windows.Forms.Label();
            this.pnlClosePrice12 = new System.Windows.Forms.Panel();
            this.lblClosePrice12 = new System.Windows.Forms.Label();
            this.pnlSellPrice12 = new System.Windows.Forms.Panel();
            this.lblSellTitle12 = new System.Windows.Forms.Label();
            this.lblSellPrice12 = new System.Windows.Forms.Label();
            this.pnlPair12 = new System.Windows.Forms.Panel();
            this.lblPair12 = new System.Windows.Forms.Label();
            this.pnlExchange12 = new System.Windows.Forms.Panel();
            this.lblExChange12 = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.pnlBox01.SuspendLayout();
            this.pnlBuyPrice01.SuspendLayout();
            this.pnlClosePrice01.SuspendLayout();
            this.pnlSellPrice01.SuspendLayout();
            this.pnlPair01.SuspendLayout();
            this.pnlExchange01.SuspendLayout();
            this.pnlBox02.SuspendLayout();
            this.pnlBuyPrice02.SuspendLayout();
            this.pnlClosePrice02.SuspendLayout();
            this.pnlSellPrice02.SuspendLayout();
            this.pnlPair02.SuspendLayout();
            this.pnlExchange02.SuspendLayout();
            this.pnlBox07.SuspendLayout();
            this.pnlBuyPrice07.SuspendLayout();
            this.pnlClosePrice07.SuspendLayout();
            this.pnlSellPrice07.SuspendLayout();
            this.pnlPair07.SuspendLayout();
            this.pnlExchange07.SuspendLayout();
            this.pnlBox03.SuspendLayout();
            this.pnlBuyPrice03.SuspendLayout();
            this.pnlClosePrice03.SuspendLayout();
            this.pnlSellPrice03.SuspendLayout();
            this.pnlPair03.SuspendLayout();
            this.pnlExchange03.SuspendLayout();
            this.pnlBox04.SuspendLayout();
            this.pnlBuyPrice04.SuspendLayout();
            this.pnlClosePrice04.SuspendLayout();
            this.pnlSellPrice04.SuspendLayout();
            this.pnlPair04.SuspendLayout();
            this.pnlExchange04.SuspendLayout();
            this.pnlBox05.SuspendLayout();
            this.pnlBuyPrice05.SuspendLayout();
            this.pnlClosePrice05.SuspendLayout();
            this.pnlSellPrice05.SuspendLayout();
            this.pnlPair05.SuspendLayout();
            this.pnlExchange05.SuspendLayout();
            this.pnlBox06.SuspendLayout();
            this.pnlBuyPrice06.SuspendLayout();
            this.pnlClosePrice06.SuspendLayout();
            this.pnlSellPrice06.SuspendLayout();
            this.pnlPair06.SuspendLayout();
            this.pnlExchange06.SuspendLayout();
            this.pnlBox08.SuspendLayout();
            this.pnlBuyPrice08.SuspendLayout();
            this.pnlClosePrice08.SuspendLayout();
            this.pnlSellPrice08.SuspendLayout();
            this.pnlPair08.SuspendLayout();
            this.pnlExchange08.SuspendLayout();
            this.pnlBox09.SuspendLayout();
            this.pnlBuyPrice09.SuspendLayout();
            this.pnlClosePrice09.SuspendLayout();
            this.pnlSellPrice09.SuspendLayout();
            this.pnlPair09.SuspendLayout();
            this.pnlExchange09.SuspendLayout();
            this.pnlBox10.SuspendLayout();
            this.pnlBuyPrice10.SuspendLayout();
            this.pnlClosePrice10.SuspendLayout();
            this.pnlSellPrice10.SuspendLayout();
            this.pnlPair10.SuspendLayout();
            this.pnlExchange10.SuspendLayout();
            this.pnlBox11.SuspendLayout();
            this.pnlBuyPrice11.SuspendLayout();
            this.pnlClosePrice11.SuspendLayout();
            this.pnlSellPrice11.SuspendLayout();
            this.pnlPair11.SuspendLayout();
            this.pnlExchange11.SuspendLayout();
            this.pnlBox12.SuspendLayout();
            this.pnlBuyPrice12.SuspendLayout();
            this.pnlClosePrice12.SuspendLayout();
            this.pnlSellPrice12.SuspendLayout();
            this.pnlPair12.SuspendLayout();
            this.pnlExchange12.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.設定ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.最小化ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.終了ToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(211, 176);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.設定ToolStripMenuItem.Text = "設定";
            this.設定ToolStripMenuItem.Click += new System.EventHandler(this.設定ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(210, 24);
            this.toolStripMenuItem3.Text = "表示段数　　　";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(92, 26);
            this.toolStripMenuItem5.Text = "3";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(92, 26);
            this.toolStripMenuItem6.Text = "2";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(92, 26);
            this.toolStripMenuItem7.Text = "1";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(210, 24);
            this.toolStripMenuItem4.Text = "　　　　　";
            // 
            // 最小化ToolStripMenuItem
            // 
            this.最小化ToolStripMenuItem.Name = "最小化ToolStripMenuItem";
            this.最小化ToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.最小化ToolStripMenuItem.Text = "最小化";
            this.最小化ToolStripMenuItem.Click += new System.EventHandler(this.最小化ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(210, 24);
            this.toolStripMenuItem1.Text = "Version";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(216, 26);
            this.toolStripMenuItem8.Text = "1.01";
            // 
            // 終了ToolStripMenuItem1
            // 
            this.終了ToolStripMenuItem1.Name = "終了ToolStripMenuItem1";
            this.終了ToolStripMenuItem1.Size = new System.Drawing.Size(210, 24);
            this.終了ToolStripMenuItem1.Text = "終  了";
            this.終了ToolStripMenuItem1.Click += new System.EventHandler(this.閉じるToolStripMenuItem1_Click);
            // 
            // pnlBox01
            // 
            this.pnlBox01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBox01.Controls.Add(this.pnlBuyPrice01);
            this.pnlBox01.Controls.Add(this.pnlClosePrice01);
            this.pnlBox01.Controls.Add(this.pnlSellPrice01);
            this.pnlBox01.Controls.Add(this.pnlPair01);
            this.pnlBox01.Controls.Add(this.pnlExchange01);
            this.pnlBox01.Location = new System.Drawing.Point(0, 0);
            this.pnlBox01.Name = "pnlBox01";
            this.pnlBox01.Size = new System.Drawing.Size(123, 143);
            this.pnlBox01.TabIndex = 2;
            // 
            // pnlBuyPrice01
            // 
            this.pnlBuyPrice01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlBuyPrice01.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBuyPrice01.Controls.Add(this.lblBuyTitle01);
            this.pnlBuyPrice01.Controls.Add(this.lblBuyPrice01);
            this.pnlBuyPrice01.Location = new System.Drawing.Point(0, 112);
            this.pnlBuyPrice01.Name = "pnlBuyPrice01";
            this.pnlBuyPrice01.Size = new System.Drawing.Size(122, 30);
            this.pnlBuyPrice01.TabIndex = 4;
            // 
            // lblBuyTitle01
            // 
            this.lblBuyTitle01.AutoSize = true;
            this.lblBuyTitle01.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyTitle01.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyTitle01.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblBuyTitle01.Location = new System.Drawing.Point(0, 1);
            this.lblBuyTitle01.Name = "lblBuyTitle01";
            this.lblBuyTitle01.Size = new System.Drawing.Size(30, 14);
            this.lblBuyTitle01.TabIndex = 0;
            this.lblBuyTitle01.Text = "Buy";
            // 
            // lblBuyPrice01
            // 
            this.lblBuyPrice01.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyPrice01.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyPrice01.Location = new System.Drawing.Point(21, 1);
            this.lblBuyPrice01.Name = "lblBuyPrice01";
            this.lblBuyPrice01.Size = new System.Drawing.Size(96, 23);
            this.lblBuyPrice01.TabIndex = 1;
            this.lblBuyPrice01.Text = "2,365.356";
            this.lblBuyPrice01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlClosePrice01
            // 
            this.pnlClosePrice01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlClosePrice01.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlClosePrice01.Controls.Add(this.lblClosePrice01);
            this.pnlClosePrice01.Location = new System.Drawing.Point(0, 82);
            this.pnlClosePrice01.Name = "pnlClosePrice01";
            this.pnlClosePrice01.Size = new System.Drawing.Size(122, 32);
            this.pnlClosePrice01.TabIndex = 3;
            // 
            // lblClosePrice01
            // 
            this.lblClosePrice01.BackColor = System.Drawing.Color.Transparent;
            this.lblClosePrice01.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClosePrice01.Location = new System.Drawing.Point(0, 3);
            this.lblClosePrice01.Name = "lblClosePrice01";
            this.lblClosePrice01.Size = new System.Drawing.Size(116, 21);
            this.lblClosePrice01.TabIndex = 0;
            this.lblClosePrice01.Text = "2,233,456";
            this.lblClosePrice01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSellPrice01
            // 
            this.pnlSellPrice01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pnlSellPrice01.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSellPrice01.Controls.Add(this.lblSellTitle01);
            this.pnlSellPrice01.Controls.Add(this.lblSellPrice01);
            this.pnlSellPrice01.Location = new System.Drawing.Point(0, 52);
            this.pnlSellPrice01.Name = "pnlSellPrice01";
            this.pnlSellPrice01.Size = new System.Drawing.Size(122, 30);
            this.pnlSellPrice01.TabIndex = 2;
            // 
            // lblSellTitle01
            // 
            this.lblSellTitle01.AutoSize = true;
            this.lblSellTitle01.BackColor = System.Drawing.Color.Transparent;
            this.lblSellTitle01.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellTitle01.ForeColor = System.Drawing.Color.Red;
            this.lblSellTitle01.Location = new System.Drawing.Point(0, 1);
            this.lblSellTitle01.Name = "lblSellTitle01";
            this.lblSellTitle01.Size = new System.Drawing.Size(28, 14);
            this.lblSellTitle01.TabIndex = 0;
            this.lblSellTitle01.Text = "Sell";
            // 
            // lblSellPrice01
            // 
            this.lblSellPrice01.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellPrice01.Location = new System.Drawing.Point(21, 1);
            this.lblSellPrice01.Name = "lblSellPrice01";
            this.lblSellPrice01.Size = new System.Drawing.Size(96, 23);
            this.lblSellPrice01.TabIndex = 1;
            this.lblSellPrice01.Text = "2,123,435";
            this.lblSellPrice01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPair01
            // 
            this.pnlPair01.BackColor = System.Drawing.Color.Lime;
            this.pnlPair01.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPair01.Controls.Add(this.lblPair01);
            this.pnlPair01.Location = new System.Drawing.Point(0, 26);
            this.pnlPair01.Name = "pnlPair01";
            this.pnlPair01.Size = new System.Drawing.Size(122, 26);
            this.pnlPair01.TabIndex = 1;
            // 
            // lblPair01
            // 
            this.lblPair01.BackColor = System.Drawing.Color.Transparent;
            this.lblPair01.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPair01.Location = new System.Drawing.Point(0, 2);
            this.lblPair01.Name = "lblPair01";
            this.lblPair01.Size = new System.Drawing.Size(120, 21);
            this.lblPair01.TabIndex = 0;
            this.lblPair01.Text = "NANJ/BTC";
            this.lblPair01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlExchange01
            // 
            this.pnlExchange01.BackColor = System.Drawing.Color.Yellow;
            this.pnlExchange01.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlExchange01.Controls.Add(this.lblExChange01);
            this.pnlExchange01.Location = new System.Drawing.Point(0, 0);
            this.pnlExchange01.Name = "pnlExchange01";
            this.pnlExchange01.Size = new System.Drawing.Size(122, 26);
            this.pnlExchange01.TabIndex = 0;
            // 
            // lblExChange01
            // 
            this.lblExChange01.BackColor = System.Drawing.Color.Transparent;
            this.lblExChange01.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExChange01.Location = new System.Drawing.Point(0, 2);
            this.lblExChange01.Name = "lblExChange01";
            this.lblExChange01.Size = new System.Drawing.Size(120, 21);
            this.lblExChange01.TabIndex = 0;
            this.lblExChange01.Text = "CoinExchange";
            this.lblExChange01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBox02
            // 
            this.pnlBox02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBox02.Controls.Add(this.pnlBuyPrice02);
            this.pnlBox02.Controls.Add(this.pnlClosePrice02);
            this.pnlBox02.Controls.Add(this.pnlSellPrice02);
            this.pnlBox02.Controls.Add(this.pnlPair02);
            this.pnlBox02.Controls.Add(this.pnlExchange02);
            this.pnlBox02.Location = new System.Drawing.Point(123, 0);
            this.pnlBox02.Name = "pnlBox02";
            this.pnlBox02.Size = new System.Drawing.Size(123, 143);
            this.pnlBox02.TabIndex = 3;
            // 
            // pnlBuyPrice02
            // 
            this.pnlBuyPrice02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlBuyPrice02.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBuyPrice02.Controls.Add(this.lblBuyTitle02);
            this.pnlBuyPrice02.Controls.Add(this.lblBuyPrice02);
            this.pnlBuyPrice02.Location = new System.Drawing.Point(0, 112);
            this.pnlBuyPrice02.Name = "pnlBuyPrice02";
            this.pnlBuyPrice02.Size = new System.Drawing.Size(122, 30);
            this.pnlBuyPrice02.TabIndex = 4;
            // 
            // lblBuyTitle02
            // 
            this.lblBuyTitle02.AutoSize = true;
            this.lblBuyTitle02.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyTitle02.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyTitle02.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblBuyTitle02.Location = new System.Drawing.Point(0, 1);
            this.lblBuyTitle02.Name = "lblBuyTitle02";
            this.lblBuyTitle02.Size = new System.Drawing.Size(30, 14);
            this.lblBuyTitle02.TabIndex = 0;
            this.lblBuyTitle02.Text = "Buy";
            // 
            // lblBuyPrice02
            // 
            this.lblBuyPrice02.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyPrice02.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyPrice02.Location = new System.Drawing.Point(21, 1);
            this.lblBuyPrice02.Name = "lblBuyPrice02";
            this.lblBuyPrice02.Size = new System.Drawing.Size(96, 23);
            this.lblBuyPrice02.TabIndex = 1;
            this.lblBuyPrice02.Text = "2,365.356";
            this.lblBuyPrice02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlClosePrice02
            // 
            this.pnlClosePrice02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlClosePrice02.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlClosePrice02.Controls.Add(this.lblClosePrice02);
            this.pnlClosePrice02.Location = new System.Drawing.Point(0, 82);
            this.pnlClosePrice02.Name = "pnlClosePrice02";
            this.pnlClosePrice02.Size = new System.Drawing.Size(122, 32);
            this.pnlClosePrice02.TabIndex = 3;
            // 
            // lblClosePrice02
            // 
            this.lblClosePrice02.BackColor = System.Drawing.Color.Transparent;
            this.lblClosePrice02.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClosePrice02.Location = new System.Drawing.Point(0, 3);
            this.lblClosePrice02.Name = "lblClosePrice02";
            this.lblClosePrice02.Size = new System.Drawing.Size(116, 21);
            this.lblClosePrice02.TabIndex = 0;
            this.lblClosePrice02.Text = "2,233,456";
            this.lblClosePrice02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSellPrice02
            // 
            this.pnlSellPrice02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pnlSellPrice02.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSellPrice02.Controls.Add(this.lblSellTitle02);
            this.pnlSellPrice02.Controls.Add(this.lblSellPrice02);
            this.pnlSellPrice02.Location = new System.Drawing.Point(0, 52);
            this.pnlSellPrice02.Name = "pnlSellPrice02";
            this.pnlSellPrice02.Size = new System.Drawing.Size(122, 30);
            this.pnlSellPrice02.TabIndex = 2;
            // 
            // lblSellTitle02
            // 
            this.lblSellTitle02.AutoSize = true;
            this.lblSellTitle02.BackColor = System.Drawing.Color.Transparent;
            this.lblSellTitle02.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellTitle02.ForeColor = System.Drawing.Color.Red;
            this.lblSellTitle02.Location = new System.Drawing.Point(0, 1);
            this.lblSellTitle02.Name = "lblSellTitle02";
            this.lblSellTitle02.Size = new System.Drawing.Size(28, 14);
            this.lblSellTitle02.TabIndex = 0;
            this.lblSellTitle02.Text = "Sell";
            // 
            // lblSellPrice02
            // 
            this.lblSellPrice02.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellPrice02.Location = new System.Drawing.Point(21, 1);
            this.lblSellPrice02.Name = "lblSellPrice02";
            this.lblSellPrice02.Size = new System.Drawing.Size(96, 23);
            this.lblSellPrice02.TabIndex = 1;
            this.lblSellPrice02.Text = "2,123,435";
            this.lblSellPrice02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPair02
            // 
            this.pnlPair02.BackColor = System.Drawing.Color.Lime;
            this.pnlPair02.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPair02.Controls.Add(this.lblPair02);
            this.pnlPair02.Location = new System.Drawing.Point(0, 26);
            this.pnlPair02.Name = "pnlPair02";
            this.pnlPair02.Size = new System.Drawing.Size(122, 26);
            this.pnlPair02.TabIndex = 1;
            // 
            // lblPair02
            // 
            this.lblPair02.BackColor = System.Drawing.Color.Transparent;
            this.lblPair02.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPair02.Location = new System.Drawing.Point(0, 2);
            this.lblPair02.Name = "lblPair02";
            this.lblPair02.Size = new System.Drawing.Size(120, 21);
            this.lblPair02.TabIndex = 0;
            this.lblPair02.Text = "NANJ/BTC";
            this.lblPair02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlExchange02
            // 
            this.pnlExchange02.BackColor = System.Drawing.Color.Yellow;
            this.pnlExchange02.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlExchange02.Controls.Add(this.lblExChange02);
            this.pnlExchange02.Location = new System.Drawing.Point(0, 0);
            this.pnlExchange02.Name = "pnlExchange02";
            this.pnlExchange02.Size = new System.Drawing.Size(122, 26);
            this.pnlExchange02.TabIndex = 0;
            // 
            // lblExChange02
            // 
            this.lblExChange02.BackColor = System.Drawing.Color.Transparent;
            this.lblExChange02.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExChange02.Location = new System.Drawing.Point(0, 2);
            this.lblExChange02.Name = "lblExChange02";
            this.lblExChange02.Size = new System.Drawing.Size(120, 21);
            this.lblExChange02.TabIndex = 0;
            this.lblExChange02.Text = "CoinExchange";
            this.lblExChange02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBox07
            // 
            this.pnlBox07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBox07.Controls.Add(this.pnlBuyPrice07);
            this.pnlBox07.Controls.Add(this.pnlClosePrice07);
            this.pnlBox07.Controls.Add(this.pnlSellPrice07);
            this.pnlBox07.Controls.Add(this.pnlPair07);
            this.pnlBox07.Controls.Add(this.pnlExchange07);
            this.pnlBox07.Location = new System.Drawing.Point(246, 143);
            this.pnlBox07.Name = "pnlBox07";
            this.pnlBox07.Size = new System.Drawing.Size(123, 143);
            this.pnlBox07.TabIndex = 4;
            // 
            // pnlBuyPrice07
            // 
            this.pnlBuyPrice07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlBuyPrice07.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBuyPrice07.Controls.Add(this.lblBuyTitle07);
            this.pnlBuyPrice07.Controls.Add(this.lblBuyPrice07);
            this.pnlBuyPrice07.Location = new System.Drawing.Point(0, 112);
            this.pnlBuyPrice07.Name = "pnlBuyPrice07";
            this.pnlBuyPrice07.Size = new System.Drawing.Size(122, 30);
            this.pnlBuyPrice07.TabIndex = 4;
            // 
            // lblBuyTitle07
            // 
            this.lblBuyTitle07.AutoSize = true;
            this.lblBuyTitle07.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyTitle07.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyTitle07.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblBuyTitle07.Location = new System.Drawing.Point(0, 1);
            this.lblBuyTitle07.Name = "lblBuyTitle07";
            this.lblBuyTitle07.Size = new System.Drawing.Size(30, 14);
            this.lblBuyTitle07.TabIndex = 0;
            this.lblBuyTitle07.Text = "Buy";
            // 
            // lblBuyPrice07
            // 
            this.lblBuyPrice07.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyPrice07.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyPrice07.Location = new System.Drawing.Point(21, 1);
            this.lblBuyPrice07.Name = "lblBuyPrice07";
            this.lblBuyPrice07.Size = new System.Drawing.Size(96, 23);
            this.lblBuyPrice07.TabIndex = 1;
            this.lblBuyPrice07.Text = "2,365.356";
            this.lblBuyPrice07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlClosePrice07
            // 
            this.pnlClosePrice07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlClosePrice07.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlClosePrice07.Controls.Add(this.lblClosePrice07);
            this.pnlClosePrice07.Location = new System.Drawing.Point(0, 82);
            this.pnlClosePrice07.Name = "pnlClosePrice07";
            this.pnlClosePrice07.Size = new System.Drawing.Size(122, 32);
            this.pnlClosePrice07.TabIndex = 3;
            // 
            // lblClosePrice07
            // 
            this.lblClosePrice07.BackColor = System.Drawing.Color.Transparent;
            this.lblClosePrice07.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClosePrice07.Location = new System.Drawing.Point(0, 3);
            this.lblClosePrice07.Name = "lblClosePrice07";
            this.lblClosePrice07.Size = new System.Drawing.Size(116, 21);
            this.lblClosePrice07.TabIndex = 0;
            this.lblClosePrice07.Text = "2,233,456";
            this.lblClosePrice07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSellPrice07
            // 
            this.pnlSellPrice07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pnlSellPrice07.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSellPrice07.Controls.Add(this.lblSellTitle07);
            this.pnlSellPrice07.Controls.Add(this.lblSellPrice07);
            this.pnlSellPrice07.Location = new System.Drawing.Point(0, 52);
            this.pnlSellPrice07.Name = "pnlSellPrice07";
            this.pnlSellPrice07.Size = new System.Drawing.Size(122, 30);
            this.pnlSellPrice07.TabIndex = 2;
            // 
            // lblSellTitle07
            // 
            this.lblSellTitle07.AutoSize = true;
            this.lblSellTitle07.BackColor = System.Drawing.Color.Transparent;
            this.lblSellTitle07.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellTitle07.ForeColor = System.Drawing.Color.Red;
            this.lblSellTitle07.Location = new System.Drawing.Point(0, 1);
            this.lblSellTitle07.Name = "lblSellTitle07";
            this.lblSellTitle07.Size = new System.Drawing.Size(28, 14);
            this.lblSellTitle07.TabIndex = 0;
            this.lblSellTitle07.Text = "Sell";
            // 
            // lblSellPrice07
            // 
            this.lblSellPrice07.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellPrice07.Location = new System.Drawing.Point(21, 1);
            this.lblSellPrice07.Name = "lblSellPrice07";
            this.lblSellPrice07.Size = new System.Drawing.Size(96, 23);
            this.lblSellPrice07.TabIndex = 1;
            this.lblSellPrice07.Text = "2,123,435";
            this.lblSellPrice07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPair07
            // 
            this.pnlPair07.BackColor = System.Drawing.Color.Lime;
            this.pnlPair07.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPair07.Controls.Add(this.lblPair07);
            this.pnlPair07.Location = new System.Drawing.Point(0, 26);
            this.pnlPair07.Name = "pnlPair07";
            this.pnlPair07.Size = new System.Drawing.Size(122, 26);
            this.pnlPair07.TabIndex = 1;
            // 
            // lblPair07
            // 
            this.lblPair07.BackColor = System.Drawing.Color.Transparent;
            this.lblPair07.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPair07.Location = new System.Drawing.Point(0, 2);
            this.lblPair07.Name = "lblPair07";
            this.lblPair07.Size = new System.Drawing.Size(120, 21);
            this.lblPair07.TabIndex = 0;
            this.lblPair07.Text = "NANJ/BTC";
            this.lblPair07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlExchange07
            // 
            this.pnlExchange07.BackColor = System.Drawing.Color.Yellow;
            this.pnlExchange07.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlExchange07.Controls.Add(this.lblExChange07);
            this.pnlExchange07.Location = new System.Drawing.Point(0, 0);
            this.pnlExchange07.Name = "pnlExchange07";
            this.pnlExchange07.Size = new System.Drawing.Size(122, 26);
            this.pnlExchange07.TabIndex = 0;
            // 
            // lblExChange07
            // 
            this.lblExChange07.BackColor = System.Drawing.Color.Transparent;
            this.lblExChange07.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExChange07.Location = new System.Drawing.Point(0, 2);
            this.lblExChange07.Name = "lblExChange07";
            this.lblExChange07.Size = new System.Drawing.Size(120, 21);
            this.lblExChange07.TabIndex = 0;
            this.lblExChange07.Text = "CoinExchange";
            this.lblExChange07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBox03
            // 
            this.pnlBox03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBox03.Controls.Add(this.pnlBuyPrice03);
            this.pnlBox03.Controls.Add(this.pnlClosePrice03);
            this.pnlBox03.Controls.Add(this.pnlSellPrice03);
            this.pnlBox03.Controls.Add(this.pnlPair03);
            this.pnlBox03.Controls.Add(this.pnlExchange03);
            this.pnlBox03.Location = new System.Drawing.Point(246, 0);
            this.pnlBox03.Name = "pnlBox03";
            this.pnlBox03.Size = new System.Drawing.Size(123, 143);
            this.pnlBox03.TabIndex = 5;
            // 
            // pnlBuyPrice03
            // 
            this.pnlBuyPrice03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlBuyPrice03.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBuyPrice03.Controls.Add(this.lblBuyTitle03);
            this.pnlBuyPrice03.Controls.Add(this.lblBuyPrice03);
            this.pnlBuyPrice03.Location = new System.Drawing.Point(0, 112);
            this.pnlBuyPrice03.Name = "pnlBuyPrice03";
            this.pnlBuyPrice03.Size = new System.Drawing.Size(122, 30);
            this.pnlBuyPrice03.TabIndex = 4;
            // 
            // lblBuyTitle03
            // 
            this.lblBuyTitle03.AutoSize = true;
            this.lblBuyTitle03.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyTitle03.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyTitle03.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblBuyTitle03.Location = new System.Drawing.Point(0, 1);
            this.lblBuyTitle03.Name = "lblBuyTitle03";
            this.lblBuyTitle03.Size = new System.Drawing.Size(30, 14);
            this.lblBuyTitle03.TabIndex = 0;
            this.lblBuyTitle03.Text = "Buy";
            // 
            // lblBuyPrice03
            // 
            this.lblBuyPrice03.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyPrice03.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyPrice03.Location = new System.Drawing.Point(21, 1);
            this.lblBuyPrice03.Name = "lblBuyPrice03";
            this.lblBuyPrice03.Size = new System.Drawing.Size(96, 23);
            this.lblBuyPrice03.TabIndex = 1;
            this.lblBuyPrice03.Text = "2,365.356";
            this.lblBuyPrice03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlClosePrice03
            // 
            this.pnlClosePrice03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlClosePrice03.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlClosePrice03.Controls.Add(this.lblClosePrice03);
            this.pnlClosePrice03.Location = new System.Drawing.Point(0, 82);
            this.pnlClosePrice03.Name = "pnlClosePrice03";
            this.pnlClosePrice03.Size = new System.Drawing.Size(122, 32);
            this.pnlClosePrice03.TabIndex = 3;
            // 
            // lblClosePrice03
            // 
            this.lblClosePrice03.BackColor = System.Drawing.Color.Transparent;
            this.lblClosePrice03.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClosePrice03.Location = new System.Drawing.Point(0, 3);
            this.lblClosePrice03.Name = "lblClosePrice03";
            this.lblClosePrice03.Size = new System.Drawing.Size(116, 21);
            this.lblClosePrice03.TabIndex = 0;
            this.lblClosePrice03.Text = "2,233,456";
            this.lblClosePrice03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSellPrice03
            // 
            this.pnlSellPrice03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pnlSellPrice03.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSellPrice03.Controls.Add(this.lblSellTitle03);
            this.pnlSellPrice03.Controls.Add(this.lblSellPrice03);
            this.pnlSellPrice03.Location = new System.Drawing.Point(0, 52);
            this.pnlSellPrice03.Name = "pnlSellPrice03";
            this.pnlSellPrice03.Size = new System.Drawing.Size(122, 30);
            this.pnlSellPrice03.TabIndex = 2;
            // 
            // lblSellTitle03
            // 
            this.lblSellTitle03.AutoSize = true;
            this.lblSellTitle03.BackColor = System.Drawing.Color.Transparent;
            this.lblSellTitle03.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellTitle03.ForeColor = System.Drawing.Color.Red;
            this.lblSellTitle03.Location = new System.Drawing.Point(0, 1);
            this.lblSellTitle03.Name = "lblSellTitle03";
            this.lblSellTitle03.Size = new System.Drawing.Size(28, 14);
            this.lblSellTitle03.TabIndex = 0;
            this.lblSellTitle03.Text = "Sell";
            // 
            // lblSellPrice03
            // 
            this.lblSellPrice03.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellPrice03.Location = new System.Drawing.Point(21, 1);
            this.lblSellPrice03.Name = "lblSellPrice03";
            this.lblSellPrice03.Size = new System.Drawing.Size(96, 23);
            this.lblSellPrice03.TabIndex = 1;
            this.lblSellPrice03.Text = "2,123,435";
            this.lblSellPrice03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPair03
            // 
            this.pnlPair03.BackColor = System.Drawing.Color.Lime;
            this.pnlPair03.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPair03.Controls.Add(this.lblPair03);
            this.pnlPair03.Location = new System.Drawing.Point(0, 26);
            this.pnlPair03.Name = "pnlPair03";
            this.pnlPair03.Size = new System.Drawing.Size(122, 26);
            this.pnlPair03.TabIndex = 1;
            // 
            // lblPair03
            // 
            this.lblPair03.BackColor = System.Drawing.Color.Transparent;
            this.lblPair03.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPair03.Location = new System.Drawing.Point(0, 2);
            this.lblPair03.Name = "lblPair03";
            this.lblPair03.Size = new System.Drawing.Size(120, 21);
            this.lblPair03.TabIndex = 0;
            this.lblPair03.Text = "NANJ/BTC";
            this.lblPair03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPair03.Click += new System.EventHandler(this.lblPair03_Click);
            // 
            // pnlExchange03
            // 
            this.pnlExchange03.BackColor = System.Drawing.Color.Yellow;
            this.pnlExchange03.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlExchange03.Controls.Add(this.lblExChange03);
            this.pnlExchange03.Location = new System.Drawing.Point(0, 0);
            this.pnlExchange03.Name = "pnlExchange03";
            this.pnlExchange03.Size = new System.Drawing.Size(122, 26);
            this.pnlExchange03.TabIndex = 0;
            // 
            // lblExChange03
            // 
            this.lblExChange03.BackColor = System.Drawing.Color.Transparent;
            this.lblExChange03.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExChange03.Location = new System.Drawing.Point(0, 2);
            this.lblExChange03.Name = "lblExChange03";
            this.lblExChange03.Size = new System.Drawing.Size(120, 21);
            this.lblExChange03.TabIndex = 0;
            this.lblExChange03.Text = "CoinExchange";
            this.lblExChange03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBox04
            // 
            this.pnlBox04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBox04.Controls.Add(this.pnlBuyPrice04);
            this.pnlBox04.Controls.Add(this.pnlClosePrice04);
            this.pnlBox04.Controls.Add(this.pnlSellPrice04);
            this.pnlBox04.Controls.Add(this.pnlPair04);
            this.pnlBox04.Controls.Add(this.pnlExchange04);
            this.pnlBox04.Location = new System.Drawing.Point(369, 0);
            this.pnlBox04.Name = "pnlBox04";
            this.pnlBox04.Size = new System.Drawing.Size(123, 143);
            this.pnlBox04.TabIndex = 6;
            // 
            // pnlBuyPrice04
            // 
            this.pnlBuyPrice04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlBuyPrice04.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBuyPrice04.Controls.Add(this.lblBuyTitle04);
            this.pnlBuyPrice04.Controls.Add(this.lblBuyPrice04);
            this.pnlBuyPrice04.Location = new System.Drawing.Point(0, 112);
            this.pnlBuyPrice04.Name = "pnlBuyPrice04";
            this.pnlBuyPrice04.Size = new System.Drawing.Size(122, 30);
            this.pnlBuyPrice04.TabIndex = 4;
            // 
            // lblBuyTitle04
            // 
            this.lblBuyTitle04.AutoSize = true;
            this.lblBuyTitle04.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyTitle04.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyTitle04.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblBuyTitle04.Location = new System.Drawing.Point(0, 1);
            this.lblBuyTitle04.Name = "lblBuyTitle04";
            this.lblBuyTitle04.Size = new System.Drawing.Size(30, 14);
            this.lblBuyTitle04.TabIndex = 0;
            this.lblBuyTitle04.Text = "Buy";
            // 
            // lblBuyPrice04
            // 
            this.lblBuyPrice04.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyPrice04.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyPrice04.Location = new System.Drawing.Point(21, 1);
            this.lblBuyPrice04.Name = "lblBuyPrice04";
            this.lblBuyPrice04.Size = new System.Drawing.Size(96, 23);
            this.lblBuyPrice04.TabIndex = 1;
            this.lblBuyPrice04.Text = "2,365.356";
            this.lblBuyPrice04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlClosePrice04
            // 
            this.pnlClosePrice04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlClosePrice04.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlClosePrice04.Controls.Add(this.lblClosePrice04);
            this.pnlClosePrice04.Location = new System.Drawing.Point(0, 82);
            this.pnlClosePrice04.Name = "pnlClosePrice04";
            this.pnlClosePrice04.Size = new System.Drawing.Size(122, 32);
            this.pnlClosePrice04.TabIndex = 3;
            // 
            // lblClosePrice04
            // 
            this.lblClosePrice04.BackColor = System.Drawing.Color.Transparent;
            this.lblClosePrice04.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClosePrice04.Location = new System.Drawing.Point(0, 3);
            this.lblClosePrice04.Name = "lblClosePrice04";
            this.lblClosePrice04.Size = new System.Drawing.Size(116, 21);
            this.lblClosePrice04.TabIndex = 0;
            this.lblClosePrice04.Text = "2,233,456";
            this.lblClosePrice04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSellPrice04
            // 
            this.pnlSellPrice04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pnlSellPrice04.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSellPrice04.Controls.Add(this.lblSellTitle04);
            this.pnlSellPrice04.Controls.Add(this.lblSellPrice04);
            this.pnlSellPrice04.Location = new System.Drawing.Point(0, 52);
            this.pnlSellPrice04.Name = "pnlSellPrice04";
            this.pnlSellPrice04.Size = new System.Drawing.Size(122, 30);
            this.pnlSellPrice04.TabIndex = 2;
            // 
            // lblSellTitle04
            // 
            this.lblSellTitle04.AutoSize = true;
            this.lblSellTitle04.BackColor = System.Drawing.Color.Transparent;
            this.lblSellTitle04.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellTitle04.ForeColor = System.Drawing.Color.Red;
            this.lblSellTitle04.Location = new System.Drawing.Point(0, 1);
            this.lblSellTitle04.Name = "lblSellTitle04";
            this.lblSellTitle04.Size = new System.Drawing.Size(28, 14);
            this.lblSellTitle04.TabIndex = 0;
            this.lblSellTitle04.Text = "Sell";
            // 
            // lblSellPrice04
            // 
            this.lblSellPrice04.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellPrice04.Location = new System.Drawing.Point(21, 1);
            this.lblSellPrice04.Name = "lblSellPrice04";
            this.lblSellPrice04.Size = new System.Drawing.Size(96, 23);
            this.lblSellPrice04.TabIndex = 1;
            this.lblSellPrice04.Text = "2,123,435";
            this.lblSellPrice04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPair04
            // 
            this.pnlPair04.BackColor = System.Drawing.Color.Lime;
            this.pnlPair04.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPair04.Controls.Add(this.lblPair04);
            this.pnlPair04.Location = new System.Drawing.Point(0, 26);
            this.pnlPair04.Name = "pnlPair04";
            this.pnlPair04.Size = new System.Drawing.Size(122, 26);
            this.pnlPair04.TabIndex = 1;
            // 
            // lblPair04
            // 
            this.lblPair04.BackColor = System.Drawing.Color.Transparent;
            this.lblPair04.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPair04.Location = new System.Drawing.Point(0, 2);
            this.lblPair04.Name = "lblPair04";
            this.lblPair04.Size = new System.Drawing.Size(120, 21);
            this.lblPair04.TabIndex = 0;
            this.lblPair04.Text = "NANJ/BTC";
            this.lblPair04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlExchange04
            // 
            this.pnlExchange04.BackColor = System.Drawing.Color.Yellow;
            this.pnlExchange04.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlExchange04.Controls.Add(this.lblExChange04);
            this.pnlExchange04.Location = new System.Drawing.Point(0, 0);
            this.pnlExchange04.Name = "pnlExchange04";
            this.pnlExchange04.Size = new System.Drawing.Size(122, 26);
            this.pnlExchange04.TabIndex = 0;
            // 
            // lblExChange04
            // 
            this.lblExChange04.BackColor = System.Drawing.Color.Transparent;
            this.lblExChange04.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExChange04.Location = new System.Drawing.Point(0, 2);
            this.lblExChange04.Name = "lblExChange04";
            this.lblExChange04.Size = new System.Drawing.Size(120, 21);
            this.lblExChange04.TabIndex = 0;
            this.lblExChange04.Text = "CoinExchange";
            this.lblExChange04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBox05
            // 
            this.pnlBox05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBox05.Controls.Add(this.pnlBuyPrice05);
            this.pnlBox05.Controls.Add(this.pnlClosePrice05);
            this.pnlBox05.Controls.Add(this.pnlSellPrice05);
            this.pnlBox05.Controls.Add(this.pnlPair05);
            this.pnlBox05.Controls.Add(this.pnlExchange05);
            this.pnlBox05.Location = new System.Drawing.Point(0, 143);
            this.pnlBox05.Name = "pnlBox05";
            this.pnlBox05.Size = new System.Drawing.Size(123, 143);
            this.pnlBox05.TabIndex = 7;
            // 
            // pnlBuyPrice05
            // 
            this.pnlBuyPrice05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlBuyPrice05.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBuyPrice05.Controls.Add(this.lblBuyTitle05);
            this.pnlBuyPrice05.Controls.Add(this.lblBuyPrice05);
            this.pnlBuyPrice05.Location = new System.Drawing.Point(0, 112);
            this.pnlBuyPrice05.Name = "pnlBuyPrice05";
            this.pnlBuyPrice05.Size = new System.Drawing.Size(122, 30);
            this.pnlBuyPrice05.TabIndex = 4;
            // 
            // lblBuyTitle05
            // 
            this.lblBuyTitle05.AutoSize = true;
            this.lblBuyTitle05.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyTitle05.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyTitle05.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblBuyTitle05.Location = new System.Drawing.Point(0, 1);
            this.lblBuyTitle05.Name = "lblBuyTitle05";
            this.lblBuyTitle05.Size = new System.Drawing.Size(30, 14);
            this.lblBuyTitle05.TabIndex = 0;
            this.lblBuyTitle05.Text = "Buy";
            // 
            // lblBuyPrice05
            // 
            this.lblBuyPrice05.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyPrice05.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyPrice05.Location = new System.Drawing.Point(21, 1);
            this.lblBuyPrice05.Name = "lblBuyPrice05";
            this.lblBuyPrice05.Size = new System.Drawing.Size(96, 23);
            this.lblBuyPrice05.TabIndex = 1;
            this.lblBuyPrice05.Text = "2,365.356";
            this.lblBuyPrice05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlClosePrice05
            // 
            this.pnlClosePrice05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlClosePrice05.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlClosePrice05.Controls.Add(this.lblClosePrice05);
            this.pnlClosePrice05.Location = new System.Drawing.Point(0, 82);
            this.pnlClosePrice05.Name = "pnlClosePrice05";
            this.pnlClosePrice05.Size = new System.Drawing.Size(122, 32);
            this.pnlClosePrice05.TabIndex = 3;
            // 
            // lblClosePrice05
            // 
            this.lblClosePrice05.BackColor = System.Drawing.Color.Transparent;
            this.lblClosePrice05.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClosePrice05.Location = new System.Drawing.Point(0, 3);
            this.lblClosePrice05.Name = "lblClosePrice05";
            this.lblClosePrice05.Size = new System.Drawing.Size(116, 21);
            this.lblClosePrice05.TabIndex = 0;
            this.lblClosePrice05.Text = "2,233,456";
            this.lblClosePrice05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSellPrice05
            // 
            this.pnlSellPrice05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pnlSellPrice05.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSellPrice05.Controls.Add(this.lblSellTitle05);
            this.pnlSellPrice05.Controls.Add(this.lblSellPrice05);
            this.pnlSellPrice05.Location = new System.Drawing.Point(0, 52);
            this.pnlSellPrice05.Name = "pnlSellPrice05";
            this.pnlSellPrice05.Size = new System.Drawing.Size(122, 30);
            this.pnlSellPrice05.TabIndex = 2;
            // 
            // lblSellTitle05
            // 
            this.lblSellTitle05.AutoSize = true;
            this.lblSellTitle05.BackColor = System.Drawing.Color.Transparent;
            this.lblSellTitle05.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellTitle05.ForeColor = System.Drawing.Color.Red;
            this.lblSellTitle05.Location = new System.Drawing.Point(0, 1);
            this.lblSellTitle05.Name = "lblSellTitle05";
            this.lblSellTitle05.Size = new System.Drawing.Size(28, 14);
            this.lblSellTitle05.TabIndex = 0;
            this.lblSellTitle05.Text = "Sell";
            // 
            // lblSellPrice05
            // 
            this.lblSellPrice05.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellPrice05.Location = new System.Drawing.Point(21, 1);
            this.lblSellPrice05.Name = "lblSellPrice05";
            this.lblSellPrice05.Size = new System.Drawing.Size(96, 23);
            this.lblSellPrice05.TabIndex = 1;
            this.lblSellPrice05.Text = "2,123,435";
            this.lblSellPrice05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPair05
            // 
            this.pnlPair05.BackColor = System.Drawing.Color.Lime;
            this.pnlPair05.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPair05.Controls.Add(this.lblPair05);
            this.pnlPair05.Location = new System.Drawing.Point(0, 26);
            this.pnlPair05.Name = "pnlPair05";
            this.pnlPair05.Size = new System.Drawing.Size(122, 26);
            this.pnlPair05.TabIndex = 1;
            // 
            // lblPair05
            // 
            this.lblPair05.BackColor = System.Drawing.Color.Transparent;
            this.lblPair05.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPair05.Location = new System.Drawing.Point(0, 2);
            this.lblPair05.Name = "lblPair05";
            this.lblPair05.Size = new System.Drawing.Size(120, 21);
            this.lblPair05.TabIndex = 0;
            this.lblPair05.Text = "NANJ/BTC";
            this.lblPair05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlExchange05
            // 
            this.pnlExchange05.BackColor = System.Drawing.Color.Yellow;
            this.pnlExchange05.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlExchange05.Controls.Add(this.lblExChange05);
            this.pnlExchange05.Location = new System.Drawing.Point(0, 0);
            this.pnlExchange05.Name = "pnlExchange05";
            this.pnlExchange05.Size = new System.Drawing.Size(122, 26);
            this.pnlExchange05.TabIndex = 0;
            // 
            // lblExChange05
            // 
            this.lblExChange05.BackColor = System.Drawing.Color.Transparent;
            this.lblExChange05.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExChange05.Location = new System.Drawing.Point(0, 2);
            this.lblExChange05.Name = "lblExChange05";
            this.lblExChange05.Size = new System.Drawing.Size(120, 21);
            this.lblExChange05.TabIndex = 0;
            this.lblExChange05.Text = "CoinExchange";
            this.lblExChange05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBox06
            // 
            this.pnlBox06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBox06.Controls.Add(this.pnlBuyPrice06);
            this.pnlBox06.Controls.Add(this.pnlClosePrice06);
            this.pnlBox06.Controls.Add(this.pnlSellPrice06);
            this.pnlBox06.Controls.Add(this.pnlPair06);
            this.pnlBox06.Controls.Add(this.pnlExchange06);
            this.pnlBox06.Location = new System.Drawing.Point(123, 143);
            this.pnlBox06.Name = "pnlBox06";
            this.pnlBox06.Size = new System.Drawing.Size(123, 143);
            this.pnlBox06.TabIndex = 8;
            // 
            // pnlBuyPrice06
            // 
            this.pnlBuyPrice06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlBuyPrice06.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBuyPrice06.Controls.Add(this.lblBuyTitle06);
            this.pnlBuyPrice06.Controls.Add(this.lblBuyPrice06);
            this.pnlBuyPrice06.Location = new System.Drawing.Point(0, 112);
            this.pnlBuyPrice06.Name = "pnlBuyPrice06";
            this.pnlBuyPrice06.Size = new System.Drawing.Size(122, 30);
            this.pnlBuyPrice06.TabIndex = 4;
            // 
            // lblBuyTitle06
            // 
            this.lblBuyTitle06.AutoSize = true;
            this.lblBuyTitle06.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyTitle06.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyTitle06.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblBuyTitle06.Location = new System.Drawing.Point(0, 1);
            this.lblBuyTitle06.Name = "lblBuyTitle06";
            this.lblBuyTitle06.Size = new System.Drawing.Size(30, 14);
            this.lblBuyTitle06.TabIndex = 0;
            this.lblBuyTitle06.Text = "Buy";
            // 
            // lblBuyPrice06
            // 
            this.lblBuyPrice06.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyPrice06.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyPrice06.Location = new System.Drawing.Point(21, 1);
            this.lblBuyPrice06.Name = "lblBuyPrice06";
            this.lblBuyPrice06.Size = new System.Drawing.Size(96, 23);
            this.lblBuyPrice06.TabIndex = 1;
            this.lblBuyPrice06.Text = "2,365.356";
            this.lblBuyPrice06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlClosePrice06
            // 
            this.pnlClosePrice06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlClosePrice06.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlClosePrice06.Controls.Add(this.lblClosePrice06);
            this.pnlClosePrice06.Location = new System.Drawing.Point(0, 82);
            this.pnlClosePrice06.Name = "pnlClosePrice06";
            this.pnlClosePrice06.Size = new System.Drawing.Size(122, 32);
            this.pnlClosePrice06.TabIndex = 3;
            // 
            // lblClosePrice06
            // 
            this.lblClosePrice06.BackColor = System.Drawing.Color.Transparent;
            this.lblClosePrice06.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClosePrice06.Location = new System.Drawing.Point(0, 3);
            this.lblClosePrice06.Name = "lblClosePrice06";
            this.lblClosePrice06.Size = new System.Drawing.Size(116, 21);
            this.lblClosePrice06.TabIndex = 0;
            this.lblClosePrice06.Text = "2,233,456";
            this.lblClosePrice06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSellPrice06
            // 
            this.pnlSellPrice06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pnlSellPrice06.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSellPrice06.Controls.Add(this.lblSellTitle06);
            this.pnlSellPrice06.Controls.Add(this.lblSellPrice06);
            this.pnlSellPrice06.Location = new System.Drawing.Point(0, 52);
            this.pnlSellPrice06.Name = "pnlSellPrice06";
            this.pnlSellPrice06.Size = new System.Drawing.Size(122, 30);
            this.pnlSellPrice06.TabIndex = 2;
            // 
            // lblSellTitle06
            // 
            this.lblSellTitle06.AutoSize = true;
            this.lblSellTitle06.BackColor = System.Drawing.Color.Transparent;
            this.lblSellTitle06.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellTitle06.ForeColor = System.Drawing.Color.Red;
            this.lblSellTitle06.Location = new System.Drawing.Point(0, 1);
            this.lblSellTitle06.Name = "lblSellTitle06";
            this.lblSellTitle06.Size = new System.Drawing.Size(28, 14);
            this.lblSellTitle06.TabIndex = 0;
            this.lblSellTitle06.Text = "Sell";
            // 
            // lblSellPrice06
            // 
            this.lblSellPrice06.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellPrice06.Location = new System.Drawing.Point(21, 1);
            this.lblSellPrice06.Name = "lblSellPrice06";
            this.lblSellPrice06.Size = new System.Drawing.Size(96, 23);
            this.lblSellPrice06.TabIndex = 1;
            this.lblSellPrice06.Text = "2,123,435";
            this.lblSellPrice06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPair06
            // 
            this.pnlPair06.BackColor = System.Drawing.Color.Lime;
            this.pnlPair06.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPair06.Controls.Add(this.lblPair06);
            this.pnlPair06.Location = new System.Drawing.Point(0, 26);
            this.pnlPair06.Name = "pnlPair06";
            this.pnlPair06.Size = new System.Drawing.Size(122, 26);
            this.pnlPair06.TabIndex = 1;
            // 
            // lblPair06
            // 
            this.lblPair06.BackColor = System.Drawing.Color.Transparent;
            this.lblPair06.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPair06.Location = new System.Drawing.Point(0, 2);
            this.lblPair06.Name = "lblPair06";
            this.lblPair06.Size = new System.Drawing.Size(120, 21);
            this.lblPair06.TabIndex = 0;
            this.lblPair06.Text = "NANJ/BTC";
            this.lblPair06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlExchange06
            // 
            this.pnlExchange06.BackColor = System.Drawing.Color.Yellow;
            this.pnlExchange06.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlExchange06.Controls.Add(this.lblExChange06);
            this.pnlExchange06.Location = new System.Drawing.Point(0, 0);
            this.pnlExchange06.Name = "pnlExchange06";
            this.pnlExchange06.Size = new System.Drawing.Size(122, 26);
            this.pnlExchange06.TabIndex = 0;
            // 
            // lblExChange06
            // 
            this.lblExChange06.BackColor = System.Drawing.Color.Transparent;
            this.lblExChange06.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExChange06.Location = new System.Drawing.Point(0, 2);
            this.lblExChange06.Name = "lblExChange06";
            this.lblExChange06.Size = new System.Drawing.Size(120, 21);
            this.lblExChange06.TabIndex = 0;
            this.lblExChange06.Text = "CoinExchange";
            this.lblExChange06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBox08
            // 
            this.pnlBox08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBox08.Controls.Add(this.pnlBuyPrice08);
            this.pnlBox08.Controls.Add(this.pnlClosePrice08);
            this.pnlBox08.Controls.Add(this.pnlSellPrice08);
            this.pnlBox08.Controls.Add(this.pnlPair08);
            this.pnlBox08.Controls.Add(this.pnlExchange08);
            this.pnlBox08.Location = new System.Drawing.Point(369, 143);
            this.pnlBox08.Name = "pnlBox08";
            this.pnlBox08.Size = new System.Drawing.Size(123, 143);
            this.pnlBox08.TabIndex = 9;
            // 
            // pnlBuyPrice08
            // 
            this.pnlBuyPrice08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlBuyPrice08.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBuyPrice08.Controls.Add(this.lblBuyTitle08);
            this.pnlBuyPrice08.Controls.Add(this.lblBuyPrice08);
            this.pnlBuyPrice08.Location = new System.Drawing.Point(0, 112);
            this.pnlBuyPrice08.Name = "pnlBuyPrice08";
            this.pnlBuyPrice08.Size = new System.Drawing.Size(122, 30);
            this.pnlBuyPrice08.TabIndex = 4;
            // 
            // lblBuyTitle08
            // 
            this.lblBuyTitle08.AutoSize = true;
            this.lblBuyTitle08.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyTitle08.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyTitle08.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblBuyTitle08.Location = new System.Drawing.Point(0, 1);
            this.lblBuyTitle08.Name = "lblBuyTitle08";
            this.lblBuyTitle08.Size = new System.Drawing.Size(30, 14);
            this.lblBuyTitle08.TabIndex = 0;
            this.lblBuyTitle08.Text = "Buy";
            // 
            // lblBuyPrice08
            // 
            this.lblBuyPrice08.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyPrice08.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyPrice08.Location = new System.Drawing.Point(21, 1);
            this.lblBuyPrice08.Name = "lblBuyPrice08";
            this.lblBuyPrice08.Size = new System.Drawing.Size(96, 23);
            this.lblBuyPrice08.TabIndex = 1;
            this.lblBuyPrice08.Text = "2,365.356";
            this.lblBuyPrice08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlClosePrice08
            // 
            this.pnlClosePrice08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlClosePrice08.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlClosePrice08.Controls.Add(this.lblClosePrice08);
            this.pnlClosePrice08.Location = new System.Drawing.Point(0, 82);
            this.pnlClosePrice08.Name = "pnlClosePrice08";
            this.pnlClosePrice08.Size = new System.Drawing.Size(122, 32);
            this.pnlClosePrice08.TabIndex = 3;
            // 
            // lblClosePrice08
            // 
            this.lblClosePrice08.BackColor = System.Drawing.Color.Transparent;
            this.lblClosePrice08.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClosePrice08.Location = new System.Drawing.Point(0, 3);
            this.lblClosePrice08.Name = "lblClosePrice08";
            this.lblClosePrice08.Size = new System.Drawing.Size(116, 21);
            this.lblClosePrice08.TabIndex = 0;
            this.lblClosePrice08.Text = "2,233,456";
            this.lblClosePrice08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSellPrice08
            // 
            this.pnlSellPrice08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pnlSellPrice08.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSellPrice08.Controls.Add(this.lblSellTitle08);
            this.pnlSellPrice08.Controls.Add(this.lblSellPrice08);
            this.pnlSellPrice08.Location = new System.Drawing.Point(0, 52);
            this.pnlSellPrice08.Name = "pnlSellPrice08";
            this.pnlSellPrice08.Size = new System.Drawing.Size(122, 30);
            this.pnlSellPrice08.TabIndex = 2;
            // 
            // lblSellTitle08
            // 
            this.lblSellTitle08.AutoSize = true;
            this.lblSellTitle08.BackColor = System.Drawing.Color.Transparent;
            this.lblSellTitle08.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellTitle08.ForeColor = System.Drawing.Color.Red;
            this.lblSellTitle08.Location = new System.Drawing.Point(0, 1);
            this.lblSellTitle08.Name = "lblSellTitle08";
            this.lblSellTitle08.Size = new System.Drawing.Size(28, 14);
            this.lblSellTitle08.TabIndex = 0;
            this.lblSellTitle08.Text = "Sell";
            // 
            // lblSellPrice08
            // 
            this.lblSellPrice08.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellPrice08.Location = new System.Drawing.Point(21, 1);
            this.lblSellPrice08.Name = "lblSellPrice08";
            this.lblSellPrice08.Size = new System.Drawing.Size(96, 23);
            this.lblSellPrice08.TabIndex = 1;
            this.lblSellPrice08.Text = "2,123,435";
            this.lblSellPrice08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPair08
            // 
            this.pnlPair08.BackColor = System.Drawing.Color.Lime;
            this.pnlPair08.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPair08.Controls.Add(this.lblPair08);
            this.pnlPair08.Location = new System.Drawing.Point(0, 26);
            this.pnlPair08.Name = "pnlPair08";
            this.pnlPair08.Size = new System.Drawing.Size(122, 26);
            this.pnlPair08.TabIndex = 1;
            // 
            // lblPair08
            // 
            this.lblPair08.BackColor = System.Drawing.Color.Transparent;
            this.lblPair08.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPair08.Location = new System.Drawing.Point(0, 2);
            this.lblPair08.Name = "lblPair08";
            this.lblPair08.Size = new System.Drawing.Size(120, 21);
            this.lblPair08.TabIndex = 0;
            this.lblPair08.Text = "NANJ/BTC";
            this.lblPair08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlExchange08
            // 
            this.pnlExchange08.BackColor = System.Drawing.Color.Yellow;
            this.pnlExchange08.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlExchange08.Controls.Add(this.lblExChange08);
            this.pnlExchange08.Location = new System.Drawing.Point(0, 0);
            this.pnlExchange08.Name = "pnlExchange08";
            this.pnlExchange08.Size = new System.Drawing.Size(122, 26);
            this.pnlExchange08.TabIndex = 0;
            // 
            // lblExChange08
            // 
            this.lblExChange08.BackColor = System.Drawing.Color.Transparent;
            this.lblExChange08.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExChange08.Location = new System.Drawing.Point(0, 2);
            this.lblExChange08.Name = "lblExChange08";
            this.lblExChange08.Size = new System.Drawing.Size(120, 21);
            this.lblExChange08.TabIndex = 0;
            this.lblExChange08.Text = "CoinExchange";
            this.lblExChange08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBox09
            // 
            this.pnlBox09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBox09.Controls.Add(this.pnlBuyPrice09);
            this.pnlBox09.Controls.Add(this.pnlClosePrice09);
            this.pnlBox09.Controls.Add(this.pnlSellPrice09);
            this.pnlBox09.Controls.Add(this.pnlPair09);
            this.pnlBox09.Controls.Add(this.pnlExchange09);
            this.pnlBox09.Location = new System.Drawing.Point(0, 286);
            this.pnlBox09.Name = "pnlBox09";
            this.pnlBox09.Size = new System.Drawing.Size(123, 143);
            this.pnlBox09.TabIndex = 10;
            // 
            // pnlBuyPrice09
            // 
            this.pnlBuyPrice09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlBuyPrice09.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBuyPrice09.Controls.Add(this.lblBuyTitle09);
            this.pnlBuyPrice09.Controls.Add(this.lblBuyPrice09);
            this.pnlBuyPrice09.Location = new System.Drawing.Point(0, 112);
            this.pnlBuyPrice09.Name = "pnlBuyPrice09";
            this.pnlBuyPrice09.Size = new System.Drawing.Size(122, 30);
            this.pnlBuyPrice09.TabIndex = 4;
            // 
            // lblBuyTitle09
            // 
            this.lblBuyTitle09.AutoSize = true;
            this.lblBuyTitle09.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyTitle09.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyTitle09.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblBuyTitle09.Location = new System.Drawing.Point(0, 1);
            this.lblBuyTitle09.Name = "lblBuyTitle09";
            this.lblBuyTitle09.Size = new System.Drawing.Size(30, 14);
            this.lblBuyTitle09.TabIndex = 0;
            this.lblBuyTitle09.Text = "Buy";
            // 
            // lblBuyPrice09
            // 
            this.lblBuyPrice09.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyPrice09.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyPrice09.Location = new System.Drawing.Point(21, 1);
            this.lblBuyPrice09.Name = "lblBuyPrice09";
            this.lblBuyPrice09.Size = new System.Drawing.Size(96, 23);
            this.lblBuyPrice09.TabIndex = 1;
            this.lblBuyPrice09.Text = "2,365.356";
            this.lblBuyPrice09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlClosePrice09
            // 
            this.pnlClosePrice09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlClosePrice09.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlClosePrice09.Controls.Add(this.lblClosePrice09);
            this.pnlClosePrice09.Location = new System.Drawing.Point(0, 82);
            this.pnlClosePrice09.Name = "pnlClosePrice09";
            this.pnlClosePrice09.Size = new System.Drawing.Size(122, 32);
            this.pnlClosePrice09.TabIndex = 3;
            // 
            // lblClosePrice09
            // 
            this.lblClosePrice09.BackColor = System.Drawing.Color.Transparent;
            this.lblClosePrice09.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClosePrice09.Location = new System.Drawing.Point(0, 3);
            this.lblClosePrice09.Name = "lblClosePrice09";
            this.lblClosePrice09.Size = new System.Drawing.Size(116, 21);
            this.lblClosePrice09.TabIndex = 0;
            this.lblClosePrice09.Text = "2,233,456";
            this.lblClosePrice09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSellPrice09
            // 
            this.pnlSellPrice09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pnlSellPrice09.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSellPrice09.Controls.Add(this.lblSellTitle09);
            this.pnlSellPrice09.Controls.Add(this.lblSellPrice09);
            this.pnlSellPrice09.Location = new System.Drawing.Point(0, 52);
            this.pnlSellPrice09.Name = "pnlSellPrice09";
            this.pnlSellPrice09.Size = new System.Drawing.Size(122, 30);
            this.pnlSellPrice09.TabIndex = 2;
            // 
            // lblSellTitle09
            // 
            this.lblSellTitle09.AutoSize = true;
            this.lblSellTitle09.BackColor = System.Drawing.Color.Transparent;
            this.lblSellTitle09.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellTitle09.ForeColor = System.Drawing.Color.Red;
            this.lblSellTitle09.Location = new System.Drawing.Point(0, 1);
            this.lblSellTitle09.Name = "lblSellTitle09";
            this.lblSellTitle09.Size = new System.Drawing.Size(28, 14);
            this.lblSellTitle09.TabIndex = 0;
            this.lblSellTitle09.Text = "Sell";
            // 
            // lblSellPrice09
            // 
            this.lblSellPrice09.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellPrice09.Location = new System.Drawing.Point(21, 1);
            this.lblSellPrice09.Name = "lblSellPrice09";
            this.lblSellPrice09.Size = new System.Drawing.Size(96, 23);
            this.lblSellPrice09.TabIndex = 1;
            this.lblSellPrice09.Text = "2,123,435";
            this.lblSellPrice09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPair09
            // 
            this.pnlPair09.BackColor = System.Drawing.Color.Lime;
            this.pnlPair09.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPair09.Controls.Add(this.lblPair09);
            this.pnlPair09.Location = new System.Drawing.Point(0, 26);
            this.pnlPair09.Name = "pnlPair09";
            this.pnlPair09.Size = new System.Drawing.Size(122, 26);
            this.pnlPair09.TabIndex = 1;
            // 
            // lblPair09
            // 
            this.lblPair09.BackColor = System.Drawing.Color.Transparent;
            this.lblPair09.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPair09.Location = new System.Drawing.Point(0, 2);
            this.lblPair09.Name = "lblPair09";
            this.lblPair09.Size = new System.Drawing.Size(120, 21);
            this.lblPair09.TabIndex = 0;
            this.lblPair09.Text = "NANJ/BTC";
            this.lblPair09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlExchange09
            // 
            this.pnlExchange09.BackColor = System.Drawing.Color.Yellow;
            this.pnlExchange09.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlExchange09.Controls.Add(this.lblExChange09);
            this.pnlExchange09.Location = new System.Drawing.Point(0, 0);
            this.pnlExchange09.Name = "pnlExchange09";
            this.pnlExchange09.Size = new System.Drawing.Size(122, 26);
            this.pnlExchange09.TabIndex = 0;
            // 
            // lblExChange09
            // 
            this.lblExChange09.BackColor = System.Drawing.Color.Transparent;
            this.lblExChange09.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExChange09.Location = new System.Drawing.Point(0, 2);
            this.lblExChange09.Name = "lblExChange09";
            this.lblExChange09.Size = new System.Drawing.Size(120, 21);
            this.lblExChange09.TabIndex = 0;
            this.lblExChange09.Text = "CoinExchange";
            this.lblExChange09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBox10
            // 
            this.pnlBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBox10.Controls.Add(this.pnlBuyPrice10);
            this.pnlBox10.Controls.Add(this.pnlClosePrice10);
            this.pnlBox10.Controls.Add(this.pnlSellPrice10);
            this.pnlBox10.Controls.Add(this.pnlPair10);
            this.pnlBox10.Controls.Add(this.pnlExchange10);
            this.pnlBox10.Location = new System.Drawing.Point(123, 286);
            this.pnlBox10.Name = "pnlBox10";
            this.pnlBox10.Size = new System.Drawing.Size(123, 143);
            this.pnlBox10.TabIndex = 11;
            // 
            // pnlBuyPrice10
            // 
            this.pnlBuyPrice10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlBuyPrice10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBuyPrice10.Controls.Add(this.lblBuyTitle10);
            this.pnlBuyPrice10.Controls.Add(this.lblBuyPrice10);
            this.pnlBuyPrice10.Location = new System.Drawing.Point(0, 112);
            this.pnlBuyPrice10.Name = "pnlBuyPrice10";
            this.pnlBuyPrice10.Size = new System.Drawing.Size(122, 30);
            this.pnlBuyPrice10.TabIndex = 4;
            // 
            // lblBuyTitle10
            // 
            this.lblBuyTitle10.AutoSize = true;
            this.lblBuyTitle10.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyTitle10.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyTitle10.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblBuyTitle10.Location = new System.Drawing.Point(0, 1);
            this.lblBuyTitle10.Name = "lblBuyTitle10";
            this.lblBuyTitle10.Size = new System.Drawing.Size(30, 14);
            this.lblBuyTitle10.TabIndex = 0;
            this.lblBuyTitle10.Text = "Buy";
            // 
            // lblBuyPrice10
            // 
            this.lblBuyPrice10.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyPrice10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyPrice10.Location = new System.Drawing.Point(21, 1);
            this.lblBuyPrice10.Name = "lblBuyPrice10";
            this.lblBuyPrice10.Size = new System.Drawing.Size(96, 23);
            this.lblBuyPrice10.TabIndex = 1;
            this.lblBuyPrice10.Text = "2,365.356";
            this.lblBuyPrice10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlClosePrice10
            // 
            this.pnlClosePrice10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlClosePrice10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlClosePrice10.Controls.Add(this.lblClosePrice10);
            this.pnlClosePrice10.Location = new System.Drawing.Point(0, 82);
            this.pnlClosePrice10.Name = "pnlClosePrice10";
            this.pnlClosePrice10.Size = new System.Drawing.Size(122, 32);
            this.pnlClosePrice10.TabIndex = 3;
            // 
            // lblClosePrice10
            // 
            this.lblClosePrice10.BackColor = System.Drawing.Color.Transparent;
            this.lblClosePrice10.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClosePrice10.Location = new System.Drawing.Point(0, 3);
            this.lblClosePrice10.Name = "lblClosePrice10";
            this.lblClosePrice10.Size = new System.Drawing.Size(116, 21);
            this.lblClosePrice10.TabIndex = 0;
            this.lblClosePrice10.Text = "2,233,456";
            this.lblClosePrice10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSellPrice10
            // 
            this.pnlSellPrice10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pnlSellPrice10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSellPrice10.Controls.Add(this.lblSellTitle10);
            this.pnlSellPrice10.Controls.Add(this.lblSellPrice10);
            this.pnlSellPrice10.Location = new System.Drawing.Point(0, 52);
            this.pnlSellPrice10.Name = "pnlSellPrice10";
            this.pnlSellPrice10.Size = new System.Drawing.Size(122, 30);
            this.pnlSellPrice10.TabIndex = 2;
            // 
            // lblSellTitle10
            // 
            this.lblSellTitle10.AutoSize = true;
            this.lblSellTitle10.BackColor = System.Drawing.Color.Transparent;
            this.lblSellTitle10.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellTitle10.ForeColor = System.Drawing.Color.Red;
            this.lblSellTitle10.Location = new System.Drawing.Point(0, 1);
            this.lblSellTitle10.Name = "lblSellTitle10";
            this.lblSellTitle10.Size = new System.Drawing.Size(28, 14);
            this.lblSellTitle10.TabIndex = 0;
            this.lblSellTitle10.Text = "Sell";
            // 
            // lblSellPrice10
            // 
            this.lblSellPrice10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellPrice10.Location = new System.Drawing.Point(21, 1);
            this.lblSellPrice10.Name = "lblSellPrice10";
            this.lblSellPrice10.Size = new System.Drawing.Size(96, 23);
            this.lblSellPrice10.TabIndex = 1;
            this.lblSellPrice10.Text = "2,123,435";
            this.lblSellPrice10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPair10
            // 
            this.pnlPair10.BackColor = System.Drawing.Color.Lime;
            this.pnlPair10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPair10.Controls.Add(this.lblPair10);
            this.pnlPair10.Location = new System.Drawing.Point(0, 26);
            this.pnlPair10.Name = "pnlPair10";
            this.pnlPair10.Size = new System.Drawing.Size(122, 26);
            this.pnlPair10.TabIndex = 1;
            // 
            // lblPair10
            // 
            this.lblPair10.BackColor = System.Drawing.Color.Transparent;
            this.lblPair10.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPair10.Location = new System.Drawing.Point(0, 2);
            this.lblPair10.Name = "lblPair10";
            this.lblPair10.Size = new System.Drawing.Size(120, 21);
            this.lblPair10.TabIndex = 0;
            this.lblPair10.Text = "NANJ/BTC";
            this.lblPair10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlExchange10
            // 
            this.pnlExchange10.BackColor = System.Drawing.Color.Yellow;
            this.pnlExchange10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlExchange10.Controls.Add(this.lblExChange10);
            this.pnlExchange10.Location = new System.Drawing.Point(0, 0);
            this.pnlExchange10.Name = "pnlExchange10";
            this.pnlExchange10.Size = new System.Drawing.Size(122, 26);
            this.pnlExchange10.TabIndex = 0;
            // 
            // lblExChange10
            // 
            this.lblExChange10.BackColor = System.Drawing.Color.Transparent;
            this.lblExChange10.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExChange10.Location = new System.Drawing.Point(0, 2);
            this.lblExChange10.Name = "lblExChange10";
            this.lblExChange10.Size = new System.Drawing.Size(120, 21);
            this.lblExChange10.TabIndex = 0;
            this.lblExChange10.Text = "CoinExchange";
            this.lblExChange10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBox11
            // 
            this.pnlBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBox11.Controls.Add(this.pnlBuyPrice11);
            this.pnlBox11.Controls.Add(this.pnlClosePrice11);
            this.pnlBox11.Controls.Add(this.pnlSellPrice11);
            this.pnlBox11.Controls.Add(this.pnlPair11);
            this.pnlBox11.Controls.Add(this.pnlExchange11);
            this.pnlBox11.Location = new System.Drawing.Point(246, 286);
            this.pnlBox11.Name = "pnlBox11";
            this.pnlBox11.Size = new System.Drawing.Size(123, 143);
            this.pnlBox11.TabIndex = 12;
            // 
            // pnlBuyPrice11
            // 
            this.pnlBuyPrice11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlBuyPrice11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBuyPrice11.Controls.Add(this.lblBuyTitle11);
            this.pnlBuyPrice11.Controls.Add(this.lblBuyPrice11);
            this.pnlBuyPrice11.Location = new System.Drawing.Point(0, 112);
            this.pnlBuyPrice11.Name = "pnlBuyPrice11";
            this.pnlBuyPrice11.Size = new System.Drawing.Size(122, 30);
            this.pnlBuyPrice11.TabIndex = 4;
            // 
            // lblBuyTitle11
            // 
            this.lblBuyTitle11.AutoSize = true;
            this.lblBuyTitle11.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyTitle11.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyTitle11.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblBuyTitle11.Location = new System.Drawing.Point(0, 1);
            this.lblBuyTitle11.Name = "lblBuyTitle11";
            this.lblBuyTitle11.Size = new System.Drawing.Size(30, 14);
            this.lblBuyTitle11.TabIndex = 0;
            this.lblBuyTitle11.Text = "Buy";
            // 
            // lblBuyPrice11
            // 
            this.lblBuyPrice11.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyPrice11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyPrice11.Location = new System.Drawing.Point(21, 1);
            this.lblBuyPrice11.Name = "lblBuyPrice11";
            this.lblBuyPrice11.Size = new System.Drawing.Size(96, 23);
            this.lblBuyPrice11.TabIndex = 1;
            this.lblBuyPrice11.Text = "2,365.356";
            this.lblBuyPrice11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlClosePrice11
            // 
            this.pnlClosePrice11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlClosePrice11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlClosePrice11.Controls.Add(this.lblClosePrice11);
            this.pnlClosePrice11.Location = new System.Drawing.Point(0, 82);
            this.pnlClosePrice11.Name = "pnlClosePrice11";
            this.pnlClosePrice11.Size = new System.Drawing.Size(122, 32);
            this.pnlClosePrice11.TabIndex = 3;
            // 
            // lblClosePrice11
            // 
            this.lblClosePrice11.BackColor = System.Drawing.Color.Transparent;
            this.lblClosePrice11.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClosePrice11.Location = new System.Drawing.Point(0, 3);
            this.lblClosePrice11.Name = "lblClosePrice11";
            this.lblClosePrice11.Size = new System.Drawing.Size(116, 21);
            this.lblClosePrice11.TabIndex = 0;
            this.lblClosePrice11.Text = "2,233,456";
            this.lblClosePrice11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSellPrice11
            // 
            this.pnlSellPrice11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pnlSellPrice11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSellPrice11.Controls.Add(this.lblSellTitle11);
            this.pnlSellPrice11.Controls.Add(this.lblSellPrice11);
            this.pnlSellPrice11.Location = new System.Drawing.Point(0, 52);
            this.pnlSellPrice11.Name = "pnlSellPrice11";
            this.pnlSellPrice11.Size = new System.Drawing.Size(122, 30);
            this.pnlSellPrice11.TabIndex = 2;
            // 
            // lblSellTitle11
            // 
            this.lblSellTitle11.AutoSize = true;
            this.lblSellTitle11.BackColor = System.Drawing.Color.Transparent;
            this.lblSellTitle11.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellTitle11.ForeColor = System.Drawing.Color.Red;
            this.lblSellTitle11.Location = new System.Drawing.Point(0, 1);
            this.lblSellTitle11.Name = "lblSellTitle11";
            this.lblSellTitle11.Size = new System.Drawing.Size(28, 14);
            this.lblSellTitle11.TabIndex = 0;
            this.lblSellTitle11.Text = "Sell";
            // 
            // lblSellPrice11
            // 
            this.lblSellPrice11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellPrice11.Location = new System.Drawing.Point(21, 1);
            this.lblSellPrice11.Name = "lblSellPrice11";
            this.lblSellPrice11.Size = new System.Drawing.Size(96, 23);
            this.lblSellPrice11.TabIndex = 1;
            this.lblSellPrice11.Text = "2,123,435";
            this.lblSellPrice11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPair11
            // 
            this.pnlPair11.BackColor = System.Drawing.Color.Lime;
            this.pnlPair11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPair11.Controls.Add(this.lblPair11);
            this.pnlPair11.Location = new System.Drawing.Point(0, 26);
            this.pnlPair11.Name = "pnlPair11";
            this.pnlPair11.Size = new System.Drawing.Size(122, 26);
            this.pnlPair11.TabIndex = 1;
            // 
            // lblPair11
            // 
            this.lblPair11.BackColor = System.Drawing.Color.Transparent;
            this.lblPair11.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPair11.Location = new System.Drawing.Point(0, 2);
            this.lblPair11.Name = "lblPair11";
            this.lblPair11.Size = new System.Drawing.Size(120, 21);
            this.lblPair11.TabIndex = 0;
            this.lblPair11.Text = "NANJ/BTC";
            this.lblPair11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlExchange11
            // 
            this.pnlExchange11.BackColor = System.Drawing.Color.Yellow;
            this.pnlExchange11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlExchange11.Controls.Add(this.lblExChange11);
            this.pnlExchange11.Location = new System.Drawing.Point(0, 0);
            this.pnlExchange11.Name = "pnlExchange11";
            this.pnlExchange11.Size = new System.Drawing.Size(122, 26);
            this.pnlExchange11.TabIndex = 0;
            // 
            // lblExChange11
            // 
            this.lblExChange11.BackColor = System.Drawing.Color.Transparent;
            this.lblExChange11.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExChange11.Location = new System.Drawing.Point(0, 2);
            this.lblExChange11.Name = "lblExChange11";
            this.lblExChange11.Size = new System.Drawing.Size(120, 21);
            this.lblExChange11.TabIndex = 0;
            this.lblExChange11.Text = "CoinExchange";
            this.lblExChange11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBox12
            // 
            this.pnlBox12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBox12.Controls.Add(this.pnlBuyPrice12);
            this.pnlBox12.Controls.Add(this.pnlClosePrice12);
            this.pnlBox12.Controls.Add(this.pnlSellPrice12);
            this.pnlBox12.Controls.Add(this.pnlPair12);
            this.pnlBox12.Controls.Add(this.pnlExchange12);
            this.pnlBox12.Location = new System.Drawing.Point(369, 286);
            this.pnlBox12.Name = "pnlBox12";
            this.pnlBox12.Size = new System.Drawing.Size(123, 143);
            this.pnlBox12.TabIndex = 13;
            // 
            // pnlBuyPrice12
            // 
            this.pnlBuyPrice12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlBuyPrice12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBuyPrice12.Controls.Add(this.lblBuyTitle12);
            this.pnlBuyPrice12.Controls.Add(this.lblBuyPrice12);
            this.pnlBuyPrice12.Location = new System.Drawing.Point(0, 112);
            this.pnlBuyPrice12.Name = "pnlBuyPrice12";
            this.pnlBuyPrice12.Size = new System.Drawing.Size(122, 30);
            this.pnlBuyPrice12.TabIndex = 4;
            // 
            // lblBuyTitle12
            // 
            this.lblBuyTitle12.AutoSize = true;
            this.lblBuyTitle12.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyTitle12.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyTitle12.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblBuyTitle12.Location = new System.Drawing.Point(0, 1);
            this.lblBuyTitle12.Name = "lblBuyTitle12";
            this.lblBuyTitle12.Size = new System.Drawing.Size(30, 14);
            this.lblBuyTitle12.TabIndex = 0;
            this.lblBuyTitle12.Text = "Buy";
            // 
            // lblBuyPrice12
            // 
            this.lblBuyPrice12.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyPrice12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBuyPrice12.Location = new System.Drawing.Point(21, 1);
            this.lblBuyPrice12.Name = "lblBuyPrice12";
            this.lblBuyPrice12.Size = new System.Drawing.Size(96, 23);
            this.lblBuyPrice12.TabIndex = 1;
            this.lblBuyPrice12.Text = "2,365.356";
            this.lblBuyPrice12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlClosePrice12
            // 
            this.pnlClosePrice12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlClosePrice12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlClosePrice12.Controls.Add(this.lblClosePrice12);
            this.pnlClosePrice12.Location = new System.Drawing.Point(0, 82);
            this.pnlClosePrice12.Name = "pnlClosePrice12";
            this.pnlClosePrice12.Size = new System.Drawing.Size(122, 32);
            this.pnlClosePrice12.TabIndex = 3;
            // 
            // lblClosePrice12
            // 
            this.lblClosePrice12.BackColor = System.Drawing.Color.Transparent;
            this.lblClosePrice12.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClosePrice12.Location = new System.Drawing.Point(0, 3);
            this.lblClosePrice12.Name = "lblClosePrice12";
            this.lblClosePrice12.Size = new System.Drawing.Size(116, 21);
            this.lblClosePrice12.TabIndex = 0;
            this.lblClosePrice12.Text = "2,233,456";
            this.lblClosePrice12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSellPrice12
            // 
            this.pnlSellPrice12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pnlSellPrice12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSellPrice12.Controls.Add(this.lblSellTitle12);
            this.pnlSellPrice12.Controls.Add(this.lblSellPrice12);
            this.pnlSellPrice12.Location = new System.Drawing.Point(0, 52);
            this.pnlSellPrice12.Name = "pnlSellPrice12";
            this.pnlSellPrice12.Size = new System.Drawing.Size(122, 30);
            this.pnlSellPrice12.TabIndex = 2;
            // 
            // lblSellTitle12
            // 
            this.lblSellTitle12.AutoSize = true;
            this.lblSellTitle12.BackColor = System.Drawing.Color.Transparent;
            this.lblSellTitle12.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellTitle12.ForeColor = System.Drawing.Color.Red;
            this.lblSellTitle12.Location = new System.Drawing.Point(0, 1);
            this.lblSellTitle12.Name = "lblSellTitle12";
            this.lblSellTitle12.Size = new System.Drawing.Size(28, 14);
            this.lblSellTitle12.TabIndex = 0;
            this.lblSellTitle12.Text = "Sell";
            // 
            // lblSellPrice12
            // 
            this.lblSellPrice12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSellPrice12.Location = new System.Drawing.Point(21, 1);
            this.lblSellPrice12.Name = "lblSellPrice12";
            this.lblSellPrice12.Size = new System.Drawing.Size(96, 23);
            this.lblSellPrice12.TabIndex = 1;
            this.lblSellPrice12.Text = "2,123,435";
            this.lblSellPrice12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlPair12
            // 
            this.pnlPair12.BackColor = System.Drawing.Color.Lime;
            this.pnlPair12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPair12.Controls.Add(this.lblPair12);
            this.pnlPair12.Location = new System.Drawing.Point(0, 26);
            this.pnlPair12.Name = "pnlPair12";
            this.pnlPair12.Size = new System.Drawing.Size(122, 26);
            this.pnlPair12.TabIndex = 1;
            // 
            // lblPair12
            // 
            this.lblPair12.BackColor = System.Drawing.Color.Transparent;
            this.lblPair12.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPair12.Location = new System.Drawing.Point(0, 2);
            this.lblPair12.Name = "lblPair12";
            this.lblPair12.Size = new System.Drawing.Size(120, 21);
            this.lblPair12.TabIndex = 0;
            this.lblPair12.Text = "NANJ/BTC";
            this.lblPair12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlExchange12
            // 
            this.pnlExchange12.BackColor = System.Drawing.Color.Yellow;
            this.pnlExchange12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlExchange12.Controls.Add(this.lblExChange12);
            this.pnlExchange12.Location = new System.Drawing.Point(0, 0);
            this.pnlExchange12.Name = "pnlExchange12";
            this.pnlExchange12.Size = new System.Drawing.Size(122, 26);
            this.pnlExchange12.TabIndex = 0;
            // 
            // lblExChange12
            // 
            this.lblExChange12.BackColor = System.Drawing.Color.Transparent;
            this.lblExChange12.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblExChange12.Location = new System.Drawing.Point(0, 2);
            this.lblExChange12.Name = "lblExChange12";
            this.lblExChange12.Size = new System.Drawing.Size(120, 21);
            this.lblExChange12.TabIndex = 0;
            this.lblExChange12.Text = "CoinExchange";
            this.lblExChange12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "NamboJa";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmNamboja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 432);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlBox = false;
            this.Controls.Add(this.pnlBox12);
            this.Controls.Add(this.pnlBox11);
            this.Controls.Add(this.pnlBox10);
            this.Controls.Add(this.pnlBox09);
            this.Controls.Add(this.pnlBox08);
            this.Controls.Add(this.pnlBox06);
            this.Controls.Add(this.pnlBox05);
            this.Controls.Add(this.pnlBox04);
            this.Controls.Add(this.pnlBox03);
            this.Controls.Add(this.pnlBox07);
            this.Controls.Add(this.pnlBox02);
            this.Controls.Add(this.pnlBox01);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNamboja";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmNamboja";
            this.Resize += new System.EventHandler(this.frmNamboja_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNamboja_FormClosing);
            this.Load += new System.EventHandler(this.frmNamboja_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmNamboja_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmNamboja_MouseMove);
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnlBox01.ResumeLayout(false);
            this.pnlBuyPrice01.ResumeLayout(false);
            this.pnlBuyPrice01.PerformLayout();
            this.pnlClosePrice01.ResumeLayout(false);
            this.pnlSellPrice01.ResumeLayout(false);
            this.pnlSellPrice01.PerformLayout();
            this.pnlPair01.ResumeLayout(false);
            this.pnlExchange01.ResumeLayout(false);
            this.pnlBox02.ResumeLayout(false);
            this.pnlBuyPrice02.ResumeLayout(false);
            this.pnlBuyPrice02.PerformLayout();
            this.pnlClosePrice02.ResumeLayout(false);
            this.pnlSellPrice02.ResumeLayout(false);
            this.pnlSellPrice02.PerformLayout();
            this.pnlPair02.ResumeLayout(false);
            this.pnlExchange02.ResumeLayout(false);
            this.pnlBox07.ResumeLayout(false);
            this.pnlBuyPrice07.ResumeLayout(false);
            this.pnlBuyPrice07.PerformLayout();
            this.pnlClosePrice07.ResumeLayout(false);
            this.pnlSellPrice07.ResumeLayout(false);
            this.pnlSellPrice07.PerformLayout();
            this.pnlPair07.ResumeLayout(false);
            this.pnlExchange07.ResumeLayout(false);
            this.pnlBox03.ResumeLayout(false);
            this.pnlBuyPrice03.ResumeLayout(false);
            this.pnlBuyPrice03.PerformLayout();
            this.pnlClosePrice03.ResumeLayout(false);
            this.pnlSellPrice03.ResumeLayout(false);
            this.pnlSellPrice03.PerformLayout();
            this.pnlPair03.ResumeLayout(false);
            this.pnlExchange03.ResumeLayout(false);
            this.pnlBox04.ResumeLayout(false);
            this.pnlBuyPrice04.ResumeLayout(false);
            this.pnlBuyPrice04.PerformLayout();
            this.pnlClosePrice04.ResumeLayout(false);
            this.pnlSellPrice04.ResumeLayout(false);
            this.pnlSellPrice04.PerformLayout();
            this.pnlPair04.ResumeLayout(false);
            this.pnlExchange04.ResumeLayout(false);
            this.pnlBox05.ResumeLayout(false);
            this.pnlBuyPrice05.ResumeLayout(false);
            this.pnlBuyPrice05.PerformLayout();
            this.pnlClosePrice05.ResumeLayout(false);
            this.pnlSellPrice05.ResumeLayout(false);
            this.pnlSellPrice05.PerformLayout();
            this.pnlPair05.ResumeLayout(false);
            this.pnlExchange05.ResumeLayout(false);
            this.pnlBox06.ResumeLayout(false);
            this.pnlBuyPrice06.ResumeLayout(false);
            this.pnlBuyPrice06.PerformLayout();
            this.pnlClosePrice06.ResumeLayout(false);
            this.pnlSellPrice06.ResumeLayout(false);
            this.pnlSellPrice06.PerformLayout();
            this.pnlPair06.ResumeLayout(false);
            this.pnlExchange06.ResumeLayout(false);
            this.pnlBox08.ResumeLayout(false);
            this.pnlBuyPrice08.ResumeLayout(false);
            this.pnlBuyPrice08.PerformLayout();
            this.pnlClosePrice08.ResumeLayout(false);
            this.pnlSellPrice08.ResumeLayout(false);
            this.pnlSellPrice08.PerformLayout();
            this.pnlPair08.ResumeLayout(false);
            this.pnlExchange08.ResumeLayout(false);
            this.pnlBox09.ResumeLayout(false);
            this.pnlBuyPrice09.ResumeLayout(false);
            this.pnlBuyPrice09.PerformLayout();
            this.pnlClosePrice09.ResumeLayout(false);
            this.pnlSellPrice09.ResumeLayout(false);
            this.pnlSellPrice09.PerformLayout();
            this.pnlPair09.ResumeLayout(false);
            this.pnlExchange09.ResumeLayout(false);
            this.pnlBox10.ResumeLayout(false);
            this.pnlBuyPrice10.ResumeLayout(false);
            this.pnlBuyPrice10.PerformLayout();
            this.pnlClosePrice10.ResumeLayout(false);
            this.pnlSellPrice10.ResumeLayout(false);
            this.pnlSellPrice10.PerformLayout();
            this.pnlPair10.ResumeLayout(false);
            this.pnlExchange10.ResumeLayout(false);
            this.pnlBox11.ResumeLayout(false);
            this.pnlBuyPrice11.ResumeLayout(false);
            this.pnlBuyPrice11.PerformLayout();
            this.pnlClosePrice11.ResumeLayout(false);
            this.pnlSellPrice11.ResumeLayout(false);
            this.pnlSellPrice11.PerformLayout();
            this.pnlPair11.ResumeLayout(false);
            this.pnlExchange11.ResumeLayout(false);
            this.pnlBox12.ResumeLayout(false);
            this.pnlBuyPrice12.ResumeLayout(false);
            this.pnlBuyPrice12.PerformLayout();
            this.pnlClosePrice12.ResumeLayout(false);
            this.pnlSellPrice12.ResumeLayout(false);
            this.pnlSellPrice12.PerformLayout();
            this.pnlPair12.ResumeLayout(false);
            this.pnlExchange12.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
