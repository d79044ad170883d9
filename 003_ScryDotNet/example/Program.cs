using System;
using System.Linq;

namespace ScryExample
{
    // Inside the namespace, so that these names win over the native types of the same names.
    using ScryDotNet;

    // Usage: PROCESS_ID CLASS [STATIC_FIELD [FIELD ...]]
    // Attaches to the game, prints the class's full name, parent and fields, then the value at the path.
    public static class Program
    {
        public static int Main(string[] args)
        {
            using var scry = new MonoScry(int.Parse(args[0]));
            using var image = scry.getImage();
            var klass = image.getClass(args[1]);
            if (klass == null)
            {
                Console.WriteLine($"no class {args[1]}");
                return 1;
            }
            Console.WriteLine($"class  {klass.FullName}");
            Console.WriteLine($"parent {klass.Parent?.FullName ?? "(none)"}");
            Console.WriteLine($"fields {string.Join(", ", klass.getFields(true).Keys)}");
            if (args.Length > 2)
            {
                object value = image.getValue(args.Skip(1).ToArray());
                Console.WriteLine($"{string.Join(".", args.Skip(1))} = {Show(value)}");
                if (value is MonoObject obj)
                    foreach (var field in obj.getFields(true))
                        Console.WriteLine($"  {field.Key} = {Show(field.Value)}");
            }
            return 0;
        }

        static string Show(object value) => value switch
        {
            null => "null",
            string text => $"\"{text}\"",
            MonoArray array => $"array of {array.size()}",
            MonoStruct data => $"struct {data}",
            _ => value.ToString(),
        };
    }
}
