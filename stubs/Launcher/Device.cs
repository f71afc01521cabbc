// Stand-in for the phone, which these machines lack. It starts the app's launcher activity as
// Android would, runs one UI thread (a SynchronizationContext loop, like Android's main looper),
// takes typed touches from standard input, one a line, and prints the screen after each:
//   search <text>   type text into the search box and submit it
//   tap <text>      tap the first list row that shows the text
//   press <button>  press a button of the open dialog
//   click <text|id> click a view (tab, button) by its text or its id name
//   back            the back button
//   wait | screen   wait until loading ends (every command does) and print the screen
//   quit
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

public class Device
{
    private readonly UiLoop _loop = new UiLoop();

    public static int Main()
    {
        var device = new Device();
        try
        {
            Console.WriteLine(device.Start());
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                Console.WriteLine("> " + line);
                Console.WriteLine(device.Run(line));
            }
            return 0;
        }
        catch (Exception e)
        {
            Console.WriteLine("The app stopped: " + e);
            return 1;
        }
    }

    /// <summary>
    /// Launches the app (the package holding Setup) and returns the first screen.
    /// </summary>
    public string Start()
    {
        Invoke(() => ActivityThread.LaunchApp(typeof(cybevia.mobile.droid.Setup).Assembly));
        return Screen();
    }

    public string Run(string command)
    {
        var words = command.Trim().Split(new[] { ' ' }, 2);
        var argument = words.Length > 1 ? words[1].Trim() : "";
        var result = Invoke(() => Touch(words[0], argument));
        return (result == null ? "" : result + Environment.NewLine) + Screen();
    }

    private string Touch(string verb, string argument)
    {
        var top = ActivityThread.Top;
        var dialog = Dialog.Showing.OfType<AlertDialog>().FirstOrDefault();
        if (top == null)
        {
            return null;
        }
        switch (verb)
        {
            case "search":
                var searchView = top.ActionBar.CustomView as SearchView;
                if (!top.ActionBar.DisplayShowCustomEnabled || searchView == null)
                {
                    return "(no search box on this screen)";
                }
                searchView.SetQuery(argument, true);
                return null;
            case "tap":
                foreach (var list in Shown(top.ContentView).OfType<ListView>().Where(l => l.Enabled))
                {
                    var row = list.Rows.FirstOrDefault(r => string.Join(" ", Texts(r)).IndexOf(argument, StringComparison.OrdinalIgnoreCase) >= 0);
                    if (row != null)
                    {
                        var position = list.Rows.IndexOf(row);
                        list.PerformItemClick(row, position, position);
                        return null;
                    }
                }
                return "(no row shows " + argument + ")";
            case "press":
                if (dialog == null || !dialog.Buttons.Contains(argument))
                {
                    return "(no dialog button " + argument + ")";
                }
                dialog.Press(argument);
                return null;
            case "click":
                var clicked = Shown(top.ContentView).Any(v => Named(v, argument) && v.PerformClick());
                return clicked ? null : "(nothing to click named " + argument + ")";
            case "back":
                if (dialog != null)
                {
                    dialog.Cancel();
                }
                else
                {
                    top.OnBackPressed();
                }
                return null;
            case "wait":
            case "screen":
                return null;
        }
        return "(unknown command " + verb + ")";
    }

    /// <summary>
    /// The screen once the app is idle (its loop empty and no async work running) or waits on a
    /// dialog, at most a minute on.
    /// </summary>
    public string Screen()
    {
        var until = DateTime.UtcNow.AddMinutes(1);
        while (!Invoke(() => _loop.IsIdle || Dialog.Showing.OfType<AlertDialog>().Any()) && DateTime.UtcNow < until)
        {
            Thread.Sleep(20);
        }
        return Invoke(() => Print(ActivityThread.Top));
    }

    private static string Print(Activity top)
    {
        if (top == null)
        {
            return "(the app is closed)";
        }
        var lines = new List<string> { "== " + top.GetType().Name + " ==" };
        var bar = top.ActionBar;
        if (bar.DisplayShowTitleEnabled)
        {
            lines.Add("title: " + bar.Title + (bar.Subtitle == null ? "" : " / " + bar.Subtitle));
        }
        var searchView = bar.CustomView as SearchView;
        if (bar.DisplayShowCustomEnabled && searchView != null)
        {
            lines.Add("search box: " + (string.IsNullOrEmpty(searchView.Query) ? "(" + searchView.QueryHint + ")" : searchView.Query));
        }
        if (top.ContentView != null)
        {
            PrintView(top.ContentView, lines);
        }
        foreach (var dialog in Dialog.Showing)
        {
            var alert = dialog as AlertDialog;
            lines.Add(alert != null
                ? "dialog: " + alert.Title + ": " + alert.Message + " " + string.Join(" ", alert.Buttons.Select(b => "[" + b + "]"))
                : "progress: " + ((ProgressDialog)dialog).Message);
        }
        lines.AddRange(Toast.TakeShown().Select(t => "toast: " + t));
        lines.AddRange(ActivityThread.OtherAppIntents.Select(i => "intent: " + i));
        ActivityThread.OtherAppIntents.Clear();
        return string.Join(Environment.NewLine, lines);
    }

    private static void PrintView(View view, List<string> lines)
    {
        if (view.Visibility != ViewStates.Visible)
        {
            return;
        }
        var layout = view as LinearLayout;
        if (view is ListView || view is TextView || (layout != null && layout.Orientation == Orientation.Horizontal))
        {
            var rows = view is ListView ? ((ListView)view).Rows.Select(r => "  - " + string.Join(" | ", Texts(r))) : new[] { string.Join("  ", Texts(view)) };
            lines.AddRange(rows.Where(r => r.Trim().Length > 0));
            return;
        }
        foreach (var child in view.ShownChildren)
        {
            PrintView(child, lines);
        }
    }

    private static IEnumerable<string> Texts(View view)
    {
        var textView = view as TextView;
        if (view.Visibility != ViewStates.Visible || (textView != null && string.IsNullOrEmpty(textView.Text)))
        {
            return Enumerable.Empty<string>();
        }
        if (textView != null)
        {
            return new[] { textView is Button ? "[" + textView.Text + "]" : textView.Selected ? "*" + textView.Text + "*" : textView.Text };
        }
        return view.ShownChildren.SelectMany(Texts);
    }

    private static IEnumerable<View> Shown(View view)
    {
        if (view == null || view.Visibility != ViewStates.Visible)
        {
            return Enumerable.Empty<View>();
        }
        return new[] { view }.Concat(view.ShownChildren.SelectMany(Shown));
    }

    private static bool Named(View view, string name)
    {
        var textView = view as TextView;
        return (textView != null && string.Equals(textView.Text, name, StringComparison.OrdinalIgnoreCase))
            || (view.Id != View.NoId && ResourceTable.Name("Id", view.Id) == name);
    }

    private T Invoke<T>(Func<T> function)
    {
        var result = default(T);
        using (var done = new ManualResetEventSlim())
        {
            _loop.Post(state =>
            {
                try
                {
                    result = function();
                }
                finally
                {
                    done.Set();
                }
            }, null);
            done.Wait();
        }
        _loop.ThrowIfCrashed();
        return result;
    }

    private void Invoke(Action action)
    {
        Invoke<object>(() => { action(); return null; });
    }

    /// <summary>
    /// The UI thread: runs posted work in order, and counts async operations in flight (async
    /// void methods and the web client's calls report to it) so that idle can be told.
    /// </summary>
    private class UiLoop : SynchronizationContext
    {
        private readonly BlockingCollection<KeyValuePair<SendOrPostCallback, object>> _queue = new BlockingCollection<KeyValuePair<SendOrPostCallback, object>>();
        private int _pending;
        private int _operations;
        private Exception _crash;

        public UiLoop()
        {
            new Thread(Run) { IsBackground = true, Name = "main" }.Start();
        }

        public bool IsIdle
        {
            get { return Volatile.Read(ref _pending) <= 1 && Volatile.Read(ref _operations) == 0; }
        }

        /// <summary>
        /// Unlike the base SynchronizationContext, which hands posted work to the thread pool, this
        /// queues it for the single "main" thread, which runs it in posting order, and counts it in
        /// _pending until it has run.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state)
        {
            Interlocked.Increment(ref _pending);
            _queue.Add(new KeyValuePair<SendOrPostCallback, object>(d, state));
        }

        /// <summary>
        /// The base class returns a new, plain SynchronizationContext; this returns the loop
        /// itself, so any copy still posts to the one UI thread.
        /// </summary>
        public override SynchronizationContext CreateCopy()
        {
            return this;
        }

        /// <summary>
        /// The base class ignores started and completed operations, but here each one is counted,
        /// so IsIdle stays false until every started operation has completed.
        /// </summary>
        public override void OperationStarted()
        {
            Interlocked.Increment(ref _operations);
        }

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref _operations);
        }

        public void ThrowIfCrashed()
        {
            if (_crash != null)
            {
                throw new InvalidOperationException("The app crashed on its UI thread.", _crash);
            }
        }

        private void Run()
        {
            SetSynchronizationContext(this);
            foreach (var work in _queue.GetConsumingEnumerable())
            {
                try
                {
                    work.Key(work.Value);
                }
                catch (Exception e)
                {
                    // An uncaught exception on Android's main thread ends the app, but here it is
                    // only kept and the loop keeps running; the next Invoke rethrows it wrapped in
                    // an InvalidOperationException.
                    _crash = e;
                }
                finally
                {
                    Interlocked.Decrement(ref _pending);
                }
            }
        }
    }
}
