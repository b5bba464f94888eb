/*
 * Solves a system of nonlinear equations f_i(x1..xn) = 0 entered in a Windows Forms window, by
 * Newton's or Broyden's method, and logs every iteration to rezult.txt. The equation strings and
 * the starting point are held in two arrays that back virtual-mode grids through CellValueNeeded
 * and CellValuePushed. Init_equations and Init_bazis resize these arrays, keeping existing
 * entries, whenever the equation count changes. B_calculate_Click reads the arrays plus the
 * tolerance and iteration limit, and iterates with Matrix operations until the residual norm falls
 * below the tolerance or the limit is reached. It then shows the final point and the iteration
 * count, and the Open menu item can fill count, start values and equations from a text file.
 */
using System;
using ILCalc;

namespace equations
{
    /// <summary>
    /// Main window; its controls, grid events and menu handlers are all wired in
    /// InitializeComponent, and the result button and help menu open further forms modally.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Equation text for each grid row, index i for row i+1; after Init_equations its length
        /// equals NUD_count.Value, and rows the user has not filled hold an empty string.
        /// </summary>
        private string[] equations;
        /// <summary>
        /// Starting value of x(i+1) for row i; kept the same length as equations, and new rows
        /// start at 0.
        /// </summary>
        private double[] init_bazis;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RB_broiden;
        private System.Windows.Forms.RadioButton RB_newton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown NUD_count;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_eps;
        private System.Windows.Forms.DataGridView DGV_equations;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button B_calculate;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView DGV_first_bazis;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView DGV_rezults;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TB_iterations;
        private System.Windows.Forms.TextBox TB_maxiterations;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MenuStrip MS_main_menu;
        private System.Windows.Forms.ToolStripMenuItem файлToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem открытьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem расчетToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem помощьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem файлToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem открытьToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem расчетToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem справкаToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem помощьToolStripMenuItem1;
        private System.Windows.Forms.Button B_rezult;
        private System.Windows.Forms.ToolStripMenuItem оМетодахToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem оПрограммеToolStripMenuItem;

        //конструктор формы
        public Form1()
        {
            // Only builds controls and hooks handlers; the grids get their rows later, in
            // Form1_Load.
            InitializeComponent();
        }

        //построение компонентов при загрузке формы
        void Form1_Load(object sender, EventArgs e)
        {
            // Both arrays are still null on the first call, so these create them at the initial
            // count of one row.
            Init_equations();
            Init_bazis();
        }

        //изменение числа уравнений пользователем
        void NUD_count_ValueChanged(object sender, EventArgs e)
        {
            // Both must run so the two grids and their arrays keep the same length, since
            // B_calculate_Click indexes both with the same count.
            Init_equations();
            Init_bazis();
        } 

        //инициализация системы уравнений
        private void Init_equations()
        {
            string[] new_equations;   //новый массив уравнений
            int i;                    //счетчик циклов

            //число уравнений в системе
            int count = (int) NUD_count.Value;
            // The new array is filled and only swapped in at the end, so the old contents remain
            // available for the copy below.
            new_equations = new string[count];

            //заполнение таблицы уравнений
            DGV_equations.ColumnCount = 2;
            DGV_equations.RowCount = count;
            //заполнение заголовоков для уравнений
            DGV_equations.Columns[0].HeaderCell.Value = "f(x)";
            DGV_equations.Columns[1].HeaderCell.Value = "= 0";
            DGV_equations.Columns[0].Width = 240;
            DGV_equations.Columns[1].Width = 45;

            //заполнение заголовоков для уравнений
            for (i = 0; i < count; i++)
            {
                DGV_equations.Rows[i].HeaderCell.Value = (i+1).ToString();
                // Every slot starts empty so rows beyond the old length show blank text rather
                // than null.
                new_equations[i] = "";
            }

            //перенос значения уравнений в новый массив
            if (this.equations != null)
            {
                // Copies only the overlapping prefix: going from 3 equations to 2 keeps the first
                // two and drops the third; going from 2 to 3 keeps both and leaves the third as
                // "".
                for (i = 0; i < minimum(new_equations.Length, this.equations.Length); i++)
                    new_equations[i] = this.equations[i];
            }
            this.equations = new_equations;
        }

