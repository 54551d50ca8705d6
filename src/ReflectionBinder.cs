/*
 * A reflection Binder that picks the first candidate whose types match exactly, with no widening,
 * coercion or base-type acceptance. An optional return type and generic arguments, fixed at
 * construction, filter method selection. For generic lookups each open definition is closed over
 * the stored arguments before its parameters are compared. Field, method and property binding are
 * linear scans, and methods and properties are checked through two IsMatch overloads: one compares
 * runtime argument types, the other compares declared Types.
 */
using System;
using System.Globalization;
using System.Reflection;

internal sealed class ReflectionBinder : Binder
{
    /// <summary>
    /// Required return type for SelectMethod; null means any return type is accepted.
    /// </summary>
    private Type _returnType;
    private Type[] _genericArguments;
    /// <summary>
    /// True only when a non-empty generic argument array was supplied; then only generic method
    /// definitions are considered, otherwise only non-generic ones.
    /// </summary>
    private bool _isGeneric;

    public ReflectionBinder()
    {
    }

    public ReflectionBinder(Type returnType)
    {
        _returnType = returnType;
    }

    public ReflectionBinder(Type returnType, Type[] genericArguments)
    {
        _returnType = returnType;
        _genericArguments = genericArguments;
        // Example: an empty array gives false here, so the binder then behaves like the
        // non-generic constructors apart from storing the array.
        _isGeneric = genericArguments != null && genericArguments.Length != 0;
    }

    public override FieldInfo BindToField(BindingFlags bindingAttr, FieldInfo[] match, object value, CultureInfo culture)
    {
        FieldInfo output = null;
        for (var i = 0; i < match.Length; i++)
        {
            var field = match[i];
            // A null value fits the first field whose type is not a value type; otherwise the
            // field type must equal the value's runtime type exactly, so a value of a derived type
            // does not bind to a base-typed field.
            if (value == null ? !field.FieldType.IsValueType : field.FieldType.Equals(value.GetType()))
            {
                output = field;
                break;
            }
        }

        return output;
    }

    public override MethodBase BindToMethod(BindingFlags bindingAttr, MethodBase[] match, ref object[] args, ParameterModifier[] modifiers,
        CultureInfo culture, string[] names, out object state)
    {
        state = null;
        MethodBase found = null;
        for (var i = 0; i < match.Length; i++)
        {
            var method = match[i];
            // Generic-ness must agree with how the binder was built, so a non-generic binder skips
            // open generic methods and a generic binder skips non-generic ones.
            if (_isGeneric != method.IsGenericMethodDefinition)
                continue;

            if (_isGeneric)
            {
                try
                {
                    // MakeGenericMethod throws when the arity or constraints don't fit; such
                    // candidates are skipped instead of failing the whole bind.
                    method = ((MethodInfo)method).MakeGenericMethod(_genericArguments);
                }
                catch (Exception)
                {
                    continue;
                }
            }

            var parameters = method.GetParameters();
            // args is neither converted nor reordered here, and state stays null, so
            // ReorderArgumentArray has nothing to undo.
            var methodMatchFound = IsMatch(parameters, args);
            if (methodMatchFound)
            {
                found = method;
                break;
            }

        }
        return found;
    }

    public override object ChangeType(object value, Type type, CultureInfo culture)
    {
        try
        {
            // Convert.ChangeType works through IConvertible; only InvalidCastException is turned
            // into null, so format or overflow errors from the conversion still propagate to the
            // caller.
            var convertedValue = Convert.ChangeType(value, type);
            return convertedValue;
        }
        catch (InvalidCastException)
        {
            return null;
        }
    }

    public override void ReorderArgumentArray(ref object[] args, object state)
    {
    }

