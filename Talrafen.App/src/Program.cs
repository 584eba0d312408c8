/*
 * Sets up Serilog logging, builds the filter and importer services from the configuration, hands
 * them to CyranorExporter, and then runs a keyboard-driven loop. HandleInput polls the console
 * every 100 ms and queues the keys pressed; a 100 ms timer drains that queue and runs the action
 * mapped to each key in _actions. Escape clears _running, which ends the polling, and sets
 * _exitWaitHandle, which lets Run and then Main return.
 */
using Talrafen.Core;
using Talrafen.Core.Configuration;
using Talrafen.Core.ProductsFilter;
using Talrafen.Core.TalrafenImporter;
using Talrafen.Core.Cyranor;
using Serilog;
using Serilog.Events;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Timers;
using System.Threading.Tasks;

namespace Talrafen.App
{
  internal class Program
  {
    #region DataMembers
    private static Dictionary<ConsoleKey, ConsoleAction> _actions;

    private static Configure _configure;

    /// <summary>
    /// Filled by HandleInput and drained by the timer ticks on thread-pool threads; the concurrent
    /// queue lets both use it from different threads.
    /// </summary>
    private static ConcurrentQueue<ConsoleKey> _pressedKeys = new ConcurrentQueue<ConsoleKey>();

    private static bool _running = true;

    private static System.Threading.ManualResetEvent _exitWaitHandle = new System.Threading.ManualResetEvent(false);

    private static ProductsFilterService _filterService;

