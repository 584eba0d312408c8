/*
 * Immutable record that pairs a console key with log text, help text and the async Func<Task> to
 * run. The constructor's description argument becomes HelpText.
 */
using System;
using System.Threading.Tasks;

namespace Talrafen.App
{
    class ConsoleAction
    {
        public ConsoleKey Key { get; }
        public string LogText { get; }
        public string HelpText { get; }

        public Func<Task> Function { get; }

        public ConsoleAction(ConsoleKey key, string logText, string description, Func<Task> function)
        {
            Key = key;
            LogText = logText;
            HelpText = description;
            Function = function;
        }
    }
}
