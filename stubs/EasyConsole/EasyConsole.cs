// Stand-in for the EasyConsole package, which no registry here serves: only the members the app's
// pages call. Pages are kept by type; NavigateTo shows a page and remembers the way back. Run is the
// page loop: it shows the current page again whenever a page returns. All input comes from
// Console.In, and at its end the program stops instead of asking again.
using System;
using System.Collections.Generic;
using System.Linq;

namespace EasyConsole
{
    public abstract class Program
    {
        private readonly Dictionary<Type, Page> _pages = new Dictionary<Type, Page>();
        private readonly Stack<Page> _history = new Stack<Page>();

        public string Title { get; }
        public bool BreadcrumbHeader { get; }
        public Page CurrentPage => _history.Count > 0 ? _history.Peek() : null;
        public bool CanGoBack => _history.Count > 1;

        protected Program(string title, bool breadcrumbHeader)
        {
            Title = title;
            BreadcrumbHeader = breadcrumbHeader;
        }

        public void AddPage(Page page) => _pages[page.GetType()] = page;

        public void SetPage<T>() where T : Page
        {
            _history.Clear();
            _history.Push(_pages[typeof(T)]);
        }

        public T NavigateTo<T>() where T : Page
        {
            var page = (T)_pages[typeof(T)];
            _history.Push(page);
            page.Display();
            return page;
        }

        public Page NavigateHome()
        {
            while (_history.Count > 1)
                _history.Pop();
            CurrentPage.Display();
            return CurrentPage;
        }

        public Page NavigateBack()
        {
            _history.Pop();
            CurrentPage.Display();
            return CurrentPage;
        }

        internal string Breadcrumb() => string.Join(" > ", _history.Reverse().Select(p => p.Title));

        /// <summary>
        /// EasyConsole's own Run displays the current page once and returns, whereas this loop
        /// displays it again every time a page returns.
        /// </summary>
        public virtual void Run()
        {
            Console.Title = Title;
            while (true)
                CurrentPage.Display();
        }
    }

    public abstract class Page
    {
        public string Title { get; }
        public Program Program { get; }

        protected Page(string title, Program program)
        {
            Title = title;
            Program = program;
        }

        public virtual void Display()
        {
            Output.WriteLine(Program.BreadcrumbHeader ? Program.Breadcrumb() : Title);
            Output.WriteLine("---");
        }
    }

    public class Option
    {
        public string Name { get; }
        public Action Callback { get; }

        public Option(string name, Action callback)
        {
            Name = name;
            Callback = callback;
        }
    }

    public abstract class MenuPage : Page
    {
        private readonly List<Option> _options;

        protected MenuPage(string title, Program program, params Option[] options) : base(title, program)
        {
            _options = options.ToList();
        }

        public override void Display()
        {
            base.Display();
            var options = _options.ToList();
            if (Program.CanGoBack)
                options.Add(new Option("Powrót", () => Program.NavigateBack()));
            for (var i = 0; i < options.Count; i++)
                Output.WriteLine($"{i + 1}. {options[i].Name}");
            options[Input.ReadInt("Wybierz opcję:", 1, options.Count) - 1].Callback();
        }
    }

    public static class Input
    {
        public static string ReadString(string prompt)
        {
            Console.Write(prompt + " ");
            var line = Console.ReadLine();
            if (line == null)
            {
                Console.WriteLine();
                Environment.Exit(0);
            }
            return line;
        }

        public static int ReadInt(string prompt, int min, int max)
        {
            while (true)
            {
                if (int.TryParse(ReadString(prompt), out var value) && value >= min && value <= max)
                    return value;
                Output.WriteLine($"Podaj liczbę od {min} do {max}");
            }
        }
    }

    public static class Output
    {
        public static void WriteLine(string value) => Console.WriteLine(value);
    }
}
