namespace Manegment_Gym
{
    partial class Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.Members = new VistaPicturebox.VistaPictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.membersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddMembers = new System.Windows.Forms.ToolStripMenuItem();
            this.ListMembers = new System.Windows.Forms.ToolStripMenuItem();
            this.feeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegFee = new System.Windows.Forms.ToolStripMenuItem();
            this.ListFee = new System.Windows.Forms.ToolStripMenuItem();
            this.PaymentFee = new System.Windows.Forms.ToolStripMenuItem();
            this.List_PaymentFee = new System.Windows.Forms.ToolStripMenuItem();
            this.cardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegCards = new System.Windows.Forms.ToolStripMenuItem();
            this.ListCards = new System.Windows.Forms.ToolStripMenuItem();
            this.ListCardsExpire = new System.Windows.Forms.ToolStripMenuItem();
            this.پشتیبانگیریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Backup = new System.Windows.Forms.ToolStripMenuItem();
            this.Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.دربارهماToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.About = new System.Windows.Forms.ToolStripMenuItem();
            this.Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Fee = new VistaPicturebox.VistaPictureBox();
            this.FeePayment = new VistaPicturebox.VistaPictureBox();
            this.Cards = new VistaPicturebox.VistaPictureBox();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Members
            // 
            this.Members.BackColor = System.Drawing.Color.Transparent;
            this.Members.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Members.BackgroundImage")));
            this.Members.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Members.Image = global::Manegment_Gym.Properties.Resources.Groups_icon;
            this.Members.Location = new System.Drawing.Point(550, 118);
            this.Members.Name = "Members";
            this.Members.Size = new System.Drawing.Size(167, 159);
            this.Members.TabIndex = 1;
            this.Members.Click += new System.EventHandler(this.Members_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.membersToolStripMenuItem,
            this.feeToolStripMenuItem,
            this.cardsToolStripMenuItem,
            this.پشتیبانگیریToolStripMenuItem,
            this.دربارهماToolStripMenuItem,
            this.Exit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(751, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // membersToolStripMenuItem
            // 
            this.membersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddMembers,
            this.ListMembers});
            this.membersToolStripMenuItem.Name = "membersToolStripMenuItem";
            this.membersToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.membersToolStripMenuItem.Text = "مدیریت اعضاء";
            // 
            // AddMembers
            // 
            this.AddMembers.Name = "AddMembers";
            this.AddMembers.Size = new System.Drawing.Size(164, 22);
            this.AddMembers.Text = "ثبت و مدیریت اعضاء";
            this.AddMembers.Click += new System.EventHandler(this.AddMembers_Click);
            // 
            // ListMembers
            // 
            this.ListMembers.Name = "ListMembers";
            this.ListMembers.Size = new System.Drawing.Size(164, 22);
            this.ListMembers.Text = "لیست کل اعضاء";
            this.ListMembers.Click += new System.EventHandler(this.ListMembers_Click);
            // 
            // feeToolStripMenuItem
            // 
            this.feeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RegFee,
            this.ListFee,
            this.PaymentFee,
            this.List_PaymentFee});
            this.feeToolStripMenuItem.Name = "feeToolStripMenuItem";
            this.feeToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.feeToolStripMenuItem.Text = "مدیریت شهریه";
            // 
            // RegFee
            // 
            this.RegFee.Name = "RegFee";
            this.RegFee.Size = new System.Drawing.Size(222, 22);
            this.RegFee.Text = "ثبت شهریه";
            this.RegFee.Click += new System.EventHandler(this.RegFee_Click);
            // 
            // ListFee
            // 
            this.ListFee.Name = "ListFee";
            this.ListFee.Size = new System.Drawing.Size(222, 22);
            this.ListFee.Text = "لیست شهریه ها";
            this.ListFee.Click += new System.EventHandler(this.ListFee_Click);
            // 
            // PaymentFee
            // 
            this.PaymentFee.Name = "PaymentFee";
            this.PaymentFee.Size = new System.Drawing.Size(222, 22);
            this.PaymentFee.Text = "پرداخت شهریه";
            this.PaymentFee.Click += new System.EventHandler(this.PaymentFee_Click);
            // 
            // List_PaymentFee
            // 
            this.List_PaymentFee.Name = "List_PaymentFee";
            this.List_PaymentFee.Size = new System.Drawing.Size(222, 22);
            this.List_PaymentFee.Text = "لیست شهریه های پرداخت شده";
            this.List_PaymentFee.Click += new System.EventHandler(this.List_PaymentFee_Click);
            // 
            // cardsToolStripMenuItem
            // 
            this.cardsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RegCards,
            this.ListCards,
            this.ListCardsExpire});
            this.cardsToolStripMenuItem.Name = "cardsToolStripMenuItem";
            this.cardsToolStripMenuItem.Size = new System.Drawing.Size(113, 20);
            this.cardsToolStripMenuItem.Text = "مدیریت کارت عضویت";
            // 
            // RegCards
            // 
            this.RegCards.Name = "RegCards";
            this.RegCards.Size = new System.Drawing.Size(215, 22);
            this.RegCards.Text = "ثبت و صدور کارت عضویت";
            this.RegCards.Click += new System.EventHandler(this.RegCards_Click);
            // 
            // ListCards
            // 
            this.ListCards.Name = "ListCards";
            this.ListCards.Size = new System.Drawing.Size(215, 22);
            this.ListCards.Text = "لیست کارت های صادر شده";
            this.ListCards.Click += new System.EventHandler(this.ListCards_Click);
            // 
            // ListCardsExpire
            // 
            this.ListCardsExpire.Name = "ListCardsExpire";
            this.ListCardsExpire.Size = new System.Drawing.Size(215, 22);
            this.ListCardsExpire.Text = "لیست کارت های منقضی شده";
            this.ListCardsExpire.Click += new System.EventHandler(this.ListCardsExpire_Click);
            // 
            // پشتیبانگیریToolStripMenuItem
            // 
            this.پشتیبانگیریToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Backup,
            this.Restore});
            this.پشتیبانگیریToolStripMenuItem.Name = "پشتیبانگیریToolStripMenuItem";
            this.پشتیبانگیریToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.پشتیبانگیریToolStripMenuItem.Text = "پشتیبان گیری";
            // 
            // Backup
            // 
            this.Backup.Name = "Backup";
            this.Backup.Size = new System.Drawing.Size(144, 22);
            this.Backup.Text = "پشتیبان گیری";
            this.Backup.Click += new System.EventHandler(this.Backup_Click);
            // 
            // Restore
            // 
            this.Restore.Name = "Restore";
            this.Restore.Size = new System.Drawing.Size(144, 22);
            this.Restore.Text = "بازیابی پشتیبان";
            this.Restore.Click += new System.EventHandler(this.Restore_Click);
            // 
            // دربارهماToolStripMenuItem
            // 
            this.دربارهماToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.About});
            this.دربارهماToolStripMenuItem.Name = "دربارهماToolStripMenuItem";
            this.دربارهماToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.دربارهماToolStripMenuItem.Text = "درباره ما";
            // 
            // About
            // 
            this.About.Name = "About";
            this.About.Size = new System.Drawing.Size(203, 22);
            this.About.Text = "درباره محصول و  برنامه نویس";
            this.About.Click += new System.EventHandler(this.About_Click);
            // 
            // Exit
            // 
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(43, 20);
            this.Exit.Text = "خروج";
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // Fee
            // 
            this.Fee.BackColor = System.Drawing.Color.Transparent;
            this.Fee.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Fee.BackgroundImage")));
            this.Fee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Fee.Image = global::Manegment_Gym.Properties.Resources._1367257173_Emblem_Money_64;
            this.Fee.Location = new System.Drawing.Point(366, 118);
            this.Fee.Name = "Fee";
            this.Fee.Size = new System.Drawing.Size(178, 170);
            this.Fee.TabIndex = 1;
            this.Fee.Click += new System.EventHandler(this.Fee_Click);
            // 
            // FeePayment
            // 
            this.FeePayment.BackColor = System.Drawing.Color.Transparent;
            this.FeePayment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FeePayment.BackgroundImage")));
            this.FeePayment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.FeePayment.Image = global::Manegment_Gym.Properties.Resources.debit;
            this.FeePayment.Location = new System.Drawing.Point(190, 118);
            this.FeePayment.Name = "FeePayment";
            this.FeePayment.Size = new System.Drawing.Size(170, 170);
            this.FeePayment.TabIndex = 1;
            this.FeePayment.Click += new System.EventHandler(this.FeePayment_Click);
            // 
            // Cards
            // 
            this.Cards.BackColor = System.Drawing.Color.Transparent;
            this.Cards.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Cards.BackgroundImage")));
            this.Cards.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Cards.Image = global::Manegment_Gym.Properties.Resources.credit_card_icon;
            this.Cards.Location = new System.Drawing.Point(12, 118);
            this.Cards.Name = "Cards";
            this.Cards.Size = new System.Drawing.Size(172, 170);
            this.Cards.TabIndex = 1;
            this.Cards.Click += new System.EventHandler(this.Cards_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Manegment_Gym.Properties.Resources.bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(751, 612);
            this.Controls.Add(this.Cards);
            this.Controls.Add(this.FeePayment);
            this.Controls.Add(this.Fee);
            this.Controls.Add(this.Members);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صفحه اصلی";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private VistaPicturebox.VistaPictureBox Members;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private VistaPicturebox.VistaPictureBox Fee;
        private VistaPicturebox.VistaPictureBox FeePayment;
        private VistaPicturebox.VistaPictureBox Cards;
        private System.Windows.Forms.ToolStripMenuItem membersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cardsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddMembers;
        private System.Windows.Forms.ToolStripMenuItem ListMembers;
        private System.Windows.Forms.ToolStripMenuItem RegFee;
        private System.Windows.Forms.ToolStripMenuItem ListFee;
        private System.Windows.Forms.ToolStripMenuItem PaymentFee;
        private System.Windows.Forms.ToolStripMenuItem RegCards;
        private System.Windows.Forms.ToolStripMenuItem ListCards;
        private System.Windows.Forms.ToolStripMenuItem ListCardsExpire;
        private System.Windows.Forms.ToolStripMenuItem پشتیبانگیریToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Backup;
        private System.Windows.Forms.ToolStripMenuItem Restore;
        private System.Windows.Forms.ToolStripMenuItem دربارهماToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem About;
        private System.Windows.Forms.ToolStripMenuItem Exit;
        private System.Windows.Forms.ToolStripMenuItem List_PaymentFee;
    }
}
