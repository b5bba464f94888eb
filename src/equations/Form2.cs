using System;

namespace equations
{
    //окно просмотра файла результатов
    public class Form2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// No word wrap keeps each tab-separated matrix row of rezult.txt on one line.
        /// </summary>
        private System.Windows.Forms.TextBox TB_rezult;

        //конструктор формы
        public Form2()
        {
            // rezult.txt is relative to the current directory, where the calculation writes it. It
            // is read once here and the box stays empty if no calculation has run.
            InitializeComponent();

            //загрузка результатов последнего расчета
            if (System.IO.File.Exists("rezult.txt"))
                TB_rezult.Text = System.IO.File.ReadAllText("rezult.txt");
        }

        #region "ПОСТРОЕНИЕ КОМПОНЕНТОВ"
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TB_rezult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TB_rezult
            // 
            this.TB_rezult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_rezult.Multiline = true;
            this.TB_rezult.Name = "TB_rezult";
            this.TB_rezult.ReadOnly = true;
            this.TB_rezult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TB_rezult.TabIndex = 0;
            this.TB_rezult.WordWrap = false;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 500);
            this.Controls.Add(this.TB_rezult);
            this.Name = "Form2";
            this.Text = "Результат";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
