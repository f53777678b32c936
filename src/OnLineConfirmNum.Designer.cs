namespace Delivery
{
    partial class OnLineConfirmNum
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

        private void InitializeComponent()
        {
            this.lblProduct = new System.Windows.Forms.Label();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.btn_7 = new PosCommons.UI.SoundButton();
            this.btn_8 = new PosCommons.UI.SoundButton();
            this.btn_9 = new PosCommons.UI.SoundButton();
            this.btn_4 = new PosCommons.UI.SoundButton();
            this.btn_5 = new PosCommons.UI.SoundButton();
            this.btn_6 = new PosCommons.UI.SoundButton();
            this.btn_1 = new PosCommons.UI.SoundButton();
            this.btn_2 = new PosCommons.UI.SoundButton();
            this.btn_3 = new PosCommons.UI.SoundButton();
            this.btn_0 = new PosCommons.UI.SoundButton();
            this.btn_00 = new PosCommons.UI.SoundButton();
            this.btn_Point = new PosCommons.UI.SoundButton();
            this.btnBackSpace = new PosCommons.UI.SoundButton();
            this.btnOK = new PosCommons.UI.SoundButton();
            this.btnCancel = new PosCommons.UI.SoundButton();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblProduct.Location = new System.Drawing.Point(10, 10);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(340, 50);
            this.lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNum
            // 
            this.txtNum.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.txtNum.Location = new System.Drawing.Point(10, 65);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(340, 36);
            this.txtNum.TabIndex = 0;
            // 
            // btn_7
            // 
            this.btn_7.AllowFocus = false;
            this.btn_7.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btn_7.Appearance.Options.UseFont = true;
            this.btn_7.Location = new System.Drawing.Point(10, 110);
            this.btn_7.Name = "btn_7";
            this.btn_7.Size = new System.Drawing.Size(80, 65);
            this.btn_7.TabStop = false;
            this.btn_7.Text = "7";
            this.btn_7.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_8
            // 
            this.btn_8.AllowFocus = false;
            this.btn_8.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btn_8.Appearance.Options.UseFont = true;
            this.btn_8.Location = new System.Drawing.Point(95, 110);
            this.btn_8.Name = "btn_8";
            this.btn_8.Size = new System.Drawing.Size(80, 65);
            this.btn_8.TabStop = false;
            this.btn_8.Text = "8";
            this.btn_8.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_9
            // 
            this.btn_9.AllowFocus = false;
            this.btn_9.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btn_9.Appearance.Options.UseFont = true;
            this.btn_9.Location = new System.Drawing.Point(180, 110);
            this.btn_9.Name = "btn_9";
            this.btn_9.Size = new System.Drawing.Size(80, 65);
            this.btn_9.TabStop = false;
            this.btn_9.Text = "9";
            this.btn_9.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_4
            // 
            this.btn_4.AllowFocus = false;
            this.btn_4.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btn_4.Appearance.Options.UseFont = true;
            this.btn_4.Location = new System.Drawing.Point(10, 180);
            this.btn_4.Name = "btn_4";
            this.btn_4.Size = new System.Drawing.Size(80, 65);
            this.btn_4.TabStop = false;
            this.btn_4.Text = "4";
            this.btn_4.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_5
            // 
            this.btn_5.AllowFocus = false;
            this.btn_5.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btn_5.Appearance.Options.UseFont = true;
            this.btn_5.Location = new System.Drawing.Point(95, 180);
            this.btn_5.Name = "btn_5";
            this.btn_5.Size = new System.Drawing.Size(80, 65);
            this.btn_5.TabStop = false;
            this.btn_5.Text = "5";
            this.btn_5.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_6
            // 
            this.btn_6.AllowFocus = false;
            this.btn_6.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btn_6.Appearance.Options.UseFont = true;
            this.btn_6.Location = new System.Drawing.Point(180, 180);
            this.btn_6.Name = "btn_6";
            this.btn_6.Size = new System.Drawing.Size(80, 65);
            this.btn_6.TabStop = false;
            this.btn_6.Text = "6";
            this.btn_6.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_1
            // 
            this.btn_1.AllowFocus = false;
            this.btn_1.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btn_1.Appearance.Options.UseFont = true;
            this.btn_1.Location = new System.Drawing.Point(10, 250);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new System.Drawing.Size(80, 65);
            this.btn_1.TabStop = false;
            this.btn_1.Text = "1";
            this.btn_1.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_2
            // 
            this.btn_2.AllowFocus = false;
            this.btn_2.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btn_2.Appearance.Options.UseFont = true;
            this.btn_2.Location = new System.Drawing.Point(95, 250);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new System.Drawing.Size(80, 65);
            this.btn_2.TabStop = false;
            this.btn_2.Text = "2";
            this.btn_2.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_3
            // 
            this.btn_3.AllowFocus = false;
            this.btn_3.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btn_3.Appearance.Options.UseFont = true;
            this.btn_3.Location = new System.Drawing.Point(180, 250);
            this.btn_3.Name = "btn_3";
            this.btn_3.Size = new System.Drawing.Size(80, 65);
            this.btn_3.TabStop = false;
            this.btn_3.Text = "3";
            this.btn_3.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_0
            // 
            this.btn_0.AllowFocus = false;
            this.btn_0.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btn_0.Appearance.Options.UseFont = true;
            this.btn_0.Location = new System.Drawing.Point(10, 320);
            this.btn_0.Name = "btn_0";
            this.btn_0.Size = new System.Drawing.Size(80, 65);
            this.btn_0.TabStop = false;
            this.btn_0.Text = "0";
            this.btn_0.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_00
            // 
            this.btn_00.AllowFocus = false;
            this.btn_00.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btn_00.Appearance.Options.UseFont = true;
            this.btn_00.Location = new System.Drawing.Point(95, 320);
            this.btn_00.Name = "btn_00";
            this.btn_00.Size = new System.Drawing.Size(80, 65);
            this.btn_00.TabStop = false;
            this.btn_00.Text = "00";
            this.btn_00.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_Point
            // 
            this.btn_Point.AllowFocus = false;
            this.btn_Point.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btn_Point.Appearance.Options.UseFont = true;
            this.btn_Point.Location = new System.Drawing.Point(180, 320);
            this.btn_Point.Name = "btn_Point";
            this.btn_Point.Size = new System.Drawing.Size(80, 65);
            this.btn_Point.TabStop = false;
            this.btn_Point.Text = ".";
            this.btn_Point.Click += new System.EventHandler(this.number_Click);
            // 
            // btnBackSpace
            // 
            this.btnBackSpace.AllowFocus = false;
            this.btnBackSpace.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnBackSpace.Appearance.Options.UseFont = true;
            this.btnBackSpace.Location = new System.Drawing.Point(265, 110);
            this.btnBackSpace.Name = "btnBackSpace";
            this.btnBackSpace.Size = new System.Drawing.Size(85, 135);
            this.btnBackSpace.TabStop = false;
            this.btnBackSpace.Text = "退格";
            this.btnBackSpace.Click += new System.EventHandler(this.btnBackSpace_Click);
            // 
            // btnOK
            // 
            this.btnOK.AllowFocus = false;
            this.btnOK.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(265, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 135);
            this.btnOK.TabStop = false;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AllowFocus = false;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(10, 395);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(340, 55);
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // OnLineConfirmNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 460);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.txtNum);
            this.Controls.Add(this.btn_7);
            this.Controls.Add(this.btn_8);
            this.Controls.Add(this.btn_9);
            this.Controls.Add(this.btn_4);
            this.Controls.Add(this.btn_5);
            this.Controls.Add(this.btn_6);
            this.Controls.Add(this.btn_1);
            this.Controls.Add(this.btn_2);
            this.Controls.Add(this.btn_3);
            this.Controls.Add(this.btn_0);
            this.Controls.Add(this.btn_00);
            this.Controls.Add(this.btn_Point);
            this.Controls.Add(this.btnBackSpace);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OnLineConfirmNum";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "输入数量";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.TextBox txtNum;
        private PosCommons.UI.SoundButton btn_7;
        private PosCommons.UI.SoundButton btn_8;
        private PosCommons.UI.SoundButton btn_9;
        private PosCommons.UI.SoundButton btn_4;
        private PosCommons.UI.SoundButton btn_5;
        private PosCommons.UI.SoundButton btn_6;
        private PosCommons.UI.SoundButton btn_1;
        private PosCommons.UI.SoundButton btn_2;
        private PosCommons.UI.SoundButton btn_3;
        private PosCommons.UI.SoundButton btn_0;
        private PosCommons.UI.SoundButton btn_00;
        private PosCommons.UI.SoundButton btn_Point;
        private PosCommons.UI.SoundButton btnBackSpace;
        private PosCommons.UI.SoundButton btnOK;
        private PosCommons.UI.SoundButton btnCancel;
    }
}
