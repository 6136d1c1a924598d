namespace SuppDoc
{
    partial class Form_TestModeDoc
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
            this.label_練習模式 = new System.Windows.Forms.Label();
            this.button_確定 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_練習模式
            // 
            this.label_練習模式.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_練習模式.Font = new System.Drawing.Font("新細明體", 14F, System.Drawing.FontStyle.Bold);
            this.label_練習模式.ForeColor = System.Drawing.Color.Red;
            this.label_練習模式.Location = new System.Drawing.Point(0, 0);
            this.label_練習模式.Name = "label_練習模式";
            this.label_練習模式.Size = new System.Drawing.Size(560, 167);
            this.label_練習模式.TabIndex = 0;
            this.label_練習模式.Text = "目前為練習模式!!\r\n\r\n練習模式僅供熟悉操作, 所輸入的資料不得作為投標使用,\r\n練習模式因資料不齊全，不提供電子檔匯出作業!!";
            this.label_練習模式.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_確定
            // 
            this.button_確定.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_確定.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button_確定.Location = new System.Drawing.Point(0, 167);
            this.button_確定.Name = "button_確定";
            this.button_確定.Size = new System.Drawing.Size(560, 33);
            this.button_確定.TabIndex = 1;
            this.button_確定.Text = "確定";
            this.button_確定.UseVisualStyleBackColor = true;
            // 
            // Form_TestModeDoc
            // 
            this.AcceptButton = this.button_確定;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.label_練習模式);
            this.Controls.Add(this.button_確定);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_TestModeDoc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "練習模式";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_練習模式;
        private System.Windows.Forms.Button button_確定;
    }
}
