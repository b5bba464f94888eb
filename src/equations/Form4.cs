/*
 * Shows a fixed, read-only description of both methods: Newton's step with a Jacobian from central
 * differences, Broyden's rank-one update of the approximation A, and the stop on a small norm of
 * F(X) or on the iteration limit. Nothing is computed here.
 */
using System;

namespace equations
{
    //окно с описанием методов
    public class Form4 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox TB_methods;

        //конструктор формы
        public Form4()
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
            this.TB_methods = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TB_methods
            // 
            this.TB_methods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_methods.Multiline = true;
            this.TB_methods.Name = "TB_methods";
            this.TB_methods.ReadOnly = true;
            this.TB_methods.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_methods.TabIndex = 0;
            this.TB_methods.Text = "Метод Ньютона\r\n" +
                "На каждой итерации вычисляются F(X) и якобиан J(X) (центральными разностями), новое приближение X = X - J^-1(X) * F(X).\r\n" +
                "\r\n" +
                "Метод Бройдена\r\n" +
                "Якобиан вычисляется только на первой итерации, далее его заменяет аппроксимация A: S = -A^-1 * F(X), X = X + S, y = F(X + S) - F(X), A = A + (y - A * S) * S^T / (S^T * S).\r\n" +
                "\r\n" +
                "Расчет прекращается, когда норма F(X) меньше заданной точности или выполнено предельное число итераций.";
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 260);
            this.Controls.Add(this.TB_methods);
            this.Name = "Form4";
            this.Text = "О методах";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
