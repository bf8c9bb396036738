namespace Config {
	partial class Digit {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if ( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Config.Digit));
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.closed1 = new System.Windows.Forms.PictureBox();
			this.closed2 = new System.Windows.Forms.PictureBox();
			this.closed3 = new System.Windows.Forms.PictureBox();
			this.closed4 = new System.Windows.Forms.PictureBox();
			this.closed5 = new System.Windows.Forms.PictureBox();
			this.closed6 = new System.Windows.Forms.PictureBox();
			this.closed7 = new System.Windows.Forms.PictureBox();
			this.closed8 = new System.Windows.Forms.PictureBox();
			this.open1 = new System.Windows.Forms.PictureBox();
			this.open2 = new System.Windows.Forms.PictureBox();
			this.open3 = new System.Windows.Forms.PictureBox();
			this.open4 = new System.Windows.Forms.PictureBox();
			this.open5 = new System.Windows.Forms.PictureBox();
			this.open6 = new System.Windows.Forms.PictureBox();
			this.open7 = new System.Windows.Forms.PictureBox();
			this.open8 = new System.Windows.Forms.PictureBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.checkBox7 = new System.Windows.Forms.CheckBox();
			this.checkBox8 = new System.Windows.Forms.CheckBox();
			this.checkBox9 = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.closed1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.closed2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.closed3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.closed4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.closed5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.closed6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.closed7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.closed8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.open1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.open2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.open3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.open4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.open5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.open6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.open7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.open8)).BeginInit();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(39, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Ouvert";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 95);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Fermé";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(69, 130);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(30, 13);
			this.label4.TabIndex = 36;
			this.label4.Text = "Nb. :";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(107, 130);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(13, 13);
			this.label5.TabIndex = 37;
			this.label5.Text = "0";
			// 
			// closed1
			// 
			this.closed1.Image = ((System.Drawing.Image)(resources.GetObject("closed1.Image")));
			this.closed1.Location = new System.Drawing.Point(63, 86);
			this.closed1.Name = "closed1";
			this.closed1.Size = new System.Drawing.Size(32, 33);
			this.closed1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.closed1.TabIndex = 3;
			this.closed1.TabStop = false;
			// 
			// closed2
			// 
			this.closed2.Image = ((System.Drawing.Image)(resources.GetObject("closed2.Image")));
			this.closed2.Location = new System.Drawing.Point(101, 86);
			this.closed2.Name = "closed2";
			this.closed2.Size = new System.Drawing.Size(32, 33);
			this.closed2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.closed2.TabIndex = 4;
			this.closed2.TabStop = false;
			// 
			// closed3
			// 
			this.closed3.Image = ((System.Drawing.Image)(resources.GetObject("closed3.Image")));
			this.closed3.Location = new System.Drawing.Point(139, 86);
			this.closed3.Name = "closed3";
			this.closed3.Size = new System.Drawing.Size(32, 33);
			this.closed3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.closed3.TabIndex = 5;
			this.closed3.TabStop = false;
			// 
			// closed4
			// 
			this.closed4.Image = ((System.Drawing.Image)(resources.GetObject("closed4.Image")));
			this.closed4.Location = new System.Drawing.Point(177, 86);
			this.closed4.Name = "closed4";
			this.closed4.Size = new System.Drawing.Size(32, 33);
			this.closed4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.closed4.TabIndex = 6;
			this.closed4.TabStop = false;
			// 
			// closed5
			// 
			this.closed5.Image = ((System.Drawing.Image)(resources.GetObject("closed5.Image")));
			this.closed5.Location = new System.Drawing.Point(215, 86);
			this.closed5.Name = "closed5";
			this.closed5.Size = new System.Drawing.Size(32, 33);
			this.closed5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.closed5.TabIndex = 7;
			this.closed5.TabStop = false;
			// 
			// closed6
			// 
			this.closed6.Image = ((System.Drawing.Image)(resources.GetObject("closed6.Image")));
			this.closed6.Location = new System.Drawing.Point(253, 86);
			this.closed6.Name = "closed6";
			this.closed6.Size = new System.Drawing.Size(32, 33);
			this.closed6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.closed6.TabIndex = 8;
			this.closed6.TabStop = false;
			// 
			// closed7
			// 
			this.closed7.Image = ((System.Drawing.Image)(resources.GetObject("closed7.Image")));
			this.closed7.Location = new System.Drawing.Point(291, 86);
			this.closed7.Name = "closed7";
			this.closed7.Size = new System.Drawing.Size(32, 33);
			this.closed7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.closed7.TabIndex = 9;
			this.closed7.TabStop = false;
			// 
			// closed8
			// 
			this.closed8.Image = ((System.Drawing.Image)(resources.GetObject("closed8.Image")));
			this.closed8.Location = new System.Drawing.Point(329, 86);
			this.closed8.Name = "closed8";
			this.closed8.Size = new System.Drawing.Size(32, 33);
			this.closed8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.closed8.TabIndex = 10;
			this.closed8.TabStop = false;
			// 
			// open1
			// 
			this.open1.Image = ((System.Drawing.Image)(resources.GetObject("open1.Image")));
			this.open1.Location = new System.Drawing.Point(63, 47);
			this.open1.Name = "open1";
			this.open1.Size = new System.Drawing.Size(32, 33);
			this.open1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.open1.TabIndex = 11;
			this.open1.TabStop = false;
			// 
			// open2
			// 
			this.open2.Image = ((System.Drawing.Image)(resources.GetObject("open2.Image")));
			this.open2.Location = new System.Drawing.Point(101, 47);
			this.open2.Name = "open2";
			this.open2.Size = new System.Drawing.Size(32, 33);
			this.open2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.open2.TabIndex = 12;
			this.open2.TabStop = false;
			// 
			// open3
			// 
			this.open3.Image = ((System.Drawing.Image)(resources.GetObject("open3.Image")));
			this.open3.Location = new System.Drawing.Point(139, 47);
			this.open3.Name = "open3";
			this.open3.Size = new System.Drawing.Size(32, 33);
			this.open3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.open3.TabIndex = 13;
			this.open3.TabStop = false;
			// 
			// open4
			// 
			this.open4.Image = ((System.Drawing.Image)(resources.GetObject("open4.Image")));
			this.open4.Location = new System.Drawing.Point(177, 47);
			this.open4.Name = "open4";
			this.open4.Size = new System.Drawing.Size(32, 33);
			this.open4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.open4.TabIndex = 14;
			this.open4.TabStop = false;
			// 
			// open5
			// 
			this.open5.Image = ((System.Drawing.Image)(resources.GetObject("open5.Image")));
			this.open5.Location = new System.Drawing.Point(215, 47);
			this.open5.Name = "open5";
			this.open5.Size = new System.Drawing.Size(32, 33);
			this.open5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.open5.TabIndex = 15;
			this.open5.TabStop = false;
			// 
			// open6
			// 
			this.open6.Image = ((System.Drawing.Image)(resources.GetObject("open6.Image")));
			this.open6.Location = new System.Drawing.Point(253, 47);
			this.open6.Name = "open6";
			this.open6.Size = new System.Drawing.Size(32, 33);
			this.open6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.open6.TabIndex = 16;
			this.open6.TabStop = false;
			// 
			// open7
			// 
			this.open7.Image = ((System.Drawing.Image)(resources.GetObject("open7.Image")));
			this.open7.Location = new System.Drawing.Point(291, 47);
			this.open7.Name = "open7";
			this.open7.Size = new System.Drawing.Size(32, 33);
			this.open7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.open7.TabIndex = 17;
			this.open7.TabStop = false;
			// 
			// open8
			// 
			this.open8.Image = ((System.Drawing.Image)(resources.GetObject("open8.Image")));
			this.open8.Location = new System.Drawing.Point(329, 47);
			this.open8.Name = "open8";
			this.open8.Size = new System.Drawing.Size(32, 33);
			this.open8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.open8.TabIndex = 18;
			this.open8.TabStop = false;
			// 
			// checkBox1
			// 
			this.checkBox1.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBox1.Location = new System.Drawing.Point(63, 125);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(32, 23);
			this.checkBox1.TabIndex = 27;
			this.checkBox1.Text = "S1";
			this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// checkBox2
			// 
			this.checkBox2.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBox2.Location = new System.Drawing.Point(101, 125);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(32, 23);
			this.checkBox2.TabIndex = 28;
			this.checkBox2.Text = "S2";
			this.checkBox2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// checkBox3
			// 
			this.checkBox3.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBox3.Location = new System.Drawing.Point(139, 125);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(32, 23);
			this.checkBox3.TabIndex = 29;
			this.checkBox3.Text = "S3";
			this.checkBox3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox3.UseVisualStyleBackColor = true;
			this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
			// 
			// checkBox4
			// 
			this.checkBox4.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBox4.Location = new System.Drawing.Point(177, 125);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(32, 23);
			this.checkBox4.TabIndex = 30;
			this.checkBox4.Text = "S4";
			this.checkBox4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox4.UseVisualStyleBackColor = true;
			this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// checkBox5
			// 
			this.checkBox5.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBox5.Location = new System.Drawing.Point(215, 125);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new System.Drawing.Size(32, 23);
			this.checkBox5.TabIndex = 31;
			this.checkBox5.Text = "S5";
			this.checkBox5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox5.UseVisualStyleBackColor = true;
			this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
			// 
			// checkBox6
			// 
			this.checkBox6.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBox6.Location = new System.Drawing.Point(253, 125);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Size = new System.Drawing.Size(32, 23);
			this.checkBox6.TabIndex = 32;
			this.checkBox6.Text = "S6";
			this.checkBox6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox6.UseVisualStyleBackColor = true;
			this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
			// 
			// checkBox7
			// 
			this.checkBox7.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBox7.Location = new System.Drawing.Point(291, 125);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.Size = new System.Drawing.Size(32, 23);
			this.checkBox7.TabIndex = 33;
			this.checkBox7.Text = "S7";
			this.checkBox7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox7.UseVisualStyleBackColor = true;
			this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
			// 
			// checkBox8
			// 
			this.checkBox8.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBox8.Location = new System.Drawing.Point(329, 125);
			this.checkBox8.Name = "checkBox8";
			this.checkBox8.Size = new System.Drawing.Size(32, 23);
			this.checkBox8.TabIndex = 34;
			this.checkBox8.Text = "S8";
			this.checkBox8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox8.UseVisualStyleBackColor = true;
			this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
			// 
			// checkBox9
			// 
			this.checkBox9.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBox9.Location = new System.Drawing.Point(15, 125);
			this.checkBox9.Name = "checkBox9";
			this.checkBox9.Size = new System.Drawing.Size(42, 23);
			this.checkBox9.TabIndex = 35;
			this.checkBox9.Text = "Tout";
			this.checkBox9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox9.UseVisualStyleBackColor = true;
			this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 13);
			this.label1.TabIndex = 38;
			this.label1.Text = "Description :";
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_tick);
			// 
			// Digit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(377, 162);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.checkBox9);
			this.Controls.Add(this.checkBox8);
			this.Controls.Add(this.checkBox7);
			this.Controls.Add(this.checkBox6);
			this.Controls.Add(this.checkBox5);
			this.Controls.Add(this.checkBox4);
			this.Controls.Add(this.checkBox3);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.open8);
			this.Controls.Add(this.open7);
			this.Controls.Add(this.open6);
			this.Controls.Add(this.open5);
			this.Controls.Add(this.open4);
			this.Controls.Add(this.open3);
			this.Controls.Add(this.open2);
			this.Controls.Add(this.open1);
			this.Controls.Add(this.closed8);
			this.Controls.Add(this.closed7);
			this.Controls.Add(this.closed6);
			this.Controls.Add(this.closed5);
			this.Controls.Add(this.closed4);
			this.Controls.Add(this.closed3);
			this.Controls.Add(this.closed2);
			this.Controls.Add(this.closed1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Digit";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Module numérique";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
			this.Load += new System.EventHandler(this.OnLoad);
			((System.ComponentModel.ISupportInitialize)(this.closed1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.closed2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.closed3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.closed4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.closed5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.closed6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.closed7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.closed8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.open1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.open2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.open3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.open4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.open5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.open6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.open7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.open8)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.PictureBox closed1;
		private System.Windows.Forms.PictureBox closed2;
		private System.Windows.Forms.PictureBox closed3;
		private System.Windows.Forms.PictureBox closed4;
		private System.Windows.Forms.PictureBox closed5;
		private System.Windows.Forms.PictureBox closed6;
		private System.Windows.Forms.PictureBox closed7;
		private System.Windows.Forms.PictureBox closed8;
		private System.Windows.Forms.PictureBox open1;
		private System.Windows.Forms.PictureBox open2;
		private System.Windows.Forms.PictureBox open3;
		private System.Windows.Forms.PictureBox open4;
		private System.Windows.Forms.PictureBox open5;
		private System.Windows.Forms.PictureBox open6;
		private System.Windows.Forms.PictureBox open7;
		private System.Windows.Forms.PictureBox open8;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox4;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.CheckBox checkBox8;
		private System.Windows.Forms.CheckBox checkBox9;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Timer timer1;
	}
}
