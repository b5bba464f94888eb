/*
 * Tests the main window and provides Get, which all test classes use to read a form's private
 * fields by name through reflection. Parallel runs are turned off for the whole assembly, since
 * the tests share rezult.txt in the working directory and open real windows.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace equations.Tests
{
    public class Form1Tests
    {
        //закрытое поле окна
        internal static T Get<T>(object form, string name)
        {
            // GetField gives null when no instance field has this name, and GetValue then throws;
            // a wrong T fails the cast.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void Main_window_resizes_both_grids_keeps_equations_and_exits()
        {
            var form = new Form1();
            form.Show();
            var equations = Get<DataGridView>(form, "DGV_equations");
            var bazis = Get<DataGridView>(form, "DGV_first_bazis");
            Assert.Equal("Численное решение систем уравнений", form.Text);
            Assert.Equal(1, equations.RowCount);
            Assert.Equal(1, bazis.RowCount);

            equations[0, 0].Value = "x1 - 2";
            Get<NumericUpDown>(form, "NUD_count").Value = 3;

            // Raising the count to 3 grows both grids to 3 rows and keeps the expression already
            // in row 0.
            Assert.Equal(3, equations.RowCount);
            Assert.Equal(3, bazis.RowCount);
            Assert.Equal("x1 - 2", equations[0, 0].Value);

            // The exit item must close the form fully, which the IsDisposed check confirms.
            Get<ToolStripMenuItem>(form, "выходToolStripMenuItem1").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