        //функция поиска минимальногно значения
        private int minimum(int arg1, int arg2)
        {
            // Same result as Math.Min; bounds the copy loops by the shorter of the two arrays.
            if (arg1 < arg2)
                return arg1;
            return arg2;
        }

        //ввод значения в систему уравнений
        void DGV_equations_CellValueNeeded(object sender, System.Windows.Forms.DataGridViewCellValueEventArgs e)
        {
            //значение неизменяемого столбца
            if (e.ColumnIndex == 1)
                e.Value = "= 0";
            else
                e.Value = this.equations[e.RowIndex];
        }

        //ввод пользователем системы уравнений
        void DGV_equations_CellValuePushed(object sender, System.Windows.Forms.DataGridViewCellValueEventArgs e)
        {
            // Virtual mode hands the edited cell value here; the cast expects a string, which a
            // text box cell supplies.
            this.equations[e.RowIndex] = (string)e.Value;
        }

        //инициализация начальных значений
        private void Init_bazis()
        {
            double[] new_bazis;       //новый массив значений
            int i;                    //счетчик циклов

            //число уравнений в системе
            int count = (int)NUD_count.Value;
            // Mirrors Init_equations so that row i of both grids refers to the same unknown
            // x(i+1).
            new_bazis = new double[count];

            //заполнение таблицы начальных значений
            DGV_first_bazis.ColumnCount = 1;
            DGV_first_bazis.RowCount = count;
            //заполнение заголовоков для значений
            DGV_first_bazis.Columns[0].HeaderCell.Value = "Значение";
            DGV_first_bazis.Columns[0].Width = 80;

            //заполнение заголовоков для значений
            for (i = 0; i < count; i++)
            {
                DGV_first_bazis.Rows[i].HeaderCell.Value = "X" + (i+1).ToString();
                // New rows default to a starting value of 0.
                new_bazis[i] = 0;
            }

            //перенос значений в новый массив
            if (this.init_bazis != null)
            {
                // Keeps the overlapping prefix of start values, exactly as Init_equations does for
                // the equation text.
                for (i = 0; i < minimum(new_bazis.Length, this.init_bazis.Length); i++)
                    new_bazis[i] = this.init_bazis[i];
            }

            this.init_bazis = new_bazis;
        }

        //заполнение таблицы значениями
        void DGV_first_bazis_CellValueNeeded(object sender, System.Windows.Forms.DataGridViewCellValueEventArgs e)
        {
            // Virtual-mode read of the stored start value for the requested row.
            e.Value = this.init_bazis[e.RowIndex];
        }

        //заполнение новых значений
        void DGV_first_bazis_CellValuePushed(object sender, System.Windows.Forms.DataGridViewCellValueEventArgs e)
        {
            // Edited text is parsed with the current culture; a non-numeric entry throws here and
            // the array is left unchanged.
            this.init_bazis[e.RowIndex] = Convert.ToDouble(e.Value);
        }

