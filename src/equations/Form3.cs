/*
 * Shows a fixed, read-only help text: the steps for setting up and running a calculation, and the
 * line layout of a task file for File - Open. The constructor only builds the text box, which
 * fills the whole window and scrolls vertically.
 */
using System;

namespace equations
{
    //окно помощи по работе с программой
    public class Form3 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox TB_help;

        //конструктор формы
        public Form3()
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
            this.TB_help = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TB_help
            // 
            this.TB_help.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_help.Multiline = true;
            this.TB_help.Name = "TB_help";
            this.TB_help.ReadOnly = true;
            this.TB_help.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_help.TabIndex = 0;
            this.TB_help.Text = "1. Задайте число уравнений системы.\r\n" +
                "2. Выберите метод: Ньютона или Бройдена.\r\n" +
                "3. Задайте точность (например 0,001) и предельное число итераций.\r\n" +
                "4. В таблицу \"Система уравнений\" введите левые части уравнений f(x) = 0 от переменных x1, x2, ...: операции + - * / ^, скобки, функции sin, cos, exp, log, sqrt и другие; дробная часть числа отделяется точкой.\r\n" +
                "5. В таблицу \"Начальная точка\" введите начальное приближение.\r\n" +
                "6. Нажмите \"Расчет\": решение и число итераций появятся в группе \"Результат\", все итерации записываются в файл rezult.txt.\r\n" +
                "7. Кнопка \"Результат\" показывает файл rezult.txt.\r\n" +
                "\r\n" +
                "Файл - Открыть загружает задачу из текстового файла:\r\n" +
                "строка заголовка\r\n" +
                "N - число уравнений\r\n" +
                "строка заголовка\r\n" +
                "x1 = значение (по строке на каждую переменную)\r\n" +
                "строка заголовка\r\n" +
                "уравнения, по одному в строке";
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 360);
            this.Controls.Add(this.TB_help);
            this.Name = "Form3";
            this.Text = "Помощь";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
