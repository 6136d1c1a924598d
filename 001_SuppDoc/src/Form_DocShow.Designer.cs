namespace SuppDoc
{
    partial class Form_DocShow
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

        #region Windows Form 設計工具產生的程式碼

        private void InitializeComponent()
        {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button_關閉 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(800, 567);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // button_關閉
            // 
            this.button_關閉.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_關閉.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button_關閉.Location = new System.Drawing.Point(0, 567);
            this.button_關閉.Name = "button_關閉";
            this.button_關閉.Size = new System.Drawing.Size(800, 33);
            this.button_關閉.TabIndex = 1;
            this.button_關閉.Text = "關閉";
            this.button_關閉.UseVisualStyleBackColor = true;
            // 
            // Form_DocShow
            // 
            this.AcceptButton = this.button_關閉;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_關閉;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.button_關閉);
            this.Name = "Form_DocShow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "說明";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button button_關閉;
    }
}
