// Stand-in for the Android device: starts the activity marked MainLauncher, as Android does,
// and shows the page that it loads on a terminal.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Numero.Stubs
{
    public static class Launcher
    {
        public static Application Start()
        {
            var type = typeof(Launcher).Assembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var activity = (FormsAppCompatActivity)Activator.CreateInstance(type);
            // Android passes null as savedInstanceState on a first start, while this stub always
            // passes an empty Bundle.
            activity.Create(new Android.OS.Bundle());
            return activity.Loaded;
        }

        public static Button Key(Page page, string text) => page.Descendants().OfType<Button>().FirstOrDefault(b => b.Text == text);

        static void Main()
        {
            var page = Start().MainPage;
            var textView = page.FindByName<Editor>("TextView");
            var outputBuffer = page.FindByName<Label>("OutputBuffer");
            Console.WriteLine("Keys: " + string.Join(" ", page.Descendants().OfType<Button>().Select(b => b.Text)));
            Console.WriteLine("A line that equals a key taps it; any other line is typed.");
            void Show() => Console.WriteLine($"TextView: {textView.Text}\nOutputBuffer: {outputBuffer.Text}");
            Show();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var key = Key(page, line);
                if (key != null) key.SendClicked();
                else textView.Text += line;
                Show();
            }
        }
    }
}
