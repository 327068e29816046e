// The start: plays the phone for the app on the Android stand-in. It reads one command a line from
// standard input and prints what each command changed on the device ('+' shown, '-' gone).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Widget;
using StandIn;
using Velrivel.App.Droid;
using Xamarin.Forms;

namespace Velrivel.Example
{
    /// <summary>
    /// Main reads the flags, installs the app on Phone, then runs commands through Run and prints
    /// the difference between the Describe snapshots taken before and after each one.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Main prints Usage.Split('\n')[1] at start, so the command list must stay after the one
        /// and only newline.
        /// </summary>
        private const string Usage = "usage: dotnet run --project example -- [--sdk LEVEL] [--assets DIR] [--files DIR]\n" +
            "commands: start | notify TITLE|BODY|k=v|... | data k=v ... | tap | token T | home | link URL | crash TEXT | show | quit";

        private static int Main(string[] args)
        {
            int sdk = 33;
            string assets = null, files = null;
            // Flags come in flag-value pairs, so the index steps by 2; an unknown flag, a flag
            // with no value or a non-numeric --sdk falls to default and exits with code 2, e.g.
            // "--sdk x" or a trailing "--assets".
            for (int i = 0; i < args.Length; i += 2)
            {
                var value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--sdk" when int.TryParse(value, out sdk): break;
                    case "--assets" when value != null: assets = value; break;
                    case "--files" when value != null: files = value; break;
                    default: Console.Error.WriteLine(Usage); return 2;
                }
            }

