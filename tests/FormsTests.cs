using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using iBackDownloader.My;
using Xunit;

namespace iBackDownloader.Tests
{
    // The forms are the program's default instances, shared by every test, so the tests run one
    // at a time, each starting from the main window shown.
    public class FormsTests
    {
        public FormsTests()
        {
            MyProject.Forms.Form2.Show();
            Application.DoEvents();
        }

        private static void Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void MainWindowOpensWithIconsAndVersion()
        {
            Form2 main = MyProject.Forms.Form2;
            Assert.True(main.Visible);
            Assert.NotNull(main.Icon);
            Assert.NotNull(main.NotifyIcon1.Icon);
            Assert.Equal("Version::1.0.0.0004(Dev)", main.ToolStripStatusLabel1.Text);
        }

        [Fact]
        public void HideThenTrayOpenBringsTheMainWindowBack()
        {
            Form2 main = MyProject.Forms.Form2;
            main.HideToolStripMenuItem.PerformClick();
            Assert.False(main.Visible);
            main.OpenToolStripMenuItem.PerformClick();
            Assert.True(main.Visible);
            // A right-click on the tray icon only opens its menu; a left double-click delivers a
            // click, which shows Form1, then the double-click, which brings the main window back.
            MethodInfo raise = typeof(NotifyIcon).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
            raise.Invoke(main.NotifyIcon1, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0) });
            Assert.True(main.Visible);
            Assert.False(MyProject.Forms.Form1.Visible);
            var left = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);
            raise.Invoke(main.NotifyIcon1, new object[] { left });
            Assert.False(main.Visible);
            Assert.True(MyProject.Forms.Form1.Visible);
            typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main.NotifyIcon1, new object[] { left });
            Assert.True(main.Visible);
            Assert.False(MyProject.Forms.Form1.Visible);
        }

        [Fact]
        public void OpenDownloadFolderStartsExplorerOnCTemp()
        {
            string bin = Path.Combine(Path.GetTempPath(), "explorer-" + Guid.NewGuid().ToString("N"));
            string record = Path.Combine(bin, "args");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "Explorer.exe"), "#!/bin/sh\nprintf '%s' \"$*\" > '" + record + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "Explorer.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                MyProject.Forms.Form2.Button2.PerformClick();
                Pump(() => File.Exists(record));
                Assert.Equal("C:\\temp", File.ReadAllText(record));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void AboutShowsForm3AndOkBringsTheMainWindowBack()
        {
            Form2 main = MyProject.Forms.Form2;
            main.Button3.PerformClick();
            Form3 about = MyProject.Forms.Form3;
            Assert.True(about.Visible);
            Assert.False(main.Visible);
            about.Button1.PerformClick();
            Application.DoEvents();
            Assert.True(about.IsDisposed);
            Assert.True(main.Visible);
            main.Button3.PerformClick();
            Assert.NotSame(about, MyProject.Forms.Form3);
            Assert.True(MyProject.Forms.Form3.Visible);
            MyProject.Forms.Form3.Close();
        }

        [Fact]
        public void AddDownloadTaskSavesFilesIntoCTemp()
        {
            Form2 main = MyProject.Forms.Form2;
            main.Button1.PerformClick();
            Form1 task = MyProject.Forms.Form1;
            Assert.True(task.Visible);
            Assert.False(main.Visible);
            using (var server = new Server())
            {
                foreach (string name in new[] { "one.txt", "two.bin" })
                {
                    string file = Path.Combine("C:\\temp", name);
                    File.Delete(file);
                    task.TextBox1.Text = server.Url + name;
                    task.Button1.PerformClick();
                    Pump(() => task.ToolStripStatusLabel1.Text.StartsWith("Saved"));
                    Assert.Equal("Saved to " + file, task.ToolStripStatusLabel1.Text);
                    Assert.Equal(server.Body(name), File.ReadAllBytes(file));
                    Assert.Equal(100, task.ProgressBar1.Value);
                }
            }
            task.Close();
            Assert.True(main.Visible);
        }

        [Fact]
        public void DownloadRefusesEmptyAndNonHttpAndEndsOnTheError()
        {
            Form1 task = MyProject.Forms.Form1;
            task.Show();
            string[][] cases =
            {
                new[] { "", "Please enter a URL" },
                new[] { "ftp://127.0.0.1/nothing.txt", "Only support Http" },
                new[] { "not a url", "Only support Http" },
            };
            foreach (string[] c in cases)
            {
                task.TextBox1.Text = c[0];
                task.Button1.PerformClick();
                Application.DoEvents();
                Assert.Equal(c[1], task.ToolStripStatusLabel1.Text);
            }
            Assert.False(File.Exists(Path.Combine("C:\\temp", "nothing.txt")));
            using (var server = new Server())
            {
                task.TextBox1.Text = server.Url + "missing.txt";
                task.Button1.PerformClick();
                Pump(() => task.ToolStripStatusLabel1.Text.Contains("404"));
                Assert.Contains("404", task.ToolStripStatusLabel1.Text);
            }
            task.Close();
        }

        // Serves one.txt and two.bin on a free port of 127.0.0.1, and 404 for anything else.
        private sealed class Server : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            internal readonly string Url;

            internal Server()
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                listener.Prefixes.Add(Url);
                listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            internal byte[] Body(string name)
            {
                if (name == "one.txt")
                    return Encoding.ASCII.GetBytes("hello from one");
                if (name == "two.bin")
                {
                    var body = new byte[200000];
                    new Random(2).NextBytes(body);
                    return body;
                }
                return null;
            }

            private void Serve()
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        byte[] body = Body(context.Request.Url.AbsolutePath.TrimStart('/'));
                        if (body == null)
                            context.Response.StatusCode = 404;
                        else
                            context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }

            public void Dispose()
            {
                listener.Close();
            }
        }
    }
}