    private static TalrafenImporterService _talrafenImporter;
    #endregion DataMembers
    #region Methods
    private static async Task Main(string[] args)
    {
      // The minimum level Debug applies to both sinks, so their Verbose setting lets everything
      // from Debug upward through. The file sink writes to Logs under the application folder,
      // starting a new file for each day through the {Date} token, caps each file at 1 GiB (2^30
      // bytes), keeps the 31 newest files and lets other processes share them.
      Log.Logger = new LoggerConfiguration()
                        .MinimumLevel.Debug()
                        .WriteTo.Console(LogEventLevel.Verbose,
                                          "[{Timestamp:HH:mm:ss} {Level:u3}] {Message:lj}{NewLine}{Exception}")
                        .WriteTo.RollingFile(
                                        Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "app-{Date}.log"),
                                        LogEventLevel.Verbose,
                                        outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level}] {Message}{NewLine}{Exception}",
                                        fileSizeLimitBytes: 1073741824L,
                                        retainedFileCountLimit: 31,
                                        shared: true)
                        .CreateLogger();

      _configure = new Configure();
      await Run();
    }

    private static async Task Run()
    {
      // Must run first, because PrintHelp and KeyAction both read _actions.
      SetupActions();
      Console.WriteLine("Program do eksportowania danych");
      _filterService = new ProductsFilterService(_configure.Config.CategoryWhiteList, _configure.Config.ProducersWhiteList);
      _talrafenImporter = new TalrafenImporterService(new TalrafenImporterAccess());

      // The exporter gets its services here, before any key press can start an export.
      CyranorExporter.Configure(_filterService, _talrafenImporter, _configure.Config);
      await PrintHelp();

      Task handleInputTask = HandleInput();

      System.Timers.Timer activeTimer = new System.Timers.Timer(100);
      // Runs every 100 ms on a thread-pool thread and does not wait for the previous tick, so two
      // ticks can drain the queue at once; ConcurrentQueue makes each key go to only one of them.
      // An action that throws is logged here, because an exception leaving this async void
      // handler would end the process.
      activeTimer.Elapsed += new ElapsedEventHandler(async (object _, ElapsedEventArgs __) =>
      {
        try
        {
          await MainLoop();
        }
        catch (Exception ex)
        {
          Log.Error(ex, "Blad wykonania akcji");
        }
      });

      activeTimer.AutoReset = true;
      activeTimer.Start();
      // handleInputTask ends only after Escape clears _running; Exit has already set the handle,
      // so WaitOne returns at once. The timer is never stopped and ends with the process.
      await handleInputTask;
      _exitWaitHandle.WaitOne();
    }

    private static Task ShowActiveFilters()
    {
      // A null list and an empty one produce the same message.
      if (_configure.Config.CategoryWhiteList == null || _configure.Config.CategoryWhiteList.Count() == 0)
      {
        Console.WriteLine("Brak filtrow kategorii");
      }
      else
      {
        Console.WriteLine("Aktywne filtry kategorii: ");
        foreach (string categoryFilter in _configure.Config.CategoryWhiteList)
        {
          Console.WriteLine("\t" + categoryFilter);
        }
      }

      if (_configure.Config.ProducersWhiteList == null || _configure.Config.ProducersWhiteList.Count() == 0)
      {
        Console.WriteLine("Brak filtrow producentow");
      }
      else
      {
        Console.WriteLine("Aktywne filtry producentow: ");
        foreach (string categoryFilter in _configure.Config.ProducersWhiteList)
        {
          Console.WriteLine("\t" + categoryFilter);
        }
      }
      // Returns a completed task so that this synchronous method fits the Task-returning shape of
      // the other action methods.
      return Task.CompletedTask;
    }

    private static async Task MainLoop()
    {
      // Keys taken in one tick run in the order they were pressed, each action awaited before the
      // next. Because ticks do not wait for each other, F1 or F3 still works during a running
      // export, and a second F2 press returns at once.
      while (_pressedKeys.Count > 0)
      {
        ConsoleKey key;
        // TryDequeue fails when another tick took the last key after the Count check; the loop
        // then checks the count again.
        if (_pressedKeys.TryDequeue(out key))
        {
          await KeyAction(key);
        }
      }
    }

    private static Task KeyAction(ConsoleKey key)
    {
      ConsoleAction consoleAction;
      // Keys with no entry in _actions are dropped without a message.
      if (_actions.TryGetValue(key, out consoleAction))
      {
        if (consoleAction.LogText != null)
        {
          Console.WriteLine(consoleAction.LogText);
        }
        return consoleAction.Function();
      }
      return Task.CompletedTask;
    }

    private static Task Exit()
    {
      // Clearing _running ends HandleInput after at most one 100 ms delay; setting the handle
      // releases the WaitOne in Run.
      _running = false;
      _exitWaitHandle.Set();
      return Task.CompletedTask;
    }

    private static void SetupActions()
    {
      // Each action also stores its key, which PrintHelp reads to build its help lines.
      _actions = new Dictionary<ConsoleKey, ConsoleAction>
            {
                { ConsoleKey.F1, new ConsoleAction(ConsoleKey.F1, null, "Pomoc", PrintHelp)},
                { ConsoleKey.F2, new ConsoleAction(ConsoleKey.F2, null, "Cyranor", CyranorExporter.CyranorExport) },
                { ConsoleKey.F3, new ConsoleAction(ConsoleKey.F3, null, "Pokaz aktywne filtry", ShowActiveFilters) },
                { ConsoleKey.Escape, new ConsoleAction(ConsoleKey.Escape, null, "exit", Exit) }
            };
    }

    private static async Task HandleInput()
    {
      while (_running)
      {
        while (Console.KeyAvailable)
        {
          // Passing true keeps the key from being echoed; the inner loop takes every waiting key
          // before the next delay.
          ConsoleKeyInfo info = Console.ReadKey(true);
          _pressedKeys.Enqueue(info.Key);
        }

        await Task.Delay(100);
      }
    }

    private static Task PrintHelp()
    {
      foreach(ConsoleAction action in _actions.Values)
      {
        Console.WriteLine($"{action.Key} - {action.HelpText}");
      }
      return Task.CompletedTask;
    }
    #endregion Methods
  }
}
