// Stand-in for the Sharprompt package, which no registry here serves: only the members the project
// calls. Prompts read lines from Console.In (numbered choices, y/n, validated text); at the end of
// the input the program stops instead of asking again.
using System;
using System.Collections.Generic;
using System.Linq;
using Sharprompt.Validations;

namespace Sharprompt
{
    public static class Prompt
    {
        public static T Input<T>(string message, IEnumerable<Func<object, ValidationResult>> validators = null)
        {
            while (true)
            {
                var answer = Ask(message);
                var error = (validators ?? Enumerable.Empty<Func<object, ValidationResult>>())
                    .Select(v => v(answer)).FirstOrDefault(r => r != null);
                if (error == null)
                    return (T)Convert.ChangeType(answer, typeof(T));
                Console.WriteLine(error.ErrorMessage);
            }
        }

        public static bool Confirm(string message, bool? defaultValue = null)
        {
            var hint = defaultValue == null ? "(y/n)" : defaultValue.Value ? "(Y/n)" : "(y/N)";
            while (true)
            {
                var answer = Ask($"{message} {hint}").Trim().ToLower();
                if (answer == "" && defaultValue != null)
                    return defaultValue.Value;
                if (answer == "y")
                    return true;
                if (answer == "n")
                    return false;
            }
        }

        /// <summary>
        /// pageSize is ignored here and every item is printed at once, whereas Sharprompt pages the
        /// list by that size.
        /// </summary>
        public static T Select<T>(string message, IEnumerable<T> items, int? pageSize = null, T defaultValue = default)
        {
            var list = items.ToList();
            if (message != "")
                Console.WriteLine(message);
            for (var i = 0; i < list.Count; i++)
                Console.WriteLine($"{i + 1}) {list[i]}");
            while (true)
            {
                var answer = Ask("Wybierz numer:").Trim();
                if (answer == "" && defaultValue != null)
                    return defaultValue;
                if (int.TryParse(answer, out var number) && number >= 1 && number <= list.Count)
                    return list[number - 1];
            }
        }

        private static string Ask(string message)
        {
            Console.Write(message + " ");
            var line = Console.ReadLine();
            if (line == null)
            {
                Console.WriteLine();
                Environment.Exit(0);
            }
            return line;
        }
    }

    public static class Validators
    {
        public static Func<object, ValidationResult> Required()
        {
            return input => string.IsNullOrEmpty(input as string) ? new ValidationResult("Wartość jest wymagana") : null;
        }
    }
}

namespace Sharprompt.Validations
{
    public class ValidationResult
    {
        public string ErrorMessage { get; }

        public ValidationResult(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }
    }
}