            // Phone must be installed before the first Describe, which reads Phone's state.
            Phone.Install(typeof(MainActivity).Assembly, sdk, assets, files);
            Console.WriteLine("Velrivel on a phone with Android SDK " + sdk + ". " + Usage.Split('\n')[1]);
            // Baseline snapshot, so the first diff shows only what the first command changed.
            var shown = Describe();
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                // Splits at the first space only, so "notify Hi|Good day|a=b" gives "notify" and
                // "Hi|Good day|a=b"; a blank line gives an empty command, which Run answers with
                // Usage.
                var parts = line.Trim().Split(' ', 2);
                var rest = parts.Length > 1 ? parts[1] : string.Empty;
                // show prints the last snapshot without running anything, so nothing is diffed.
                if (parts[0] == "show")
                {
                    shown.ForEach(Console.WriteLine);
                    continue;
                }
                // A failing command is printed with "!" and the loop goes on; the diff still runs,
                // so anything it changed before throwing is shown.
                try
                {
                    Run(parts[0], rest);
                }
                catch (Exception e)
                {
                    Console.WriteLine("! " + e.GetType().Name + ": " + e.Message);
                }
                var now = Describe();
                // Except is a set difference: repeated lines collapse, and a changed line shows as
                // a "-" old and "+" new pair, removals first.
                shown.Except(now).ToList().ForEach(l => Console.WriteLine("- " + l));
                now.Except(shown).ToList().ForEach(l => Console.WriteLine("+ " + l));
                shown = now;
            }
            return 0;
        }

        private static void Run(string command, string rest)
        {
            switch (command)
            {
                case "start": Phone.Launch(); break;
                case "notify":
                    // Split always yields at least one field, so fields[0] is safe;
                    // "Hi|There|SectionId=5" gives title Hi, body There and data {SectionId: 5}, a
                    // missing body becomes empty, and a repeated key makes ToDictionary throw.
                    var fields = rest.Split('|');
                    Phone.Notify(fields[0], fields.ElementAtOrDefault(1) ?? string.Empty, Pairs(fields.Skip(2)).ToDictionary(p => p.Key, p => p.Value));
                    break;
                // data splits on spaces and boxes each value as object.
                case "data": Phone.Data(Pairs(rest.Split(' ')).ToDictionary(p => p.Key, p => (object)p.Value)); break;
                case "tap": Phone.Tap(); break;
                case "token": Phone.NewToken(rest); break;
                case "home": Phone.Home(); break;
                case "link": Phone.SendIntent(new Intent(Intent.ActionView, Android.Net.Uri.Parse(rest))); break;
                // Prints whatever RaiseUnhandled returns for an exception carrying the rest of the
                // line.
                case "crash": Console.WriteLine("crash handled: " + Phone.RaiseUnhandled(new Exception(rest))); break;
                default: Console.WriteLine(Usage); break;
            }
        }

        /// <summary>
        /// Items without '=' are dropped and only the first '=' splits, so "a=b=c" gives key a,
        /// value "b=c".
        /// </summary>
        private static IEnumerable<KeyValuePair<string, string>> Pairs(IEnumerable<string> items) =>
            items.Where(i => i.Contains('=')).Select(i => i.Split('=', 2)).Select(p => new KeyValuePair<string, string>(p[0], p[1]));

        /// <summary>What the device shows, a line each.</summary>
        private static List<string> Describe()
        {
            var lines = new List<string> { "process: " + (Phone.Process?.GetType().Name ?? "none") };
            var activity = Phone.Activity;
            if (activity != null)
            {
                // "default" stands for a null StatusBarColor.
                lines.Add($"activity: {activity.GetType().Name}, orientation {activity.RequestedOrientation}, status bar {activity.Window.StatusBarColor?.ToString() ?? "default"}");
                var titleView = activity.FindViewById<ImageView>(Resource.Id.titleview);
                // Compares the bitmap's minimum size with the view's own minimum size.
                if (titleView != null)
                    lines.Add(titleView.Drawable is BitmapDrawable logo
                        ? $"toolbar titleview: picture {logo.MinimumWidth}x{logo.MinimumHeight}, minimum size {titleView.MinimumWidth}x{titleView.MinimumHeight}"
                        : "toolbar titleview: empty");
            }
            lines.Add("appcenter: " + (Microsoft.AppCenter.AppCenter.StartedSecret ?? "not started"));
            // No Application or MainPage gives an empty stack, so no page lines.
            var pages = Application.Current?.MainPage?.Navigation.NavigationStack ?? new List<Page>();
            lines.AddRange(pages.Select((page, i) => $"page {i + 1}: {page.Title} ({page.GetType().Name}){Entries(page)}"));
            foreach (var (id, n) in Phone.Notifications)
            {
                var extras = n.ContentIntent?.Intent.Extras;
                lines.Add($"notification {id} on {n.ChannelId}: \"{n.Title}\" \"{n.Text}\", small icon {Phone.ResourceName("Drawable", n.SmallIcon)}" +
                    (n.LargeIcon != null ? $", large icon {n.LargeIcon.Width}x{n.LargeIcon.Height}" : string.Empty) +
                    ", tap extras " + string.Join(", ", extras?.KeySet().Select(k => k + "=" + extras.Get(k)) ?? Enumerable.Empty<string>()));
            }
            lines.AddRange(Phone.Channels.Values.Select(c => $"channel {c.Id}: \"{c.Name}\""));
            // Shows Accept, or Cancel when Accept is null.
            lines.AddRange(Phone.Alerts.Select((a, i) => $"alert {i + 1}: \"{a.Title}\" \"{a.Message}\" [{a.Accept ?? a.Cancel}]"));
            lines.AddRange(Microsoft.AppCenter.Crashes.Crashes.TrackedErrors.Select((e, i) => $"error tracked {i + 1}: {e.Message}"));
            lines.AddRange(MobileCMSServiceReference.MobileCMSServiceClient.Registrations.Select((r, i) => $"push registration {i + 1}: {r.Token} for {r.AppId}"));
            return lines;
        }

        private static string Entries(Page page)
        {
            // Only a ContentPage whose content is a ListView lists entries; other pages add
            // nothing.
            if (!(page is ContentPage content && content.Content is ListView list))
                return string.Empty;
            return ": " + string.Join(", ", list.ItemsSource.Cast<object>().Select(item =>
            {
                // Builds each cell as the list would and binds it to read its Text; the template
                // must create a TextCell or the cast throws.
                var cell = (TextCell)list.ItemTemplate.CreateContent();
                cell.BindingContext = item;
                return cell.Text;
            }));
        }
    }
}