        //расчет системы уравнений
        void B_calculate_Click(object sender, EventArgs e)
        {
            //число уравнений
            int count = (int)NUD_count.Value;

            // Names x1..xn, matched by position to init_bazis, so the value in row i binds to
            // x(i+1) when the equations are evaluated.
            string[] variables = new string[count];    //переменные системы

            //заполнение переменных
            for (int i = 0; i < count; i++)
                variables[i] = "x" + (i+1).ToString();
            var context = new CalcContext<double>(variables);
            context.Functions.ImportBuiltIn();

            // Column vectors are count×1 and the Jacobian matrices are count×count.
            Matrix x0 = new Matrix (count, 1);            //начальная точка
            Matrix x1 = new Matrix (count, 1);            //считаемая точка
            Matrix method = new Matrix (count, 1);        //значение метода
            Matrix jacobi = new Matrix (count, count);    //якобиан
            Matrix jacobi1 = new Matrix (count, count);   //аппроксимация якобиана
            Matrix direct = new Matrix (count, 1);        //направление движения
            string[] f = new string[count];               //система функций
            // Starts at 1 and is the value finally shown as the number of iterations.
            int k = 1;                                    //счетчик итераций

            //создание системы вычисления
            for (int i = 0; i < count; i++)
            {
                f[i] = equations[i];
                x0[i, 0] = init_bazis[i];        //начальная точка
            }

            // x1 is the point being refined; both method loops start from the starting point.
            x1 = x0;
            // Parsed with the current culture, so the default "0,001" depends on a comma decimal
            // separator.
            double eps = Convert.ToDouble(TB_eps.Text);
            int max_iterations = Convert.ToInt32(TB_maxiterations.Text);

            //создание txt-файла с результатами
            using System.IO.StreamWriter sw = new System.IO.StreamWriter("rezult.txt", false);

            //печать основных данных
            sw.WriteLine("Количество уравнений: {0}", Convert.ToString(count));
            sw.WriteLine("Точность: {0}", Convert.ToString(eps));
            sw.WriteLine("Предельное число итераций: {0}", Convert.ToString(max_iterations));
            sw.WriteLine("");

            //печать системы уравнений
            sw.WriteLine("Система уравнений:");
            // Echoes each equation exactly as entered, followed by "= 0".
            for (int i = 0; i < count; i++)
                sw.WriteLine("{0} = 0", f[i]);
            sw.WriteLine("");

            //печать начальной точки
            sw.WriteLine("Начальное приближение:");
            for (int i = 0; i < count; i++)
                sw.WriteLine("{0}[0] = {1}", variables[i], Convert.ToString(x0[i, 0]));
            sw.WriteLine("");
            sw.WriteLine("");

            //решение методом Ньютона
            if (RB_newton.Checked == true) 
            {
                sw.WriteLine("Решение системы уравнений методом Ньютона");
                sw.WriteLine("");
                // Each pass evaluates F at x1, stops if its norm is below eps or k has reached the
                // limit, and otherwise sets x1 to x1 − J(x1)^-1·F(x1) and increments k.
                for (;;)
                {
                    sw.WriteLine("Итерация: {0}", Convert.ToString(k));
                    sw.WriteLine("");

                    //расчет метода
                    method = x1.vector_parse(f, variables);

                    //печать метода
                    sw.WriteLine("F(X{0}):", Convert.ToString(k));
                    for(int i = 0; i < count; i++)
                        sw.WriteLine("f{0}[{1}] = {2}", Convert.ToString(i), Convert.ToString(k), Convert.ToString(Math.Round(method[i,0], 9)));
                    sw.WriteLine("");

                    double norma = method.norma();

                    //выполнение условия метода
                    if (method.norma() < eps)
                    {
                        sw.WriteLine("Норма: {0} < {1}", Convert.ToString(Math.Round(norma, 9)), Convert.ToString(eps));
                        break;
                    }

                    sw.WriteLine("Норма: {0} > {1}", Convert.ToString(Math.Round(norma, 9)), Convert.ToString(eps));
                    sw.WriteLine("");

                    //проверка предельного количества итераций
                    if (k >= max_iterations)
                        break;

                    //расчет якобиана
                    jacobi = x1.Jacobi(f, variables);

                    //печать якобиана
                    sw.WriteLine("Якобиан J(X{0}):", Convert.ToString(k));
                    jacobi.print("rezult.txt", sw);
                    sw.WriteLine("");

                    //расчет обратной матрицы
                    jacobi = jacobi.invert();

                    //печать расчета обратной матрицы
                    sw.WriteLine("Обратный якобиан J-1(X{0}):", Convert.ToString(k));
                    jacobi.print("rezult.txt", sw);
                    sw.WriteLine("");

                    //расчет направления движения
                    direct = jacobi * method;

                    //печать направления движения
                    sw.WriteLine("Направление S({0}):", Convert.ToString(k));
                    direct.print("rezult.txt", sw);
                    sw.WriteLine("");

                    //расчет точки
                    x1 -= direct;

                    //печать точки
                    sw.WriteLine("Новое приближение X({0}):", Convert.ToString(k));
                    for (int i = 0; i < count; i++)
                        sw.WriteLine("{0}[{1}] = {2}", variables[i] ,Convert.ToString(k), Convert.ToString(Math.Round(x1[i, 0], 9)));
                    // Incremented only after a full step, so k is the index of the next point to
                    // be evaluated.
                    k++;
                    sw.WriteLine("");
                }
            }

            //решение методом броиден
            if (RB_broiden.Checked == true)
            {
                sw.WriteLine("Решение системы уравнений методом Бройдена");
                sw.WriteLine("");

                // tz is the trial point, x_a the change in residuals, a the inverse of the current
                // approximation, a_1 the updated approximation carried into the next pass, and p
                // the 1×1 product s^T·s.
                Matrix tz = new Matrix (count, 1);
                Matrix x_a = new Matrix (count, 1);
                Matrix a = new Matrix (count, count);
                Matrix a_1 = new Matrix (count, count);
                Matrix p = new Matrix (1,1);

                for (;;)
                {
                    sw.WriteLine("Итерация: {0}", Convert.ToString(k));
                    sw.WriteLine("");

                    //расчет метода
                    method = x1.vector_parse(f, variables);

                    //печать метода
                    sw.WriteLine("F(X{0}):", Convert.ToString(k));
                    for (int i = 0; i < count; i++)
                        sw.WriteLine("f{0}[{1}] = {2}", Convert.ToString(i), Convert.ToString(k), Convert.ToString(Math.Round(method[i, 0], 9)));
                    sw.WriteLine("");

                    double norma = method.norma();

                    //выполнение условия метода
                    if (method.norma() < eps)
                    {
                        sw.WriteLine("Норма: {0} < {1}", Convert.ToString(Math.Round(norma, 9)), Convert.ToString(eps));
                        break;
                    }

                    sw.WriteLine("Норма: {0} > {1}", Convert.ToString(Math.Round(norma, 9)), Convert.ToString(eps));
                    sw.WriteLine("");

                    //проверка предельного количества итераций
                    if (k >= max_iterations)
                        break;

                    //расчет Якобиана для нулевой итерации
                    if (k == 1)
                        jacobi1 = x1.Jacobi(f, variables);
                    else
                        jacobi1 = a_1;

                    //печать Якобиана
                    sw.WriteLine("Аппроксимация Якобиана A(X{0}):", Convert.ToString(k));
                    jacobi1.print("rezult.txt", sw);
                    sw.WriteLine("");

                    //расчет обратной матицы
                    a = jacobi1.invert();

                    //печать обратной матицы
                    sw.WriteLine("Обратный якобиан A-1(X{0}):", Convert.ToString(k));
                    a.print("rezult.txt", sw);
                    sw.WriteLine("");

                    //расчет направления движения
                    direct = -1 * a * method;

                    //печать направления движения
                    sw.WriteLine("Направление S({0}):", Convert.ToString(k));
                    direct.print("rezult.txt", sw);
                    sw.WriteLine("");

                    //расчет точки
                    tz = x1 + direct;
                    // y = F(x1 + S) − F(x1); method still holds F(x1), computed at the top of this
                    // pass.
                    x_a = tz.vector_parse(f, variables) - method;
                    // s^T·s as a 1×1 matrix; its single entry scales the rank-one correction
                    // below.
                    p = direct.transp() * direct;
                    // Broyden's update A + (y − A·s)·s^T / (s^T·s), which makes the new matrix map
                    // S exactly onto y; with one equation, A=2, s=0.5 and y=1.5 give 2 + (1.5 −
                    // 1)·0.5/0.25 = 3, and 3·0.5 = 1.5.
                    a_1 = jacobi1 + (1 / p[0,0]) * ((x_a - jacobi1 * direct) * direct.transp());

                    // The full step is accepted; F at the new point is recomputed at the top of
                    // the next pass.
                    x1 = tz;

                    //печать точки
                    sw.WriteLine("Новое приближение X({0}):", Convert.ToString(k));
                    for (int i = 0; i < count; i++)
                        sw.WriteLine("{0}[{1}] = {2}", variables[i], Convert.ToString(k), Convert.ToString(Math.Round(x1[i, 0], 9)));
                    k++;
                    sw.WriteLine("");
                }
            }

            //заполнение таблицы результатов
            DGV_rezults.RowCount = count;
            DGV_rezults.ColumnCount = 1;
            DGV_rezults.Columns[0].HeaderCell.Value = "Значение";
            for (int i = 0; i < count; i++)
            {
                DGV_rezults.Rows[i].HeaderCell.Value = " X" + (i+1).ToString();
                DGV_rezults[0, i].Value = Math.Round(x1[i, 0], 9);
            }

            // After either loop, k equals the number of F evaluations in this run.
            TB_iterations.Text = k.ToString();

            sw.WriteLine("");
            sw.WriteLine("");
            // Adds a note to the log when the loop stopped on the iteration counter.
            if (k >= max_iterations)
            {
                sw.WriteLine("Выполнено предельное количество итераций");
                sw.WriteLine("");
            }
            sw.WriteLine("Решение:");

            for (int i = 0; i < count; i++)
                sw.WriteLine("{0} = {1}", variables[i], Convert.ToString(x1[i, 0]));
            sw.Close();
        }

