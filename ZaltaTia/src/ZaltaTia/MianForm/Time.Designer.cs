namespace ZaltaTia.MianForm
{
    partial class Time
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
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.EndTime = new System.Windows.Forms.DateTimePicker();
            this.skinGroupBox20 = new CCWin.SkinControl.SkinGroupBox();
            this.OK_btn = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox20.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 126);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 24);
            this.label3.TabIndex = 15;
            this.label3.Text = "日期：";
            // 
            // EndTime
            // 
            this.EndTime.Location = new System.Drawing.Point(101, 121);
            this.EndTime.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.EndTime.Name = "EndTime";
            this.EndTime.Size = new System.Drawing.Size(169, 31);
            this.EndTime.TabIndex = 14;
            // 
            // skinGroupBox20
            // 
            this.skinGroupBox20.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox20.BorderColor = System.Drawing.Color.Transparent;
            this.skinGroupBox20.Controls.Add(this.OK_btn);
            this.skinGroupBox20.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox20.Location = new System.Drawing.Point(91, 208);
            this.skinGroupBox20.Name = "skinGroupBox20";
            this.skinGroupBox20.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(191)))), ((int)(((byte)(102)))));
            this.skinGroupBox20.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox20.Size = new System.Drawing.Size(125, 45);
            this.skinGroupBox20.TabIndex = 80;
            this.skinGroupBox20.TabStop = false;
            this.skinGroupBox20.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox20.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox20.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // OK_btn
            // 
            this.OK_btn.BackColor = System.Drawing.Color.Transparent;
            this.OK_btn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.OK_btn.DownBack = null;
            this.OK_btn.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.OK_btn.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OK_btn.ForeColor = System.Drawing.Color.White;
            this.OK_btn.Location = new System.Drawing.Point(2, 13);
            this.OK_btn.MouseBack = null;
            this.OK_btn.Name = "OK_btn";
            this.OK_btn.NormlBack = null;
            this.OK_btn.Size = new System.Drawing.Size(122, 31);
            this.OK_btn.TabIndex = 0;
            this.OK_btn.Text = "确定";
            this.OK_btn.UseVisualStyleBackColor = false;
            this.OK_btn.Click += new System.EventHandler(this.OK_btn_Click);
            // 
            // Time
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionBackColorBottom = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(105)))), ((int)(((byte)(202)))));
            this.CaptionBackColorTop = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(105)))), ((int)(((byte)(202)))));
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionHeight = 55;
            this.ClientSize = new System.Drawing.Size(312, 323);
            this.CloseBoxSize = new System.Drawing.Size(45, 50);
            this.CloseDownBack = global::ZaltaTia.Properties.Resources.cc;
            this.CloseMouseBack = global::ZaltaTia.Properties.Resources.cch;
            this.CloseNormlBack = global::ZaltaTia.Properties.Resources.cc;
            this.Controls.Add(this.skinGroupBox20);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.EndTime);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.MaxDownBack = global::ZaltaTia.Properties.Resources.ch;
            this.MaxMouseBack = global::ZaltaTia.Properties.Resources.ch;
            this.MaxNormlBack = global::ZaltaTia.Properties.Resources.c;
            this.MaxSize = new System.Drawing.Size(45, 50);
            this.MiniDownBack = global::ZaltaTia.Properties.Resources.j;
            this.MiniMouseBack = global::ZaltaTia.Properties.Resources.jh;
            this.MiniNormlBack = global::ZaltaTia.Properties.Resources.j;
            this.MiniSize = new System.Drawing.Size(45, 50);
            this.Name = "Time";
            this.RestoreDownBack = global::ZaltaTia.Properties.Resources.c;
            this.RestoreMouseBack = global::ZaltaTia.Properties.Resources.ch;
            this.RestoreNormlBack = global::ZaltaTia.Properties.Resources.c;
            this.ShowDrawIcon = false;
            this.Text = "选择时间";
            this.TitleColor = System.Drawing.Color.White;
            this.Load += new System.EventHandler(this.Time_Load);
            this.skinGroupBox20.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.DateTimePicker EndTime;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox20;
        private CCWin.SkinControl.SkinButton OK_btn;
    }
}
