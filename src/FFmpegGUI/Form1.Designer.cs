namespace FFmpegGUI
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.t_input = new System.Windows.Forms.TextBox();
            this.b_input = new System.Windows.Forms.Button();
            this.b_output = new System.Windows.Forms.Button();
            this.t_output = new System.Windows.Forms.TextBox();
            this.t_outputfilename = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.c_outputextension = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.c_videoresize = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.t_videoresize_width = new System.Windows.Forms.TextBox();
            this.t_videoresize_height = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.c_resizevideopreset = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.c_aspectratio = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.c_gpuacceleration = new System.Windows.Forms.CheckBox();
            this.r_quicksync = new System.Windows.Forms.RadioButton();
            this.r_nvenc = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.c_bitrate = new System.Windows.Forms.CheckBox();
            this.c_automaticbitrate = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.t_bitrate = new System.Windows.Forms.TextBox();
            this.b_start = new System.Windows.Forms.Button();
            this.c_encoding = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.b_download = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // t_input
            // 
            this.t_input.Location = new System.Drawing.Point(95, 18);
            this.t_input.Name = "t_input";
            this.t_input.ReadOnly = true;
            this.t_input.Size = new System.Drawing.Size(565, 20);
            this.t_input.TabIndex = 0;
            // 
            // b_input
            // 
            this.b_input.Location = new System.Drawing.Point(666, 12);
            this.b_input.Name = "b_input";
            this.b_input.Size = new System.Drawing.Size(122, 31);
            this.b_input.TabIndex = 1;
            this.b_input.Text = "Browse Input File";
            this.b_input.UseVisualStyleBackColor = true;
            this.b_input.Click += new System.EventHandler(this.b_input_Click);
            // 
            // b_output
            // 
            this.b_output.Location = new System.Drawing.Point(666, 49);
            this.b_output.Name = "b_output";
            this.b_output.Size = new System.Drawing.Size(122, 31);
            this.b_output.TabIndex = 2;
            this.b_output.Text = "Browse Output Folder";
            this.b_output.UseVisualStyleBackColor = true;
            this.b_output.Click += new System.EventHandler(this.b_output_Click);
            // 
            // t_output
            // 
            this.t_output.Location = new System.Drawing.Point(103, 55);
            this.t_output.Name = "t_output";
            this.t_output.ReadOnly = true;
            this.t_output.Size = new System.Drawing.Size(259, 20);
            this.t_output.TabIndex = 3;
            // 
            // t_outputfilename
            // 
            this.t_outputfilename.Location = new System.Drawing.Point(431, 55);
            this.t_outputfilename.Name = "t_outputfilename";
            this.t_outputfilename.Size = new System.Drawing.Size(122, 20);
            this.t_outputfilename.TabIndex = 4;
            this.t_outputfilename.TextChanged += new System.EventHandler(this.t_outputfilename_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(368, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "File Name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Output Directory:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Input Directory:";
            // 
            // c_outputextension
            // 
            this.c_outputextension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c_outputextension.FormattingEnabled = true;
            this.c_outputextension.Items.AddRange(new object[] {
            "MPG",
            "MP2",
            "MPEG",
            "MPE",
            "MPV",
            "OGG",
            "MP4",
            "M4P",
            "M4V",
            "FLV",
            "MOV",
            "WEBM",
            "MP3",
            "M4A",
            "AAC",
            "OGG"});
            this.c_outputextension.Location = new System.Drawing.Point(607, 55);
            this.c_outputextension.Name = "c_outputextension";
            this.c_outputextension.Size = new System.Drawing.Size(53, 21);
            this.c_outputextension.TabIndex = 8;
            this.c_outputextension.SelectedIndexChanged += new System.EventHandler(this.c_outputextension_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(559, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Format:";
            // 
            // c_videoresize
            // 
            this.c_videoresize.AutoSize = true;
            this.c_videoresize.Location = new System.Drawing.Point(6, 19);
            this.c_videoresize.Name = "c_videoresize";
            this.c_videoresize.Size = new System.Drawing.Size(59, 17);
            this.c_videoresize.TabIndex = 10;
            this.c_videoresize.Text = "Enable";
            this.c_videoresize.UseVisualStyleBackColor = true;
            this.c_videoresize.CheckedChanged += new System.EventHandler(this.c_videoresize_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(-14, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(835, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "__________________________________________________________________________________" +
    "________________________________________________________________";
            // 
            // t_videoresize_width
            // 
            this.t_videoresize_width.Location = new System.Drawing.Point(50, 36);
            this.t_videoresize_width.MaxLength = 4;
            this.t_videoresize_width.Name = "t_videoresize_width";
            this.t_videoresize_width.ReadOnly = true;
            this.t_videoresize_width.ShortcutsEnabled = false;
            this.t_videoresize_width.Size = new System.Drawing.Size(33, 20);
            this.t_videoresize_width.TabIndex = 12;
            this.t_videoresize_width.Text = "1280";
            this.t_videoresize_width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.t_videoresize_width_KeyPress);
            this.t_videoresize_width.KeyUp += new System.Windows.Forms.KeyEventHandler(this.t_videoresize_width_KeyUp);
            // 
            // t_videoresize_height
            // 
            this.t_videoresize_height.Location = new System.Drawing.Point(50, 58);
            this.t_videoresize_height.MaxLength = 4;
            this.t_videoresize_height.Name = "t_videoresize_height";
            this.t_videoresize_height.ReadOnly = true;
            this.t_videoresize_height.ShortcutsEnabled = false;
            this.t_videoresize_height.Size = new System.Drawing.Size(33, 20);
            this.t_videoresize_height.TabIndex = 13;
            this.t_videoresize_height.Text = "720";
            this.t_videoresize_height.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.t_videoresize_height_KeyPress);
            this.t_videoresize_height.KeyUp += new System.Windows.Forms.KeyEventHandler(this.t_videoresize_height_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Width:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Height:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.c_resizevideopreset);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.c_aspectratio);
            this.groupBox1.Controls.Add(this.c_videoresize);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.t_videoresize_width);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.t_videoresize_height);
            this.groupBox1.Location = new System.Drawing.Point(12, 95);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(95, 166);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Video Resize";
            // 
            // c_resizevideopreset
            // 
            this.c_resizevideopreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c_resizevideopreset.Enabled = false;
            this.c_resizevideopreset.FormattingEnabled = true;
            this.c_resizevideopreset.Items.AddRange(new object[] {
            "360p",
            "480p",
            "720p",
            "1080p",
            "1440p (2K)",
            "2160p (4K)"});
            this.c_resizevideopreset.Location = new System.Drawing.Point(6, 137);
            this.c_resizevideopreset.Name = "c_resizevideopreset";
            this.c_resizevideopreset.Size = new System.Drawing.Size(78, 21);
            this.c_resizevideopreset.TabIndex = 18;
            this.c_resizevideopreset.SelectedIndexChanged += new System.EventHandler(this.c_resizevideopreset_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 121);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Preset:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Calculation:";
            // 
            // c_aspectratio
            // 
            this.c_aspectratio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c_aspectratio.Enabled = false;
            this.c_aspectratio.FormattingEnabled = true;
            this.c_aspectratio.Items.AddRange(new object[] {
            "None",
            "4:3",
            "16:9",
            "16:10"});
            this.c_aspectratio.Location = new System.Drawing.Point(6, 97);
            this.c_aspectratio.Name = "c_aspectratio";
            this.c_aspectratio.Size = new System.Drawing.Size(78, 21);
            this.c_aspectratio.TabIndex = 18;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.c_gpuacceleration);
            this.groupBox2.Controls.Add(this.r_quicksync);
            this.groupBox2.Controls.Add(this.r_nvenc);
            this.groupBox2.Location = new System.Drawing.Point(680, 95);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(108, 86);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "GPU Acceleration";
            // 
            // c_gpuacceleration
            // 
            this.c_gpuacceleration.AutoSize = true;
            this.c_gpuacceleration.Location = new System.Drawing.Point(6, 19);
            this.c_gpuacceleration.Name = "c_gpuacceleration";
            this.c_gpuacceleration.Size = new System.Drawing.Size(59, 17);
            this.c_gpuacceleration.TabIndex = 16;
            this.c_gpuacceleration.Text = "Enable";
            this.c_gpuacceleration.UseVisualStyleBackColor = true;
            this.c_gpuacceleration.CheckedChanged += new System.EventHandler(this.c_gpuacceleration_CheckedChanged);
            // 
            // r_quicksync
            // 
            this.r_quicksync.AutoSize = true;
            this.r_quicksync.Checked = true;
            this.r_quicksync.Enabled = false;
            this.r_quicksync.Location = new System.Drawing.Point(6, 42);
            this.r_quicksync.Name = "r_quicksync";
            this.r_quicksync.Size = new System.Drawing.Size(80, 17);
            this.r_quicksync.TabIndex = 18;
            this.r_quicksync.TabStop = true;
            this.r_quicksync.Text = "Quick Sync";
            this.r_quicksync.UseVisualStyleBackColor = true;
            // 
            // r_nvenc
            // 
            this.r_nvenc.AutoSize = true;
            this.r_nvenc.Enabled = false;
            this.r_nvenc.Location = new System.Drawing.Point(6, 65);
            this.r_nvenc.Name = "r_nvenc";
            this.r_nvenc.Size = new System.Drawing.Size(95, 17);
            this.r_nvenc.TabIndex = 19;
            this.r_nvenc.Text = "Nvidia NVENC";
            this.r_nvenc.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.c_encoding);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.t_bitrate);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.c_automaticbitrate);
            this.groupBox3.Controls.Add(this.c_bitrate);
            this.groupBox3.Location = new System.Drawing.Point(113, 95);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(87, 125);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Bitrate";
            // 
            // c_bitrate
            // 
            this.c_bitrate.AutoSize = true;
            this.c_bitrate.Location = new System.Drawing.Point(6, 19);
            this.c_bitrate.Name = "c_bitrate";
            this.c_bitrate.Size = new System.Drawing.Size(59, 17);
            this.c_bitrate.TabIndex = 20;
            this.c_bitrate.Text = "Enable";
            this.c_bitrate.UseVisualStyleBackColor = true;
            this.c_bitrate.CheckedChanged += new System.EventHandler(this.c_bitrate_CheckedChanged);
            // 
            // c_automaticbitrate
            // 
            this.c_automaticbitrate.AutoSize = true;
            this.c_automaticbitrate.Enabled = false;
            this.c_automaticbitrate.Location = new System.Drawing.Point(6, 39);
            this.c_automaticbitrate.Name = "c_automaticbitrate";
            this.c_automaticbitrate.Size = new System.Drawing.Size(73, 17);
            this.c_automaticbitrate.TabIndex = 21;
            this.c_automaticbitrate.Text = "Automatic";
            this.c_automaticbitrate.UseVisualStyleBackColor = true;
            this.c_automaticbitrate.CheckedChanged += new System.EventHandler(this.c_automaticbitrate_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "MBps:";
            // 
            // t_bitrate
            // 
            this.t_bitrate.Location = new System.Drawing.Point(46, 58);
            this.t_bitrate.MaxLength = 4;
            this.t_bitrate.Name = "t_bitrate";
            this.t_bitrate.ReadOnly = true;
            this.t_bitrate.ShortcutsEnabled = false;
            this.t_bitrate.Size = new System.Drawing.Size(33, 20);
            this.t_bitrate.TabIndex = 19;
            this.t_bitrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.t_bitrate_KeyPress);
            // 
            // b_start
            // 
            this.b_start.Location = new System.Drawing.Point(-1, 428);
            this.b_start.Name = "b_start";
            this.b_start.Size = new System.Drawing.Size(802, 23);
            this.b_start.TabIndex = 19;
            this.b_start.Text = "START";
            this.b_start.UseVisualStyleBackColor = true;
            this.b_start.Click += new System.EventHandler(this.b_start_Click);
            // 
            // c_encoding
            // 
            this.c_encoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c_encoding.Enabled = false;
            this.c_encoding.FormattingEnabled = true;
            this.c_encoding.Items.AddRange(new object[] {
            "Fast",
            "Medium",
            "Slow"});
            this.c_encoding.Location = new System.Drawing.Point(6, 97);
            this.c_encoding.Name = "c_encoding";
            this.c_encoding.Size = new System.Drawing.Size(73, 21);
            this.c_encoding.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 81);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Encoding:";
            // 
            // b_download
            // 
            this.b_download.Location = new System.Drawing.Point(-1, 406);
            this.b_download.Name = "b_download";
            this.b_download.Size = new System.Drawing.Size(802, 23);
            this.b_download.TabIndex = 20;
            this.b_download.Text = "Download FFmpeg";
            this.b_download.UseVisualStyleBackColor = true;
            this.b_download.Click += new System.EventHandler(this.b_download_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.b_download);
            this.Controls.Add(this.b_start);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.c_outputextension);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.t_outputfilename);
            this.Controls.Add(this.t_output);
            this.Controls.Add(this.b_output);
            this.Controls.Add(this.b_input);
            this.Controls.Add(this.t_input);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "FFmpeg GUI | By lanvalia";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox t_input;
        private System.Windows.Forms.Button b_input;
        private System.Windows.Forms.Button b_output;
        private System.Windows.Forms.TextBox t_output;
        private System.Windows.Forms.TextBox t_outputfilename;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox c_outputextension;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox c_videoresize;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox t_videoresize_width;
        private System.Windows.Forms.TextBox t_videoresize_height;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton r_nvenc;
        private System.Windows.Forms.RadioButton r_quicksync;
        private System.Windows.Forms.CheckBox c_gpuacceleration;
        private System.Windows.Forms.ComboBox c_aspectratio;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox c_resizevideopreset;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox t_bitrate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox c_automaticbitrate;
        private System.Windows.Forms.CheckBox c_bitrate;
        private System.Windows.Forms.Button b_start;
        private System.Windows.Forms.ComboBox c_encoding;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button b_download;
    }
}