        //загрузка задачи из файла
        void открытьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stays empty when the dialog is cancelled, which the check below uses to return
            // early.
            string file = "";
            //окно открытия файла
            System.Windows.Forms.OpenFileDialog open = new System.Windows.Forms.OpenFileDialog();

            open.Title = "Открыть";

            //выбор имени файла
            if(open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                file = open.FileName;
            }

            //проверка - выбран ли файл
            if (file == "")
            {
                // Returns focus to the main window before leaving without changes.
                this.Activate();
                return;
            }

            System.IO.FileStream stream = System.IO.File.OpenRead(file);
            System.IO.StreamReader reader = new System.IO.StreamReader(stream);
            int count;
            string str;     //строка для считывания
            string[] cstr;  //строка для разбиння

            // Layout as read: a skipped line, a line whose first space-separated token is the
            // count, a skipped line, count lines whose third token is a start value, a skipped
            // line, then count lines that each hold one equation.
            str = reader.ReadLine();  //эквивалентность
            
            //количество уравнений
            str = reader.ReadLine();
            count = Convert.ToInt32(str.Split(' ')[0]);
            // Setting the count first raises ValueChanged when it differs, resizing both arrays
            // before the cell writes below; a count outside the control's range throws here.
            NUD_count.Value = count;

            str = reader.ReadLine();  //общие значения

