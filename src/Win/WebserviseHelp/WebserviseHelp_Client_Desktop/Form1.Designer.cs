namespace WebserviseHelp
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
            this.BtnSendSms = new System.Windows.Forms.Button();
            this.btnReciveSms = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BtnSendSms
            // 
            this.BtnSendSms.Location = new System.Drawing.Point(54, 25);
            this.BtnSendSms.Name = "BtnSendSms";
            this.BtnSendSms.Size = new System.Drawing.Size(176, 23);
            this.BtnSendSms.TabIndex = 0;
            this.BtnSendSms.Text = "SendSms";
            this.BtnSendSms.UseVisualStyleBackColor = true;
            this.BtnSendSms.Click += new System.EventHandler(this.BtnSendSms_Click);
            // 
            // btnReciveSms
            // 
            this.btnReciveSms.Location = new System.Drawing.Point(54, 65);
            this.btnReciveSms.Name = "btnReciveSms";
            this.btnReciveSms.Size = new System.Drawing.Size(176, 23);
            this.btnReciveSms.TabIndex = 1;
            this.btnReciveSms.Text = "ReciveSms";
            this.btnReciveSms.UseVisualStyleBackColor = true;
            this.btnReciveSms.Click += new System.EventHandler(this.btnReciveSms_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.btnReciveSms);
            this.Controls.Add(this.BtnSendSms);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button BtnSendSms;
        private System.Windows.Forms.Button btnReciveSms;
    }
}
