using System.Globalization;

namespace ZalbeVik.Model.Formula
{
    /// <summary>
    /// One argument of a worksheet formula, written as it stands between the function's parentheses.
    /// </summary>
    internal abstract class FormulaParamStrBase
    {
        public abstract string ToFormula();

        public override string ToString()
        {
            return ToFormula();
        }
    }

    /// <summary>
    /// A text argument: written between double quotes, a quote inside doubled. Create with two
    /// texts takes them one after the other.
    /// </summary>
    internal class FormulaParamStr : FormulaParamStrBase
    {
        private FormulaParamStr(string param)
        {
            Param = param ?? string.Empty;
        }

        public string Param { get; }

        public static FormulaParamStr Create(string param)
        {
            return new FormulaParamStr(param);
        }

        public static FormulaParamStr Create(string first, string second)
        {
            return new FormulaParamStr(first + second);
        }

        public override string ToFormula()
        {
            return "\"" + Param.Replace("\"", "\"\"") + "\"";
        }
    }

    /// <summary>
    /// A reference or an expression, written as it is. Create with a text and a reference joins
    /// the two with the &amp; operator, in the order given.
    /// </summary>
    internal class FormulaParamAddress : FormulaParamStrBase
    {
        private readonly string _expression;

        private FormulaParamAddress(string expression)
        {
            _expression = expression;
        }

        public static FormulaParamAddress Create(string address)
        {
            return new FormulaParamAddress(address);
        }

        public static FormulaParamAddress Create(FormulaParamStr text, string address)
        {
            return new FormulaParamAddress(text.ToFormula() + "&" + address);
        }

        public static FormulaParamAddress Create(string address, FormulaParamStr text)
        {
            return new FormulaParamAddress(address + "&" + text.ToFormula());
        }

        public override string ToFormula()
        {
            return _expression;
        }
    }

    /// <summary>
    /// A whole-number argument.
    /// </summary>
    internal class FormulaParamInt : FormulaParamStrBase
    {
        private readonly int _value;

        private FormulaParamInt(int value)
        {
            _value = value;
        }

        public static FormulaParamInt Create(int value)
        {
            return new FormulaParamInt(value);
        }

        public override string ToFormula()
        {
            return _value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
