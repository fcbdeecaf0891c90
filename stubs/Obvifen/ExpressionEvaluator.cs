// Stand-in for the maker's shared assembly MMSMarsShared.MARSUtilities (not to be had): evaluates the
// filter strings of client attributes and service associations against the request header.
// Form: Property.Path == 'value', several joined by &&; every comparison must hold.
using System;

namespace MMSMarsShared.MARSUtilities
{
    public interface IExpressionEvaluator
    {
        bool EvaluateExpression(object target, string expression);
    }

    public class ExpressionEvaluator : IExpressionEvaluator
    {
        public bool EvaluateExpression(object target, string expression)
        {
            foreach (string comparison in expression.Split(new[] { "&&" }, StringSplitOptions.None))
            {
                string[] sides = comparison.Split(new[] { "==" }, StringSplitOptions.None);
                if (sides.Length != 2)
                    throw new FormatException("Not a comparison: " + comparison);
                object value = target;
                foreach (string name in sides[0].Trim().Split('.'))
                    value = value == null ? null : value.GetType().GetProperty(name).GetValue(value, null);
                if (!Equals(Convert.ToString(value), sides[1].Trim().Trim('\'')))
                    return false;
            }
            return true;
        }
    }
}
