//Заглушка: небольшая рабочая замена библиотеки ILCalc (её нет в NuGet),
//только то, что вызывает программа: разбор и вычисление выражения
//с аргументами, операциями + - * / ^, скобками и функциями System.Math
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace ILCalc
{
    //контекст вычисления: имена аргументов и функции
    public class CalcContext<T>
    {
        private readonly string[] arguments;   //имена аргументов

        public CalcContext(params string[] arguments)
        {
            this.arguments = arguments;
            Functions = new FunctionCollection();
        }

        public FunctionCollection Functions { get; private set; }

        //вычисление выражения при значениях аргументов
        public T Evaluate(string expression, params T[] values)
        {
            var parser = new Parser(expression, arguments, Array.ConvertAll(values, v => Convert.ToDouble(v)), Functions);
            return (T)Convert.ChangeType(parser.Run(), typeof(T));
        }
    }

    //функции, доступные в выражениях
    public class FunctionCollection
    {
        internal readonly List<MethodInfo> methods = new List<MethodInfo>();

        //импорт функций System.Math от чисел double
        public void ImportBuiltIn()
        {
            foreach (MethodInfo m in typeof(Math).GetMethods(BindingFlags.Public | BindingFlags.Static))
                if (m.ReturnType == typeof(double) && Array.TrueForAll(m.GetParameters(), p => p.ParameterType == typeof(double)))
                    methods.Add(m);
        }
    }

    //разбор выражения рекурсивным спуском с одновременным вычислением
    internal class Parser
    {
        private readonly string text;
        private readonly string[] names;
        private readonly double[] values;
        private readonly FunctionCollection functions;
        private int pos;

        public Parser(string text, string[] names, double[] values, FunctionCollection functions)
        {
            this.text = text ?? "";
            this.names = names;
            this.values = values;
            this.functions = functions;
        }

        public double Run()
        {
            double result = Sum();
            if (Peek() != '\0')
                throw Error("лишний символ '" + Peek() + "'");
            return result;
        }

        //сумма и разность
        private double Sum()
        {
            double result = Product();
            for (;;)
            {
                if (Take('+')) result += Product();
                else if (Take('-')) result -= Product();
                else return result;
            }
        }

        //произведение и частное
        private double Product()
        {
            double result = Unary();
            for (;;)
            {
                if (Take('*')) result *= Unary();
                else if (Take('/')) result /= Unary();
                else return result;
            }
        }

        //унарный минус
        private double Unary()
        {
            if (Take('-')) return -Unary();
            if (Take('+')) return Unary();
            double result = Primary();
            return Take('^') ? Math.Pow(result, Unary()) : result;
        }

        //число, аргумент, функция или скобки
        private double Primary()
        {
            char c = Peek();
            if (Take('('))
            {
                double result = Sum();
                Expect(')');
                return result;
            }
            int start = pos;
            if (char.IsDigit(c) || c == '.')
            {
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
                if (pos < text.Length && char.ToLower(text[pos]) == 'e')
                {
                    pos++;
                    if (pos < text.Length && (text[pos] == '+' || text[pos] == '-')) pos++;
                    while (pos < text.Length && char.IsDigit(text[pos])) pos++;
                }
                double number;
                string s = text.Substring(start, pos - start);
                if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    throw Error("неверное число '" + s + "'");
                return number;
            }
            if (char.IsLetter(c) || c == '_')
            {
                while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_')) pos++;
                string name = text.Substring(start, pos - start);
                if (Take('('))
                    return Call(name);
                int index = Array.FindIndex(names, n => n == name);
                if (index < 0)
                    throw Error("неизвестный аргумент '" + name + "'");
                return values[index];
            }
            throw Error(c == '\0' ? "неожиданный конец выражения" : "неожиданный символ '" + c + "'");
        }

        //вызов функции, открывающая скобка уже прочитана
        private double Call(string name)
        {
            var args = new List<object>();
            if (!Take(')'))
            {
                do args.Add(Sum()); while (Take(','));
                Expect(')');
            }
            MethodInfo method = functions.methods.Find(m =>
                string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == args.Count);
            if (method == null)
                throw Error("неизвестная функция '" + name + "' от " + args.Count + " аргументов");
            return (double)method.Invoke(null, args.ToArray());
        }

        private char Peek()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
            return pos < text.Length ? text[pos] : '\0';
        }

        private bool Take(char c)
        {
            if (Peek() != c) return false;
            pos++;
            return true;
        }

        private void Expect(char c)
        {
            if (!Take(c))
                throw Error("ожидается '" + c + "'");
        }

        private FormatException Error(string message)
        {
            return new FormatException("Ошибка в выражении \"" + text + "\", позиция " + (pos + 1) + ": " + message);
        }
    }
}
