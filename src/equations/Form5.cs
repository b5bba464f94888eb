/*
 * Shows a fixed, read-only text about the program: it solves f(x) = 0 by Newton's or Broyden's
 * method, logs every iteration to rezult.txt and shows the solution. The constructor only builds
 * the text box, which fills the window.
 */
using System;

namespace equations
{
    //окно о программе
    public class Form5 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox TB_about;

        //конструктор формы
        public Form5()
        {
            InitializeComponent();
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
            this.TB_about = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TB_about
            // 
            this.TB_about.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_about.Multiline = true;
            this.TB_about.Name = "TB_about";
            this.TB_about.ReadOnly = true;
            this.TB_about.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_about.TabIndex = 0;
            this.TB_about.Text = "Численное решение систем уравнений\r\n" +
                "\r\n" +
                "Программа решает систему нелинейных уравнений f(x) = 0 методом Ньютона или методом Бройдена, записывает каждую итерацию в файл rezult.txt и показывает решение.";
            // 
            // Form5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Controls.Add(this.TB_about);
            this.Name = "Form5";
            this.Text = "О программе";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
