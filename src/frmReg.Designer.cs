namespace FindDupContent
{
    partial class frmReg
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRegCode = new System.Windows.Forms.TextBox();
            this.btnReg = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "机器码：";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(80, 12);
            this.txtSerial.ReadOnly = true;
            this.txtSerial.Size = new System.Drawing.Size(260, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Text = "注册码：";
            // 
            // txtRegCode
            // 
            this.txtRegCode.Location = new System.Drawing.Point(80, 42);
            this.txtRegCode.Size = new System.Drawing.Size(260, 21);
            // 
            // btnReg
            // 
            this.btnReg.Location = new System.Drawing.Point(265, 72);
            this.btnReg.Size = new System.Drawing.Size(75, 23);
            this.btnReg.Text = "注册";
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(12, 77);
            // 
            // frmReg
            // 
            this.AcceptButton = this.btnReg;
            this.ClientSize = new System.Drawing.Size(354, 106);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRegCode);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.lblMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtRegCode;
        internal System.Windows.Forms.Button btnReg;
        internal System.Windows.Forms.Label lblMsg;
    }
}
