namespace NorreDex.DialogováOkna
{
    partial class FiltrVlak
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolní všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.SeznamStanic = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DruhyVlaků = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.VýchozíSpoje = new System.Windows.Forms.CheckBox();
            this.PrůběžnéSpoje = new System.Windows.Forms.CheckBox();
            this.KončícíSpoje = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ZpožděníOd = new System.Windows.Forms.RadioButton();
            this.ZpožděníDo = new System.Windows.Forms.RadioButton();
            this.ZpožděníČíslo = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.JedePřes = new System.Windows.Forms.TextBox();
            this.OdfiltrovatSmazané = new System.Windows.Forms.CheckBox();
            this.OdfiltrovatAutomatické = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.MimořádnostVše = new System.Windows.Forms.RadioButton();
            this.MimořádnostS = new System.Windows.Forms.RadioButton();
            this.MimořádnostBez = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZpožděníČíslo)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Stanice:";
            // 
            // SeznamStanic
            // 
            this.SeznamStanic.CheckOnClick = true;
            this.SeznamStanic.FormattingEnabled = true;
            this.SeznamStanic.Location = new System.Drawing.Point(12, 25);
            this.SeznamStanic.Name = "SeznamStanic";
            this.SeznamStanic.Size = new System.Drawing.Size(200, 139);
            this.SeznamStanic.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Druhy vlaků:";
            // 
            // DruhyVlaků
            // 
            this.DruhyVlaků.CheckOnClick = true;
            this.DruhyVlaků.FormattingEnabled = true;
            this.DruhyVlaků.Location = new System.Drawing.Point(12, 186);
            this.DruhyVlaků.Name = "DruhyVlaků";
            this.DruhyVlaků.Size = new System.Drawing.Size(200, 139);
            this.DruhyVlaků.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.KončícíSpoje);
            this.groupBox1.Controls.Add(this.PrůběžnéSpoje);
            this.groupBox1.Controls.Add(this.VýchozíSpoje);
            this.groupBox1.Location = new System.Drawing.Point(224, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(224, 45);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.Text = "Vlaky";
            // 
            // VýchozíSpoje
            // 
            this.VýchozíSpoje.AutoSize = true;
            this.VýchozíSpoje.Checked = true;
            this.VýchozíSpoje.CheckState = System.Windows.Forms.CheckState.Checked;
            this.VýchozíSpoje.Location = new System.Drawing.Point(6, 19);
            this.VýchozíSpoje.Name = "VýchozíSpoje";
            this.VýchozíSpoje.Size = new System.Drawing.Size(65, 17);
            this.VýchozíSpoje.TabIndex = 0;
            this.VýchozíSpoje.Text = "výchozí";
            // 
            // PrůběžnéSpoje
            // 
            this.PrůběžnéSpoje.AutoSize = true;
            this.PrůběžnéSpoje.Checked = true;
            this.PrůběžnéSpoje.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PrůběžnéSpoje.Location = new System.Drawing.Point(77, 19);
            this.PrůběžnéSpoje.Name = "PrůběžnéSpoje";
            this.PrůběžnéSpoje.Size = new System.Drawing.Size(70, 17);
            this.PrůběžnéSpoje.TabIndex = 1;
            this.PrůběžnéSpoje.Text = "průběžné";
            // 
            // KončícíSpoje
            // 
            this.KončícíSpoje.AutoSize = true;
            this.KončícíSpoje.Checked = true;
            this.KončícíSpoje.CheckState = System.Windows.Forms.CheckState.Checked;
            this.KončícíSpoje.Location = new System.Drawing.Point(153, 19);
            this.KončícíSpoje.Name = "KončícíSpoje";
            this.KončícíSpoje.Size = new System.Drawing.Size(63, 17);
            this.KončícíSpoje.TabIndex = 2;
            this.KončícíSpoje.Text = "končící";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.ZpožděníČíslo);
            this.groupBox2.Controls.Add(this.ZpožděníDo);
            this.groupBox2.Controls.Add(this.ZpožděníOd);
            this.groupBox2.Location = new System.Drawing.Point(224, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 70);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.Text = "Zpoždění";
            // 
            // ZpožděníOd
            // 
            this.ZpožděníOd.AutoSize = true;
            this.ZpožděníOd.Checked = true;
            this.ZpožděníOd.Location = new System.Drawing.Point(6, 19);
            this.ZpožděníOd.Name = "ZpožděníOd";
            this.ZpožděníOd.Size = new System.Drawing.Size(64, 17);
            this.ZpožděníOd.TabIndex = 0;
            this.ZpožděníOd.TabStop = true;
            this.ZpožděníOd.Text = "alespoň";
            // 
            // ZpožděníDo
            // 
            this.ZpožděníDo.AutoSize = true;
            this.ZpožděníDo.Location = new System.Drawing.Point(6, 42);
            this.ZpožděníDo.Name = "ZpožděníDo";
            this.ZpožděníDo.Size = new System.Drawing.Size(62, 17);
            this.ZpožděníDo.TabIndex = 1;
            this.ZpožděníDo.Text = "nejvýše";
            // 
            // ZpožděníČíslo
            // 
            this.ZpožděníČíslo.Location = new System.Drawing.Point(100, 29);
            this.ZpožděníČíslo.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.ZpožděníČíslo.Name = "ZpožděníČíslo";
            this.ZpožděníČíslo.Size = new System.Drawing.Size(60, 20);
            this.ZpožděníČíslo.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(166, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "min";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(224, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(180, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Jede přes stanice (každá na řádku):";
            // 
            // JedePřes
            // 
            this.JedePřes.Location = new System.Drawing.Point(224, 152);
            this.JedePřes.Multiline = true;
            this.JedePřes.Name = "JedePřes";
            this.JedePřes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.JedePřes.Size = new System.Drawing.Size(224, 60);
            this.JedePřes.TabIndex = 7;
            // 
            // OdfiltrovatSmazané
            // 
            this.OdfiltrovatSmazané.AutoSize = true;
            this.OdfiltrovatSmazané.Location = new System.Drawing.Point(224, 218);
            this.OdfiltrovatSmazané.Name = "OdfiltrovatSmazané";
            this.OdfiltrovatSmazané.Size = new System.Drawing.Size(170, 17);
            this.OdfiltrovatSmazané.TabIndex = 8;
            this.OdfiltrovatSmazané.Text = "skrýt vlaky smazané z výpisu";
            // 
            // OdfiltrovatAutomatické
            // 
            this.OdfiltrovatAutomatické.AutoSize = true;
            this.OdfiltrovatAutomatické.Location = new System.Drawing.Point(224, 238);
            this.OdfiltrovatAutomatické.Name = "OdfiltrovatAutomatické";
            this.OdfiltrovatAutomatické.Size = new System.Drawing.Size(180, 17);
            this.OdfiltrovatAutomatické.TabIndex = 9;
            this.OdfiltrovatAutomatické.Text = "skrýt automaticky řízené vlaky";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.MimořádnostBez);
            this.groupBox3.Controls.Add(this.MimořádnostS);
            this.groupBox3.Controls.Add(this.MimořádnostVše);
            this.groupBox3.Location = new System.Drawing.Point(224, 258);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(224, 70);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.Text = "Mimořádnosti";
            // 
            // MimořádnostVše
            // 
            this.MimořádnostVše.AutoSize = true;
            this.MimořádnostVše.Checked = true;
            this.MimořádnostVše.Location = new System.Drawing.Point(6, 16);
            this.MimořádnostVše.Name = "MimořádnostVše";
            this.MimořádnostVše.Size = new System.Drawing.Size(90, 17);
            this.MimořádnostVše.TabIndex = 0;
            this.MimořádnostVše.TabStop = true;
            this.MimořádnostVše.Text = "všechny vlaky";
            // 
            // MimořádnostS
            // 
            this.MimořádnostS.AutoSize = true;
            this.MimořádnostS.Location = new System.Drawing.Point(6, 33);
            this.MimořádnostS.Name = "MimořádnostS";
            this.MimořádnostS.Size = new System.Drawing.Size(150, 17);
            this.MimořádnostS.TabIndex = 1;
            this.MimořádnostS.Text = "jen vlaky s mimořádností";
            // 
            // MimořádnostBez
            // 
            this.MimořádnostBez.AutoSize = true;
            this.MimořádnostBez.Location = new System.Drawing.Point(6, 50);
            this.MimořádnostBez.Name = "MimořádnostBez";
            this.MimořádnostBez.Size = new System.Drawing.Size(150, 17);
            this.MimořádnostBez.TabIndex = 2;
            this.MimořádnostBez.Text = "jen vlaky bez mimořádnosti";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(292, 337);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(373, 337);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 12;
            this.button2.Text = "Storno";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // FiltrVlak
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(460, 372);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.OdfiltrovatAutomatické);
            this.Controls.Add(this.OdfiltrovatSmazané);
            this.Controls.Add(this.JedePřes);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.DruhyVlaků);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SeznamStanic);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltrVlak";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filtr vlaků";
            this.Load += new System.EventHandler(this.FiltrVlak_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ZpožděníČíslo)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.CheckedListBox SeznamStanic;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox DruhyVlaků;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox VýchozíSpoje;
        private System.Windows.Forms.CheckBox PrůběžnéSpoje;
        private System.Windows.Forms.CheckBox KončícíSpoje;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton ZpožděníOd;
        private System.Windows.Forms.RadioButton ZpožděníDo;
        private System.Windows.Forms.NumericUpDown ZpožděníČíslo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox JedePřes;
        private System.Windows.Forms.CheckBox OdfiltrovatSmazané;
        private System.Windows.Forms.CheckBox OdfiltrovatAutomatické;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton MimořádnostVše;
        private System.Windows.Forms.RadioButton MimořádnostS;
        private System.Windows.Forms.RadioButton MimořádnostBez;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
