/*
 * Integration tests that fill the main window's grids through its private fields, press Calculate
 * and check the result grid, the iteration box and rezult.txt. Direct checks of Matrix.invert and
 * Matrix.Jacobi against hand-worked values are also included. Task is shared with the dialog
 * tests. Each test that uses it solves x1^2 + x2^2 = 4 with x1 = x2 from (1; 1), whose root is x1
 * = x2 = √2 ≈ 1.4142.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace equations.Tests
{
    public class CalculateTests
    {
        //окно с системой x1^2 + x2^2 = 4, x1 = x2 и точкой (1; 1), введенными в таблицы
        internal static Form1 Task(bool broyden, string max_iterations)
        {
            var form = new Form1();
            form.Show();
            // Setting the count to 2 first gives both grids two rows, which the cell writes below
            // need.
            Form1Tests.Get<NumericUpDown>(form, "NUD_count").Value = 2;
            var equations = Form1Tests.Get<DataGridView>(form, "DGV_equations");
            var bazis = Form1Tests.Get<DataGridView>(form, "DGV_first_bazis");
            // The DataGridView indexer is [column, row]: entries sit in column 0, one row per
            // equation or variable.
            equations[0, 0].Value = "x1^2 + x2^2 - 4";
            equations[0, 1].Value = "x1 - x2";
            bazis[0, 0].Value = "1";
            bazis[0, 1].Value = "1";
            Form1Tests.Get<RadioButton>(form, "RB_broiden").Checked = broyden;
            Form1Tests.Get<TextBox>(form, "TB_maxiterations").Text = max_iterations;
            Form1Tests.Get<Button>(form, "B_calculate").PerformClick();
            return form;
        }

        [Theory]
        [InlineData(false, "методом Ньютона")]
        [InlineData(true, "методом Бройдена")]
        public void Method_finds_root_and_writes_rezult(bool broyden, string title)
        {
            var form = Task(broyden, "1000");
            var rezults = Form1Tests.Get<DataGridView>(form, "DGV_rezults");
            Assert.Equal(2, rezults.RowCount);
            for (int i = 0; i < 2; i++)
                Assert.Equal(Math.Sqrt(2), (double)rezults[0, i].Value, 3);
            Assert.NotEqual("", Form1Tests.Get<TextBox>(form, "TB_iterations").Text);

            string rezult = File.ReadAllText("rezult.txt");
            Assert.Contains("Решение системы уравнений " + title, rezult);
            // From (1; 1), F = (-2; 0) and J = [[2, 2], [1, -1]] give X = (1.5; 1.5); the next
            // step gives about (1.4167; 1.4167), so a second iteration is expected in the log.
            Assert.Contains("Итерация: 2", rezult);
            Assert.Contains("Решение:", rezult);
            Assert.DoesNotContain("Выполнено предельное количество итераций", rezult);
            form.Close();
        }

        [Fact]
        public void Iteration_limit_stops_calculation()
        {
            // One step from (1; 1) reaches only (1.5; 1.5), so a limit of 1 ends the run with one
            // reported iteration.
            var form = Task(false, "1");
            Assert.Equal("1", Form1Tests.Get<TextBox>(form, "TB_iterations").Text);
            Assert.Contains("Выполнено предельное количество итераций", File.ReadAllText("rezult.txt"));
            form.Close();
        }

        [Fact]
        public void Singular_jacobian_stops_with_error_and_releases_rezult()
        {
            // Task has already run a normal calculation from (1; 1); the singular start is then
            // set on the same window.
            var form = Task(false, "1000");
            var bazis = Form1Tests.Get<DataGridView>(form, "DGV_first_bazis");
            var calculate = Form1Tests.Get<Button>(form, "B_calculate");

            //в точке (0; 0) якобиан [[0, 0], [1, -1]] вырожден
            bazis[0, 0].Value = "0";
            bazis[0, 1].Value = "0";
            // invert swaps the rows, clears column 0 and then meets a zero pivot; the exception
            // leaves PerformClick.
            Assert.Throws<ArithmeticException>(() => calculate.PerformClick());
            // The Jacobian heading is already in the file, so the log is written up to the failing
            // step.
            Assert.Contains("Якобиан J(X1)", File.ReadAllText("rezult.txt"));

            //файл результатов не занят: следующий расчет проходит
            bazis[0, 0].Value = "1";
            bazis[0, 1].Value = "1";
            calculate.PerformClick();
            Assert.Contains("Решение:", File.ReadAllText("rezult.txt"));
            form.Close();
        }

        [Fact]
        public void Invert_and_Jacobi_match_hand_results()
        {
            //обратная матрица с перестановкой строк: нулевой элемент на диагонали
            var a = new Matrix(2, 2);
            a[0, 1] = 2; a[1, 0] = 1; a[1, 1] = 1;
            // a has a zero at [0, 0], so invert must swap rows; det = -2 gives [[1, -2], [-1, 0]]
            // / -2.
            var inverse = a.invert();
            Assert.Equal(-0.5, inverse[0, 0], 9);
            Assert.Equal(1, inverse[0, 1], 9);
            Assert.Equal(0.5, inverse[1, 0], 9);
            Assert.Equal(0, inverse[1, 1], 9);

            //якобиан sin(x1)*x2, x1 + x2^2 в точке (0; 3): [[3, 0], [1, 6]]
            var x = new Matrix(2, 1);
            x[1, 0] = 3;
            // d(sin x1 * x2)/dx1 = cos 0 * 3 = 3, d/dx2 = sin 0 = 0, and x1 + x2^2 gives 1 and 2 *
            // 3 = 6; central differences with h = 1e-6 are checked to 6 decimals.
            var jacobi = x.Jacobi(new[] { "sin(x1) * x2", "x1 + x2^2" }, new[] { "x1", "x2" });
            Assert.Equal(3, jacobi[0, 0], 6);
            Assert.Equal(0, jacobi[0, 1], 6);
            Assert.Equal(1, jacobi[1, 0], 6);
            Assert.Equal(6, jacobi[1, 1], 6);
        }
    }
}
