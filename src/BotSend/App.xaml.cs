using System.Net.Http;
using System.Windows;

namespace BotSend {
    public partial class App : Application {
        protected override async void OnStartup(StartupEventArgs e) {
            var cur = "BotSend";
            var count = 0;
            foreach (var process in System.Diagnostics.Process.GetProcessesByName(cur)) {
                count++;
            }
            if (count > 1) {
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            base.OnStartup(e);
            var message = "dev botsend";
            if (e.Args.Length > 0) {
                message = e.Args[0];
            }
            var url = "https://api.telegram.org/bot<BOT_TOKEN>/sendMessage?chat_id=<CHAT_ID>&text=" + message;
            using (var httpClient = new HttpClient()) {
                var response = await httpClient.GetAsync(url);
            }
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
    }
}