    public override MethodBase SelectMethod(BindingFlags bindingAttr, MethodBase[] match, Type[] types,
        ParameterModifier[] modifiers)
    {
        MethodBase found = null;
        for (var i = 0; i < match.Length; i++)
        {
            var method = match[i];
            if (_isGeneric != method.IsGenericMethodDefinition)
                continue;

            if (_isGeneric)
            {
                var genericArguments = method.GetGenericArguments();
                // The arity is checked before closing the method so that a mismatch is skipped
                // early; the later MakeGenericMethod call still guards against constraint
                // failures.
                var isTypeParametersMatch = genericArguments.Length == _genericArguments.Length;
                if (!isTypeParametersMatch)
                    continue;
            }

            // Constructors are not MethodInfo, so they skip the closing and return-type steps and
            // are matched on parameters alone.
            var methodInfo = method as MethodInfo;
            if (methodInfo != null)
            {
                if (_isGeneric)
                {
                    try
                    {
                        // Both variables are replaced so that the return type and parameters
                        // checked below are those of the closed method.
                        method = methodInfo = methodInfo.MakeGenericMethod(_genericArguments);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
                // The return type is compared after closing, so a binder built with List<int> and
                // generic argument int matches a method returning List<T>.
                if (_returnType != null)
                {
                    var isReturnTypeValid = methodInfo.ReturnType.Equals(_returnType);
                    if (!isReturnTypeValid)
                        continue;
                }
            }

            var parameters = method.GetParameters();
            var methodMatchFound = IsMatch(parameters, types);
            if (!methodMatchFound)
                continue;

            found = method;
            break;
        }
        return found;
    }

    public override PropertyInfo SelectProperty(BindingFlags bindingAttr, PropertyInfo[] match, Type returnType, Type[] indexes,
        ParameterModifier[] modifiers)
    {
        PropertyInfo output = null;
        for (var i = 0; i < match.Length; i++)
        {
            var method = match[i];
            // Exact equality is required; a null returnType matches no property, because Equals
            // with null is false.
            if (!method.PropertyType.Equals(returnType))
            {
                continue;
            }

            var parameters = method.GetIndexParameters();
            // A non-indexed property matches only an empty indexes array.
            var methodMatchFound = IsMatch(parameters, indexes);
            if (methodMatchFound)
            {
                output = method;
                break;
            }

        }

        return output;
    }

    private bool IsMatch(ParameterInfo[] target, object[] invocationTargetArguments)
    {
        var valid = false;
        // Arity must agree exactly, so optional parameters and params arrays are never filled in.
        if (target.Length != invocationTargetArguments.Length)
        {
            return false;
        }

        var isParameterTypeMatch = target.Length == invocationTargetArguments.Length;

        for (var methodArgumentIndex = 0; methodArgumentIndex < target.Length; methodArgumentIndex++)
        {
            var argument = invocationTargetArguments[methodArgumentIndex];
            // Same rule as BindToField: null fits any parameter type that is not a value type, and
            // any other argument needs an exact runtime-type match, so a string argument does not
            // match an object parameter.
            isParameterTypeMatch = argument == null ? !target[methodArgumentIndex].ParameterType.IsValueType : target[methodArgumentIndex].ParameterType.Equals(argument.GetType());

            if (!isParameterTypeMatch)
                break;
        }

        // With zero parameters and zero arguments the loop never runs, and the true value from the
        // length comparison makes the candidate match.
        if (isParameterTypeMatch)
        {
            valid = true;
        }

        if (!valid)
            return false;

        return valid;
    }

    private static bool IsMatch(ParameterInfo[] target, Type[] invocationTargetArguments)
    {
        var valid = false;
        if (target.Length != invocationTargetArguments.Length)
        {
            return false;
        }

        var isParameterTypeMatch = target.Length == invocationTargetArguments.Length;

        for (var methodArgumentIndex = 0; methodArgumentIndex < target.Length; methodArgumentIndex++)
        {
            var requiredParameterType = target[methodArgumentIndex].ParameterType;
            var invocationTargetArgumentType = invocationTargetArguments[methodArgumentIndex];
            // Declared types are compared for exact equality, so a requested string type does not
            // select an object parameter.
            isParameterTypeMatch = requiredParameterType.Equals(invocationTargetArgumentType);
            if (!isParameterTypeMatch)
                break;
        }

        if (isParameterTypeMatch)
        {
            valid = true;
        }

        if (!valid)
            return false;

        return valid;
    }
}
