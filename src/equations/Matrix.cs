/*
 * Dense double matrix that serves both as a square matrix and as an n-by-1 column, so the point X,
 * the values F(X) and the Jacobian are all instances of it. Every operator and transp builds a new
 * matrix and leaves its operands unchanged, and invert works on a copy. vector_parse evaluates the
 * equation strings at the point held in column 0. Jacobi calls vector_parse twice per variable on
 * shifted copies of the point to fill the Jacobian one column at a time.
 */
using System;
using ILCalc;

namespace equations
{
    //матрица для расчетов методов Ньютона и Бройдена
    public class Matrix
    {
        /// <summary>
        /// The shape is fixed at construction; rows and cols read it back from the array, so there
        /// is no separate size to keep in step.
        /// </summary>
        private double[,] data;    //элементы матрицы

        //конструктор нулевой матрицы
        public Matrix(int rows, int cols)
        {
            data = new double[rows, cols];
        }

        //число строк
        private int rows
        {
            get { return data.GetLength(0); }
        }

        //число столбцов
        private int cols
        {
            get { return data.GetLength(1); }
        }

        //элемент матрицы
        public double this[int i, int j]
        {
            get { return data[i, j]; }
            set { data[i, j] = value; }
        }

        //сумма матриц
        public static Matrix operator +(Matrix a, Matrix b)
        {
            // The result takes a's shape, so b needs at least as many rows and columns as a.
            Matrix c = new Matrix(a.rows, a.cols);
            for (int i = 0; i < a.rows; i++)
                for (int j = 0; j < a.cols; j++)
                    c[i, j] = a[i, j] + b[i, j];
            return c;
        }

        //разность матриц
        public static Matrix operator -(Matrix a, Matrix b)
        {
            return a + (-1 * b);
        }

        //произведение матриц
        public static Matrix operator *(Matrix a, Matrix b)
        {
            // a.cols must equal b.rows; c starts zeroed, which the += below relies on, so a 2x2
            // times a 2x1 gives a 2x1.
            Matrix c = new Matrix(a.rows, b.cols);
            for (int i = 0; i < a.rows; i++)
                for (int j = 0; j < b.cols; j++)
                    for (int k = 0; k < a.cols; k++)
                        c[i, j] += a[i, k] * b[k, j];
            return c;
        }

        //произведение числа на матрицу
        public static Matrix operator *(double number, Matrix a)
        {
            Matrix c = new Matrix(a.rows, a.cols);
            for (int i = 0; i < a.rows; i++)
                for (int j = 0; j < a.cols; j++)
                    c[i, j] = number * a[i, j];
            return c;
        }

        //транспонирование матрицы
        public Matrix transp()
        {
            Matrix c = new Matrix(cols, rows);
            for (int i = 0; i < rows; i++)
                for (int j = 0; j < cols; j++)
                    c[j, i] = this[i, j];
            return c;
        }

        //обратная матрица методом Гаусса-Жордана с выбором главного элемента
        public Matrix invert()
        {
            int n = rows;
            // Multiplying by 1 gives a fresh copy, so the swaps and eliminations below leave the
            // caller's matrix unchanged; n comes from rows alone, so the matrix must be square.
            Matrix a = 1 * this;          //копия исходной матрицы
            Matrix e = new Matrix(n, n);  //единичная матрица, становится обратной
            for (int i = 0; i < n; i++)
                e[i, i] = 1;

            // Each pass turns column j of a into a unit column and applies the same row operations
            // to e. For [[0, 2], [1, 1]]: pass 0 swaps the rows because |1| > |0|; pass 1 divides
            // row 1 by 2 and subtracts it from row 0, leaving e = [[-0.5, 1], [0.5, 0]].
            for (int j = 0; j < n; j++)
            {
                //выбор главного элемента в столбце
                int max = j;
                for (int i = j + 1; i < n; i++)
                    if (Math.Abs(a[i, j]) > Math.Abs(a[max, j]))
                        max = i;
                a.swap(j, max);
                e.swap(j, max);

                //нормировка строки
                double pivot = a[j, j];
                // After pivoting, a zero here means the whole column from row j down is zero, so
                // no inverse exists and the caller gets the exception.
                if (pivot == 0)
                    throw new ArithmeticException("Матрица вырождена: обратной матрицы не существует");
                for (int k = 0; k < n; k++)
                {
                    a[j, k] /= pivot;
                    e[j, k] /= pivot;
                }

                //исключение столбца из остальных строк
                for (int i = 0; i < n; i++)
                {
                    if (i == j)
                        continue;
                    // The factor is read before row i changes; row j already has a 1 in column j,
                    // so this subtraction clears a[i, j].
                    double factor = a[i, j];
                    for (int k = 0; k < n; k++)
                    {
                        a[i, k] -= factor * a[j, k];
                        e[i, k] -= factor * e[j, k];
                    }
                }
            }
            return e;
        }

        //перестановка строк
        private void swap(int i1, int i2)
        {
            for (int j = 0; j < cols; j++)
            {
                double t = data[i1, j];
                data[i1, j] = data[i2, j];
                data[i2, j] = t;
            }
        }

        //евклидова норма вектора
        public double norma()
        {
            double sum = 0;
            // foreach visits every element of the 2D array, so for a column this is its Euclidean
            // length: (3; 4) gives 5.
            foreach (double value in data)
                sum += value * value;
            return Math.Sqrt(sum);
        }

        //значения системы функций в точке (столбец переменных)
        public Matrix vector_parse(string[] f, string[] variables)
        {
            // A new context is built and the functions imported on every call; names match point
            // components by position, so variables[0] takes row 0.
            var context = new CalcContext<double>(variables);
            context.Functions.ImportBuiltIn();

            double[] point = new double[rows];
            for (int i = 0; i < rows; i++)
                point[i] = this[i, 0];

            // One result row per equation string, whatever the number of variables.
            Matrix c = new Matrix(f.Length, 1);
            for (int i = 0; i < f.Length; i++)
                c[i, 0] = context.Evaluate(f[i], point);
            return c;
        }

        //якобиан системы функций в точке центральными разностями
        public Matrix Jacobi(string[] f, string[] variables)
        {
            const double h = 1e-6;    //шаг дифференцирования
            Matrix c = new Matrix(f.Length, rows);
            // Column j holds (f(X + h e_j) - f(X - h e_j)) / 2h; for x2^2 at x2 = 3 this is ((3 +
            // h)^2 - (3 - h)^2) / 2h = 6.
            for (int j = 0; j < rows; j++)
            {
                Matrix step = new Matrix(rows, 1);
                step[j, 0] = h;
                // Both shifted points are new matrices, so this point stays unchanged; each column
                // costs two full evaluations of all equations.
                Matrix df = (this + step).vector_parse(f, variables) - (this - step).vector_parse(f, variables);
                for (int i = 0; i < f.Length; i++)
                    c[i, j] = df[i, 0] / (2 * h);
            }
            return c;
        }

        //печать матрицы в файл результатов
        public void print(string file, System.IO.StreamWriter sw)
        {
            for (int i = 0; i < rows; i++)
            {
                string[] row = new string[cols];
                for (int j = 0; j < cols; j++)
                    row[j] = Convert.ToString(Math.Round(this[i, j], 9));
                sw.WriteLine(string.Join("\t", row));
            }
        }
    }
}
