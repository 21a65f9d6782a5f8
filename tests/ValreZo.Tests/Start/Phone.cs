using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android;
using BrideRiaServer;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.GuiServices;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace ValreZo.Tests.Start
{
    /// <summary>
    /// The app as its user meets it: the server replacement in-process on a loopback port and the app started on the device
    /// by the start program, as from a cold start (a fresh phone: no files, no saved member, the services registered anew).
    /// </summary>
    public sealed class Phone : IDisposable
    {
        public readonly WebApplication Server;
        public readonly State State;
        public readonly string Address;

        /// <param name="serverUp">false: the app starts against an address where nothing answers.</param>
        public Phone(bool serverUp = true)
        {
            Device.Start();
            Device.Reset();
            foreach (var file in Directory.GetFiles(Device.Folder, "*", SearchOption.AllDirectories))
                File.Delete(file);
            if (serverUp)
            {
                Server = BrideRiaServer.Program.Create(new[] { "--urls", "http://127.0.0.1:0", "--TestBilling", "true" });
                Server.Start();
                Address = Server.Urls.First();
                State = Server.Services.GetRequiredService<State>();
            }
            else
                Address = "http://127.0.0.1:9";
            Restart();
        }

        public string Screen => Device.Screen();

        /// <summary>The app's process ends and the app starts again on the same phone: its files stay, its memory goes.</summary>
        public void Restart()
        {
            Device.Reset();
            NewProcess();
            AndroidDevice.Program.Launch(Address);
        }

        /// <summary>What a new process of the app starts without: the token held in memory and the registered services.</summary>
        public static void NewProcess()
        {
            typeof(Jalnerio.aNative.Core.Http.HttpClient).GetField("currentAccessToken", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(CustomApplication).GetField("ServicesInitialized", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        }

        /// <summary>
        /// Logs in through the slide menu's login row as a person would: the phone, then (unless answer is null) the answer to
        /// the security question.
        /// </summary>
        public void LogIn(string cellular = "0501234567", string answer = "Rex")
        {
            Assert.True(Shows("activity ValreZo.MainActivity"), Screen);
            Device.Item("ListSlideMenu", 0);
            Device.Type("editText", cellular);
            Device.Tap("connect");
            if (answer == null)
                return;
            Assert.True(Shows("answer CustomValidateEditText\n"), Screen);
            Device.Type("editText", answer, 1);
            Device.Tap("connect");
        }

        /// <summary>Waits until the screen shows text; false on timeout.</summary>
        public bool Shows(string text, int timeoutMs = 10000) => Device.WaitFor(() => Device.Screen().Contains(text), timeoutMs);

        /// <summary>
        /// A timed alert still showing is let close by itself first: its timer hides the app's one shared alert dialog, and would
        /// otherwise hide the next phone's.
        /// </summary>
        public void Dispose()
        {
            Device.WaitFor(() => !Device.Dialogs.Any(dialog => dialog.IsShowing), 6000);
            Device.Reset();
            Server?.StopAsync().Wait();
        }
    }
}