            //заполнение таблицы начальных значений
            for (int i = 0; i < count; i++)
            {
                str = reader.ReadLine();
                cstr = str.Split(' ');
                // In virtual mode this assignment goes through DGV_first_bazis_CellValuePushed,
                // which parses the token into init_bazis.
                this.DGV_first_bazis[0, i].Value = cstr[2];   
            }

            str = reader.ReadLine();  //строка с системой уравнений

            //заполнене таблицы уравнений
            for (int i = 0; i < count; i++)
            {
                str = reader.ReadLine();
                // The same path through DGV_equations_CellValuePushed stores each line in the
                // equations array.
                this.DGV_equations[0, i].Value = str;
            }
            // Closing the reader also closes the file stream it wraps.
            reader.Close();
        }

        //выход из программы
        void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the main form ends the application's message loop.
            this.Close();
        }

        void справкаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        void B_rezult_Click(object sender, EventArgs e)
        {
            // Each help or result form is opened modally and blocks this window until it is
            // closed.
            Form2 new_form = new Form2();
            new_form.ShowDialog();
        }

        void оПрограммеToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Численное решение систем уравнений");
        }

        void помощьToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Form3 new_form = new Form3();
            new_form.ShowDialog();
        }

        void оМетодахToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form4 new_form = new Form4();
            new_form.ShowDialog();
        }

        void оПрограммеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form5 new_form = new Form5();
            new_form.ShowDialog();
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
            // disposing is false when called from a finalizer; components is never assigned in
            // InitializeComponent, so only the base call below disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the child controls added to this form.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TB_maxiterations = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_eps = new System.Windows.Forms.TextBox();
            this.RB_broiden = new System.Windows.Forms.RadioButton();
            this.RB_newton = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_count = new System.Windows.Forms.NumericUpDown();
            this.DGV_equations = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.B_calculate = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.DGV_first_bazis = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TB_iterations = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DGV_rezults = new System.Windows.Forms.DataGridView();
            this.MS_main_menu = new System.Windows.Forms.MenuStrip();
            this.файлToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.открытьToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.расчетToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.выходToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.справкаToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.помощьToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.файлToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.открытьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.расчетToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.выходToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.помощьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.B_rezult = new System.Windows.Forms.Button();
            this.оМетодахToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.оПрограммеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_equations)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_first_bazis)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_rezults)).BeginInit();
            this.MS_main_menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TB_maxiterations);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.TB_eps);
            this.groupBox1.Controls.Add(this.RB_broiden);
            this.groupBox1.Controls.Add(this.RB_newton);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.NUD_count);
            this.groupBox1.Location = new System.Drawing.Point(12, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(214, 235);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Параметры";
            // 
            // TB_maxiterations
            // 
            this.TB_maxiterations.Location = new System.Drawing.Point(100, 204);
            this.TB_maxiterations.Name = "TB_maxiterations";
            this.TB_maxiterations.Size = new System.Drawing.Size(91, 20);
            this.TB_maxiterations.TabIndex = 3;
            this.TB_maxiterations.Text = "1000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 183);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(151, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Предельное число итераций";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Точность";
            // 
            // TB_eps
            // 
            this.TB_eps.Location = new System.Drawing.Point(100, 146);
            this.TB_eps.Name = "TB_eps";
            this.TB_eps.Size = new System.Drawing.Size(91, 20);
            this.TB_eps.TabIndex = 1;
            this.TB_eps.Text = "0,001";
            // 
            // RB_broiden
            // 
            this.RB_broiden.AutoSize = true;
            this.RB_broiden.Location = new System.Drawing.Point(25, 105);
            this.RB_broiden.Name = "RB_broiden";
            this.RB_broiden.Size = new System.Drawing.Size(109, 17);
            this.RB_broiden.TabIndex = 1;
            this.RB_broiden.TabStop = true;
            this.RB_broiden.Text = "Метод Бройдена";
            this.RB_broiden.UseVisualStyleBackColor = true;
            // 
            // RB_newton
            // 
            this.RB_newton.AutoSize = true;
            this.RB_newton.Checked = true;
            this.RB_newton.Location = new System.Drawing.Point(25, 71);
            this.RB_newton.Name = "RB_newton";
            this.RB_newton.Size = new System.Drawing.Size(105, 17);
            this.RB_newton.TabIndex = 1;
            this.RB_newton.TabStop = true;
            this.RB_newton.Text = "Метод Ньютона";
            this.RB_newton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Число уравнений";
            // 
            // NUD_count
            // 
            this.NUD_count.Location = new System.Drawing.Point(145, 29);
            this.NUD_count.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_count.Name = "NUD_count";
            this.NUD_count.Size = new System.Drawing.Size(46, 20);
            this.NUD_count.TabIndex = 1;
            this.NUD_count.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_count.ValueChanged += new System.EventHandler(this.NUD_count_ValueChanged);
            // 
            // DGV_equations
            // 
            this.DGV_equations.AllowUserToAddRows = false;
            this.DGV_equations.AllowUserToDeleteRows = false;
            this.DGV_equations.Location = new System.Drawing.Point(6, 19);
            this.DGV_equations.Name = "DGV_equations";
            this.DGV_equations.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.DGV_equations.Size = new System.Drawing.Size(384, 210);
            this.DGV_equations.TabIndex = 1;
            this.DGV_equations.VirtualMode = true;
            this.DGV_equations.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.DGV_equations_CellValueNeeded);
            this.DGV_equations.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.DGV_equations_CellValuePushed);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DGV_equations);
            this.groupBox2.Location = new System.Drawing.Point(232, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(396, 235);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Система уравнений";
            // 
            // B_calculate
            // 
            this.B_calculate.Location = new System.Drawing.Point(59, 331);
            this.B_calculate.Name = "B_calculate";
            this.B_calculate.Size = new System.Drawing.Size(96, 46);
            this.B_calculate.TabIndex = 4;
            this.B_calculate.Text = "Расчет";
            this.B_calculate.UseVisualStyleBackColor = true;
            this.B_calculate.Click += new System.EventHandler(this.B_calculate_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.DGV_first_bazis);
            this.groupBox3.Location = new System.Drawing.Point(232, 268);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(198, 235);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Начальная точка";
            // 
            // DGV_first_bazis
            // 
            this.DGV_first_bazis.AllowUserToAddRows = false;
            this.DGV_first_bazis.AllowUserToDeleteRows = false;
            this.DGV_first_bazis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_first_bazis.Location = new System.Drawing.Point(6, 16);
            this.DGV_first_bazis.Name = "DGV_first_bazis";
            this.DGV_first_bazis.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.DGV_first_bazis.Size = new System.Drawing.Size(186, 213);
            this.DGV_first_bazis.TabIndex = 6;
            this.DGV_first_bazis.VirtualMode = true;
            this.DGV_first_bazis.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.DGV_first_bazis_CellValueNeeded);
            this.DGV_first_bazis.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.DGV_first_bazis_CellValuePushed);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TB_iterations);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.DGV_rezults);
            this.groupBox4.Location = new System.Drawing.Point(436, 270);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(192, 233);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Результат";
            // 
            // TB_iterations
            // 
            this.TB_iterations.Location = new System.Drawing.Point(127, 199);
            this.TB_iterations.Name = "TB_iterations";
            this.TB_iterations.ReadOnly = true;
            this.TB_iterations.Size = new System.Drawing.Size(59, 20);
            this.TB_iterations.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 202);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Проведено итераций";
            // 
            // DGV_rezults
            // 
            this.DGV_rezults.AllowUserToAddRows = false;
            this.DGV_rezults.AllowUserToDeleteRows = false;
            this.DGV_rezults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_rezults.Location = new System.Drawing.Point(6, 17);
            this.DGV_rezults.Name = "DGV_rezults";
            this.DGV_rezults.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.DGV_rezults.Size = new System.Drawing.Size(180, 162);
            this.DGV_rezults.TabIndex = 7;
            // 
            // MS_main_menu
            // 
            this.MS_main_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.файлToolStripMenuItem1,
            this.справкаToolStripMenuItem1});
            this.MS_main_menu.Location = new System.Drawing.Point(0, 0);
            this.MS_main_menu.Name = "MS_main_menu";
            this.MS_main_menu.Size = new System.Drawing.Size(642, 24);
            this.MS_main_menu.TabIndex = 7;
            this.MS_main_menu.Text = "menuStrip1";
            // 
            // файлToolStripMenuItem1
            // 
            this.файлToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.открытьToolStripMenuItem1,
            this.расчетToolStripMenuItem1,
            this.выходToolStripMenuItem1});
            this.файлToolStripMenuItem1.Name = "файлToolStripMenuItem1";
            this.файлToolStripMenuItem1.Size = new System.Drawing.Size(45, 20);
            this.файлToolStripMenuItem1.Text = "&Файл";
            // 
            // открытьToolStripMenuItem1
            // 
            this.открытьToolStripMenuItem1.Image = global::equations.Properties.Resources.open_Image;
            this.открытьToolStripMenuItem1.Name = "открытьToolStripMenuItem1";
            this.открытьToolStripMenuItem1.Size = new System.Drawing.Size(131, 22);
            this.открытьToolStripMenuItem1.Text = "&Открыть";
            this.открытьToolStripMenuItem1.Click += new System.EventHandler(this.открытьToolStripMenuItem_Click);
            // 
            // расчетToolStripMenuItem1
            // 
            this.расчетToolStripMenuItem1.Image = global::equations.Properties.Resources.Calculator;
            this.расчетToolStripMenuItem1.Name = "расчетToolStripMenuItem1";
            this.расчетToolStripMenuItem1.Size = new System.Drawing.Size(131, 22);
            this.расчетToolStripMenuItem1.Text = "&Расчет";
            this.расчетToolStripMenuItem1.Click += new System.EventHandler(this.B_calculate_Click);
            // 
            // выходToolStripMenuItem1
            // 
            this.выходToolStripMenuItem1.Image = global::equations.Properties.Resources.Shutdown;
            this.выходToolStripMenuItem1.Name = "выходToolStripMenuItem1";
            this.выходToolStripMenuItem1.Size = new System.Drawing.Size(131, 22);
            this.выходToolStripMenuItem1.Text = "&Выход";
            this.выходToolStripMenuItem1.Click += new System.EventHandler(this.выходToolStripMenuItem_Click);
            // 
            // справкаToolStripMenuItem1
            // 
            this.справкаToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.помощьToolStripMenuItem1,
            this.оМетодахToolStripMenuItem,
            this.оПрограммеToolStripMenuItem});
            this.справкаToolStripMenuItem1.Name = "справкаToolStripMenuItem1";
            this.справкаToolStripMenuItem1.Size = new System.Drawing.Size(62, 20);
            this.справкаToolStripMenuItem1.Text = "&Справка";
            // 
            // помощьToolStripMenuItem1
            // 
            this.помощьToolStripMenuItem1.Image = global::equations.Properties.Resources.help;
            this.помощьToolStripMenuItem1.Name = "помощьToolStripMenuItem1";
            this.помощьToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.помощьToolStripMenuItem1.Text = "&Помощь";
            this.помощьToolStripMenuItem1.Click += new System.EventHandler(this.помощьToolStripMenuItem1_Click);
            // 
            // файлToolStripMenuItem
            // 
            this.файлToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.открытьToolStripMenuItem,
            this.расчетToolStripMenuItem,
            this.выходToolStripMenuItem});
            this.файлToolStripMenuItem.Name = "файлToolStripMenuItem";
            this.файлToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.файлToolStripMenuItem.Text = "&Файл";
            // 
            // открытьToolStripMenuItem
            // 
            this.открытьToolStripMenuItem.Image = global::equations.Properties.Resources.open_Image;
            this.открытьToolStripMenuItem.Name = "открытьToolStripMenuItem";
            this.открытьToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.открытьToolStripMenuItem.Text = "&Открыть";
            this.открытьToolStripMenuItem.Click += new System.EventHandler(this.открытьToolStripMenuItem_Click);
            // 
            // расчетToolStripMenuItem
            // 
            this.расчетToolStripMenuItem.Image = global::equations.Properties.Resources.Calculator;
            this.расчетToolStripMenuItem.Name = "расчетToolStripMenuItem";
            this.расчетToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.расчетToolStripMenuItem.Text = "Расчет";
            this.расчетToolStripMenuItem.Click += new System.EventHandler(this.B_calculate_Click);
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Image = global::equations.Properties.Resources.Shutdown;
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new System.EventHandler(this.выходToolStripMenuItem_Click);
            // 
            // помощьToolStripMenuItem
            // 
            this.помощьToolStripMenuItem.Name = "помощьToolStripMenuItem";
            this.помощьToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.помощьToolStripMenuItem.Text = "Помощь";
            // 
            // B_rezult
            // 
            this.B_rezult.Location = new System.Drawing.Point(59, 403);
            this.B_rezult.Name = "B_rezult";
            this.B_rezult.Size = new System.Drawing.Size(96, 46);
            this.B_rezult.TabIndex = 8;
            this.B_rezult.Text = "Результат";
            this.B_rezult.UseVisualStyleBackColor = true;
            this.B_rezult.Click += new System.EventHandler(this.B_rezult_Click);
            // 
            // оМетодахToolStripMenuItem
            // 
            this.оМетодахToolStripMenuItem.Image = global::equations.Properties.Resources.help;
            this.оМетодахToolStripMenuItem.Name = "оМетодахToolStripMenuItem";
            this.оМетодахToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.оМетодахToolStripMenuItem.Text = "&О методах";
            this.оМетодахToolStripMenuItem.Click += new System.EventHandler(this.оМетодахToolStripMenuItem_Click);
            // 
            // оПрограммеToolStripMenuItem
            // 
            this.оПрограммеToolStripMenuItem.Image = global::equations.Properties.Resources.information;
            this.оПрограммеToolStripMenuItem.Name = "оПрограммеToolStripMenuItem";
            this.оПрограммеToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.оПрограммеToolStripMenuItem.Text = "&О программе";
            this.оПрограммеToolStripMenuItem.Click += new System.EventHandler(this.оПрограммеToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 514);
            this.Controls.Add(this.B_rezult);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.B_calculate);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MS_main_menu);
            this.MainMenuStrip = this.MS_main_menu;
            this.Name = "Form1";
            this.Text = "Численное решение систем уравнений";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_equations)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_first_bazis)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_rezults)).EndInit();
            this.MS_main_menu.ResumeLayout(false);
            this.MS_main_menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
