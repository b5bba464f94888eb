/*
 * Checks that the main window's button and menu items open the right modal windows with the right
 * text, and that File - Open loads a task file into the grids. A modal window blocks inside
 * click(), so Dialog starts a WinForms timer beforehand. The timer's Tick runs on the same thread
 * while the dialog's message loop runs, and it finds the open modal form of type T and acts on it.
 * Text uses Dialog to read and then close such a window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace equations.Tests
{
    public class DialogTests
    {
        //нажатие, открывающее окно типа T: действие пользователя в этом окне
        static void Dialog<T>(Action click, Action<T> act) where T : Form
        {
            // Every 100 ms Tick scans the open forms; the timer is stopped before acting, so act
            // runs once even if it outlasts a tick.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Modal && form is T)
                    {
                        timer.Stop();
                        act((T)form);
                        return;
                    }
            };
            timer.Start();
            // This returns only after the modal window closes; if no window of type T opens, act
            // is never called.
            click();
            timer.Dispose();
        }

        //текст окна типа T, которое открывает нажатие; окно закрывается
        static string Text<T>(Action click) where T : Form
        {
            string text = null;
            // Controls[0] is the first control; in Form2 to Form5 it is their only text box.
            Dialog<T>(click, form => { text = form.Controls[0].Text; form.Close(); });
            return text;
        }

        [Fact]
        public void Rezult_shows_file_of_last_calculation()
        {
            var form = CalculateTests.Task(false, "1000");
            var button = Form1Tests.Get<Button>(form, "B_rezult");
            Assert.Equal(File.ReadAllText("rezult.txt"), Text<Form2>(button.PerformClick));

            File.Delete("rezult.txt");
            // With no rezult.txt, Form2 leaves its text box empty.
            Assert.Equal("", Text<Form2>(button.PerformClick));
            form.Close();
        }

        [Fact]
        public void Help_menu_opens_its_three_dialogs()
        {
            var form = new Form1();
            form.Show();
            Assert.Contains("Файл - Открыть", Text<Form3>(Form1Tests.Get<ToolStripMenuItem>(form, "помощьToolStripMenuItem1").PerformClick));
            Assert.Contains("Метод Бройдена", Text<Form4>(Form1Tests.Get<ToolStripMenuItem>(form, "оМетодахToolStripMenuItem").PerformClick));
            Assert.Contains("Численное решение систем уравнений", Text<Form5>(Form1Tests.Get<ToolStripMenuItem>(form, "оПрограммеToolStripMenuItem").PerformClick));
            form.Close();
        }

        [Fact]
        public void Open_loads_task_file_into_grids()
        {
            string file = Path.GetTempFileName();
            // The lines follow the help layout: heading, count, heading, one x = value line per
            // variable, heading, equations; the test expects 0,5 to load as 0.5.
            File.WriteAllLines(file, new[] { "Задача", "2 уравнения", "Начальное приближение",
                "x1 = 1", "x2 = 0,5", "Система уравнений", "x1^2 + x2^2 - 4", "x1 - x2" });
            var form = new Form1();
            form.Show();

            //имя файла вводится в поле окна открытия, затем нажимается "Открыть"
            Dialog<Form>(Form1Tests.Get<ToolStripMenuItem>(form, "открытьToolStripMenuItem1").PerformClick, dialog =>
            {
                // Any modal form matches Dialog<Form>; the path goes into the focused control, and
                // the accept button confirms as Enter would.
                dialog.ActiveControl.Text = file;
                ((Button)dialog.AcceptButton).PerformClick();
            });
            // The file has been read by the time Dialog returns, so it can be deleted before the
            // grids are checked.
            File.Delete(file);

            Assert.Equal(2, Form1Tests.Get<NumericUpDown>(form, "NUD_count").Value);
            var equations = Form1Tests.Get<DataGridView>(form, "DGV_equations");
            Assert.Equal("x1^2 + x2^2 - 4", equations[0, 0].Value);
            Assert.Equal("x1 - x2", equations[0, 1].Value);
            var bazis = Form1Tests.Get<DataGridView>(form, "DGV_first_bazis");
            Assert.Equal(1.0, bazis[0, 0].Value);
            Assert.Equal(0.5, bazis[0, 1].Value);
            form.Close();
        }
    }
}
