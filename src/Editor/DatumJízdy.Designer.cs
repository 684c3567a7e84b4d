namespace NorreDex.Editor
{
    partial class DatumJízdy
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
            // InitializeComponent never assigns components, so here it stays null and base.Dispose
            // releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.OdDateTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.DoDateTime = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();

            this.Zrušit = new System.Windows.Forms.Button();
            this.OK = new System.Windows.Forms.Button();


            this.DnyGroupBox = new System.Windows.Forms.GroupBox();
            this.NeděleCheckBox = new System.Windows.Forms.CheckBox();
            this.SobotaCheckBox = new System.Windows.Forms.CheckBox();
            this.PátekCheckBox = new System.Windows.Forms.CheckBox();
            this.ČtvrtekCheckBox = new System.Windows.Forms.CheckBox();
            this.StředaCheckBox = new System.Windows.Forms.CheckBox();
            this.ÚterýCheckBox = new System.Windows.Forms.CheckBox();
            this.PondělíCheckBox = new System.Windows.Forms.CheckBox();
            this.NeděleSvátkyCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ÚsekCheckBox = new System.Windows.Forms.CheckBox();
            this.VždyCheckBox = new System.Windows.Forms.CheckBox();
            this.PracovníDnyCheckBox = new System.Windows.Forms.CheckBox();
            this.DnyGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // OdDateTime
            // 
            this.OdDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.OdDateTime.Enabled = false;
            this.OdDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.OdDateTime.Location = new System.Drawing.Point(36, 42);
            this.OdDateTime.Name = "OdDateTime";
            this.OdDateTime.Size = new System.Drawing.Size(230, 20);
            this.OdDateTime.TabIndex = 2;
            this.OdDateTime.ValueChanged += new System.EventHandler(this.OdDateTime_ValueChanged);

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Od:";


            this.DoDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.DoDateTime.Enabled = false;
            this.DoDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DoDateTime.Location = new System.Drawing.Point(36, 68);
            this.DoDateTime.Name = "DoDateTime";
            this.DoDateTime.Size = new System.Drawing.Size(230, 20);
            this.DoDateTime.TabIndex = 4;
            this.DoDateTime.ValueChanged += new System.EventHandler(this.DoDateTime_ValueChanged);

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Do:";

            // 
            // Zrušit
            // 
            this.Zrušit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Zrušit.Location = new System.Drawing.Point(203, 297);
            this.Zrušit.Name = "Zrušit";
            this.Zrušit.Size = new System.Drawing.Size(75, 23);
            this.Zrušit.TabIndex = 6;
            this.Zrušit.Text = "&Zrušit";
            this.Zrušit.UseVisualStyleBackColor = true;
            this.Zrušit.Click += new System.EventHandler(this.button1_Click);
            // 
            // OK
            // 
            this.OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OK.Location = new System.Drawing.Point(122, 297);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 5;
            this.OK.Text = "&OK";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.button2_Click);
            // 
            // DnyGroupBox
            // 
            this.DnyGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DnyGroupBox.Controls.Add(this.NeděleCheckBox);
            this.DnyGroupBox.Controls.Add(this.SobotaCheckBox);
            this.DnyGroupBox.Controls.Add(this.PátekCheckBox);
            this.DnyGroupBox.Controls.Add(this.ČtvrtekCheckBox);
            this.DnyGroupBox.Controls.Add(this.StředaCheckBox);
            this.DnyGroupBox.Controls.Add(this.ÚterýCheckBox);
            this.DnyGroupBox.Controls.Add(this.PondělíCheckBox);
            this.DnyGroupBox.Enabled = false;
            this.DnyGroupBox.Location = new System.Drawing.Point(148, 109);
            this.DnyGroupBox.Name = "DnyGroupBox";
            this.DnyGroupBox.Size = new System.Drawing.Size(130, 182);
            this.DnyGroupBox.TabIndex = 4;
            this.DnyGroupBox.TabStop = false;
            this.DnyGroupBox.Text = "Dny v týdnu";
            // 
            // NeděleCheckBox
            // 
            this.NeděleCheckBox.AutoSize = true;
            this.NeděleCheckBox.Location = new System.Drawing.Point(6, 157);
            this.NeděleCheckBox.Name = "NeděleCheckBox";
            this.NeděleCheckBox.Size = new System.Drawing.Size(75, 17);
            this.NeděleCheckBox.TabIndex = 6;
            this.NeděleCheckBox.Text = "(7) Neděle";
            this.NeděleCheckBox.UseVisualStyleBackColor = true;
            // 
            // SobotaCheckBox
            // 
            this.SobotaCheckBox.AutoSize = true;
            this.SobotaCheckBox.Location = new System.Drawing.Point(6, 134);
            this.SobotaCheckBox.Name = "SobotaCheckBox";
            this.SobotaCheckBox.Size = new System.Drawing.Size(75, 17);
            this.SobotaCheckBox.TabIndex = 5;
            this.SobotaCheckBox.Text = "(6) Sobota";
            this.SobotaCheckBox.UseVisualStyleBackColor = true;
            // 
            // PátekCheckBox
            // 
            this.PátekCheckBox.AutoSize = true;
            this.PátekCheckBox.Location = new System.Drawing.Point(6, 111);
            this.PátekCheckBox.Name = "PátekCheckBox";
            this.PátekCheckBox.Size = new System.Drawing.Size(69, 17);
            this.PátekCheckBox.TabIndex = 4;
            this.PátekCheckBox.Text = "(5) Pátek";
            this.PátekCheckBox.UseVisualStyleBackColor = true;
            // 
            // ČtvrtekCheckBox
            // 
            this.ČtvrtekCheckBox.AutoSize = true;
            this.ČtvrtekCheckBox.Location = new System.Drawing.Point(6, 88);
            this.ČtvrtekCheckBox.Name = "ČtvrtekCheckBox";
            this.ČtvrtekCheckBox.Size = new System.Drawing.Size(75, 17);
            this.ČtvrtekCheckBox.TabIndex = 3;
            this.ČtvrtekCheckBox.Text = "(4) Čtvrtek";
            this.ČtvrtekCheckBox.UseVisualStyleBackColor = true;
            // 
            // StředaCheckBox
            // 
            this.StředaCheckBox.AutoSize = true;
            this.StředaCheckBox.Location = new System.Drawing.Point(6, 65);
            this.StředaCheckBox.Name = "StředaCheckBox";
            this.StředaCheckBox.Size = new System.Drawing.Size(73, 17);
            this.StředaCheckBox.TabIndex = 2;
            this.StředaCheckBox.Text = "(3) Středa";
            this.StředaCheckBox.UseVisualStyleBackColor = true;
            // 
            // ÚterýCheckBox
            // 
            this.ÚterýCheckBox.AutoSize = true;
            this.ÚterýCheckBox.Location = new System.Drawing.Point(6, 42);
            this.ÚterýCheckBox.Name = "ÚterýCheckBox";
            this.ÚterýCheckBox.Size = new System.Drawing.Size(66, 17);
            this.ÚterýCheckBox.TabIndex = 1;
            this.ÚterýCheckBox.Text = "(2) Úterý";
            this.ÚterýCheckBox.UseVisualStyleBackColor = true;
            // 
            // PondělíCheckBox
            // 
            this.PondělíCheckBox.AutoSize = true;
            this.PondělíCheckBox.Location = new System.Drawing.Point(6, 19);
            this.PondělíCheckBox.Name = "PondělíCheckBox";
            this.PondělíCheckBox.Size = new System.Drawing.Size(78, 17);
            this.PondělíCheckBox.TabIndex = 0;
            this.PondělíCheckBox.Text = "(1) Pondělí";
            this.PondělíCheckBox.UseVisualStyleBackColor = true;
            // 
            // NeděleSvátkyCheckBox
            // 
            this.NeděleSvátkyCheckBox.AutoSize = true;
            this.NeděleSvátkyCheckBox.Enabled = false;
            this.NeděleSvátkyCheckBox.Location = new System.Drawing.Point(15, 155);
            this.NeděleSvátkyCheckBox.Name = "NeděleSvátkyCheckBox";
            this.NeděleSvátkyCheckBox.Size = new System.Drawing.Size(106, 17);
            this.NeděleSvátkyCheckBox.TabIndex = 3;
            this.NeděleSvátkyCheckBox.Text = "+ Neděle, svátky";
            this.NeděleSvátkyCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.groupBox2.Controls.Add(this.ÚsekCheckBox);
            this.groupBox2.Controls.Add(this.OdDateTime);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.DoDateTime);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(272, 97);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Časový úsek";
            // 
            // ÚsekCheckBox
            // 
            this.ÚsekCheckBox.AutoSize = true;
            this.ÚsekCheckBox.Location = new System.Drawing.Point(9, 19);
            this.ÚsekCheckBox.Name = "ÚsekCheckBox";
            this.ÚsekCheckBox.Size = new System.Drawing.Size(200, 17);
            this.ÚsekCheckBox.TabIndex = 0;
            this.ÚsekCheckBox.Text = "Omezit datum jízdy časovým úsekem";
            this.ÚsekCheckBox.UseVisualStyleBackColor = true;

            this.ÚsekCheckBox.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // VždyCheckBox
            // 
            this.VždyCheckBox.AutoSize = true;
            this.VždyCheckBox.Checked = true;
            this.VždyCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.VždyCheckBox.Location = new System.Drawing.Point(15, 109);
            this.VždyCheckBox.Name = "VždyCheckBox";
            this.VždyCheckBox.Size = new System.Drawing.Size(74, 17);
            this.VždyCheckBox.TabIndex = 1;
            this.VždyCheckBox.Text = "Jede vždy";
            this.VždyCheckBox.UseVisualStyleBackColor = true;

            this.VždyCheckBox.CheckedChanged += new System.EventHandler(this.VždyCheckBox_CheckedChanged);
            // 
            // PracovníDnyCheckBox
            // 
            this.PracovníDnyCheckBox.AutoSize = true;
            this.PracovníDnyCheckBox.Enabled = false;
            this.PracovníDnyCheckBox.Location = new System.Drawing.Point(15, 132);
            this.PracovníDnyCheckBox.Name = "PracovníDnyCheckBox";
            this.PracovníDnyCheckBox.Size = new System.Drawing.Size(100, 17);
            this.PracovníDnyCheckBox.TabIndex = 2;
            this.PracovníDnyCheckBox.Text = "X Pracovní dny";
            this.PracovníDnyCheckBox.UseVisualStyleBackColor = true;
            // 
            // DatumJízdy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 326);
            this.Controls.Add(this.PracovníDnyCheckBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.VždyCheckBox);
            this.Controls.Add(this.NeděleSvátkyCheckBox);
            this.Controls.Add(this.DnyGroupBox);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.Zrušit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatumJízdy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Nastavit datum jízdy";

            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DatumJízdy_Paint);

            this.DnyGroupBox.ResumeLayout(false);
            this.DnyGroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// All controls are created in InitializeComponent; the constructor's text setup relies on
        /// them existing.
        /// </summary>
        private System.Windows.Forms.DateTimePicker OdDateTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker DoDateTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Zrušit;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.GroupBox DnyGroupBox;
        private System.Windows.Forms.CheckBox NeděleSvátkyCheckBox;
        private System.Windows.Forms.CheckBox NeděleCheckBox;
        private System.Windows.Forms.CheckBox SobotaCheckBox;
        private System.Windows.Forms.CheckBox PátekCheckBox;
        private System.Windows.Forms.CheckBox ČtvrtekCheckBox;
        private System.Windows.Forms.CheckBox StředaCheckBox;
        private System.Windows.Forms.CheckBox ÚterýCheckBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ÚsekCheckBox;
        private System.Windows.Forms.CheckBox PondělíCheckBox;
        private System.Windows.Forms.CheckBox VždyCheckBox;

        /// <summary>
        /// Last From value seen; OdDateTime_ValueChanged uses its date to decide whether To should
        /// move along with From.
        /// </summary>
        private System.DateTime Hodnota;
        private System.Windows.Forms.CheckBox PracovníDnyCheckBox;
    }
}
