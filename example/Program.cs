// Plays the part of the host that loads this plug-in: it makes a ScannerConfig and a Scanner,
// then reads lines from standard input. "Name=Value" sets a property of the config (or of the
// Scanner, such as IsSimul); "Method arg ..." calls the Scanner's public method of that name and
// prints what it returns and its out parameters.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Aurora.Api;
using AuroraLaserScanner;

// Each line is handled on its own against one shared config and scanner, so property assignments
// stay in effect for every later call. Any method parameter whose type implements IDeviceConfig is
// filled with that same config object instead of a typed argument. A failing line prints its
// exception and the loop moves on to the next line.
var config = new ScannerConfig();
var scanner = new Scanner("Scanner");
var invariant = CultureInfo.InvariantCulture;

object Convert(string text, Type type)
{
    // Enums parse by member name. A List<int> is read from comma-separated text, so "1,,2" gives
    // [1,2]. Other types use invariant culture, so "0.5" parses the same on any locale.
    if (type.IsEnum)
        return Enum.Parse(type, text);
    if (type == typeof(List<int>))
        return text.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(n => int.Parse(n, invariant)).ToList();
    return System.Convert.ChangeType(text, type, invariant);
}

string Show(object value) => value is IFormattable f ? f.ToString(null, invariant) : value?.ToString() ?? "null";

void SetProperty(string name, string value)
{
    object target = config;
    // A config property takes precedence over a Scanner property of the same name.
    PropertyInfo property = typeof(ScannerConfig).GetProperty(name);
    if (property == null)
    {
        target = scanner;
        property = typeof(Scanner).GetProperty(name) ?? throw new MissingMemberException("no property " + name);
    }
    property.SetValue(target, Convert(value, property.PropertyType));
}

bool IsConfig(ParameterInfo p) => typeof(IDeviceConfig).IsAssignableFrom(p.ParameterType);

void Call(string name, string[] args)
{
    MethodInfo method = typeof(Scanner).GetMethods(BindingFlags.Public | BindingFlags.Instance)
        .Where(m => m.Name == name)
        .FirstOrDefault(m =>
        {
            // Out and config parameters are not typed by the user. An overload matches when the
            // argument count lies between its required and total counts, so M(int a, int b = 0)
            // accepts one or two arguments. The first such overload wins.
            var given = m.GetParameters().Where(p => !p.IsOut && !IsConfig(p)).ToList();
            return args.Length <= given.Count && args.Length >= given.Count(p => !p.IsOptional);
        }) ?? throw new MissingMethodException($"no method {name} taking {args.Length} arguments");

    ParameterInfo[] parameters = method.GetParameters();
    object[] values = new object[parameters.Length];
    int next = 0;
    for (int i = 0; i < parameters.Length; i++)
    {
        ParameterInfo p = parameters[i];
        if (p.IsOut)
            values[i] = null;
        else if (IsConfig(p))
            values[i] = config;
        else if (next < args.Length)
            values[i] = Convert(args[next++], p.ParameterType);
        else
            values[i] = Type.Missing;
    }

    object result = method.Invoke(scanner, values);
    var text = new List<string> { name };
    if (method.ReturnType != typeof(void))
        text.Add(Show(result));
    for (int i = 0; i < parameters.Length; i++)
        if (parameters[i].IsOut)
            text.Add($"{parameters[i].Name}={Show(values[i])}");
    Console.WriteLine(string.Join(" ", text));
}

string line;
while ((line = Console.ReadLine()) != null)
{
    line = line.Trim();
    if (line.Length == 0 || line.StartsWith("#"))
        continue;
    try
    {
        int equals = line.IndexOf('=');
        int space = line.IndexOf(' ');
        // An '=' before any space marks an assignment, so "Name=1" sets a property but "Call a=b"
        // is a call.
        if (equals > 0 && (space < 0 || space > equals))
        {
            SetProperty(line.Substring(0, equals).Trim(), line.Substring(equals + 1).Trim());
        }
        else
        {
            string[] parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Call(parts[0], parts.Skip(1).ToArray());
        }
    }
    catch (Exception ex)
    {
        // Invoke wraps the method's own exception in TargetInvocationException, so this unwraps it
        // to print the real cause.
        Exception cause = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
        Console.WriteLine($"{cause.GetType().Name}: {cause.Message}");
    }
}
