/*
 * Gets the member that a lambda such as o => o.Name points at; NavigateHelper uses it to turn a
 * property selector into a parameter name.
 */
using System.Linq.Expressions;
using System.Reflection;

namespace WeldaLio.Core
{
    public static class ExpressionExtensions
    {
        public static MemberInfo GetMemberInfo(this Expression expression)
        {
            var lambda = (LambdaExpression)expression;
            MemberExpression memberExpression;
            // A value-type member converted to another type, such as o => (object)o.Id, arrives
            // wrapped in a Convert node whose operand is the member access. Any other body shape
            // throws InvalidCastException.
            if (lambda.Body is UnaryExpression)
            {
                var unaryExpression = (UnaryExpression)lambda.Body;
                memberExpression = (MemberExpression)unaryExpression.Operand;
            }
            else
            {
                memberExpression = (MemberExpression)lambda.Body;
            }
            return memberExpression.Member;
        }
    }
}
