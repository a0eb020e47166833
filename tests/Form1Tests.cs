/*
 * Drives Form1 end to end under xUnit, giving each test a fresh temporary folder and a python3
 * update_server.py process on a free loopback port, whose address goes into UPDATE_SERVER. Serve
 * writes the version.txt that this server hands out. Boxes runs an action while a Windows Forms
 * timer answers every modal dialog and records each message box as "caption: text", so tests
 * compare the exact sequence of dialogs. Click raises a private control's click through
 * reflection. Parallel runs are disabled because tests change process-wide environment variables,
 * including HOME.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Fivem_Hile_Kontrol;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests : IDisposable {
    /// <summary>
    /// Reaches Form1's non-public designer fields and the protected Control.OnClick.
    /// </summary>
    const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
    /// <summary>
    /// Expected Boxes entries compared whole; Refused's empty caption is why it starts with ": ".
    /// </summary>
    const string Terms = "Kullanım Şartları: Programı indirip kendi sunucunuzda izinsiz kullanmak yasaktır. Tespiti halinde DMCA lisans haklarınca ceza işlemleri uygulanacaktır.";
    const string Refused = ": Anlaşmayı kabul etmediğiniz için programı kullanamazsınız.";
    /// <summary>
    /// xUnit builds a new instance per test, so each test gets its own folder, removed in Dispose.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
    readonly Process server;

    public Form1Tests() {
        Directory.CreateDirectory(Path.Combine(folder, "users", "YOUR_LICENSE_ID"));
        // Port 0 lets the system pick a free port; the listener is stopped so the server process
        // can bind that port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        server = Process.Start(new ProcessStartInfo("python3", $"update_server.py {port} {folder}") { UseShellExecute = false });
        // Polls up to 100 times at 50 ms, about five seconds, and carries on even if no connection
        // succeeds.
        for (int i = 0; i < 100 && !Connects(port); i++) Thread.Sleep(50);
        // The users/ path matches the users directory created under folder above.
        Environment.SetEnvironmentVariable("UPDATE_SERVER", $"http://127.0.0.1:{port}/users/");
    }

    public void Dispose() {
        server.Kill();
        Directory.Delete(folder, true);
    }

    static bool Connects(int port) {
        try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; }
    }

    void Serve(string version) {
        // Sets what the server reports as the latest version for the licence directory.
        File.WriteAllText(Path.Combine(folder, "users", "YOUR_LICENSE_ID", "version.txt"), version + "\n");
    }

    // Runs the action, answering each modal box it opens; returns "caption: text" of each message box.
    static List<string> Boxes(DialogResult answer, Action action) {
        var shown = new List<string>();
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        // Snapshots OpenForms with ToList because answering a box closes it and changes the
        // collection mid-loop.
        timer.Tick += (s, e) => {
            foreach (Form box in Application.OpenForms.Cast<Form>().ToList()) {
                // Skips non-modal forms and boxes already answered on an earlier tick, so each box
                // is recorded once.
                if (!box.Modal || box.DialogResult != DialogResult.None) continue;
                var text = box.GetType().GetField("msgbox_text", Private);
                // Dialogs without that field, such as the save dialog in the update test, are
                // confirmed through their accept button and not recorded.
                if (text == null) { ((Button)box.AcceptButton).PerformClick(); continue; }
                shown.Add(box.Text + ": " + text.GetValue(box));
                // Setting DialogResult on a modal form closes it and returns this answer to the
                // code that opened it.
                box.DialogResult = answer;
            }
        };
        timer.Start();
        try { action(); } finally { timer.Dispose(); }
        return shown;
    }

    /// <summary>
    /// Answers Yes to the terms prompt, so tests start with a form past it.
    /// </summary>
    static Form1 Accepted() {
        Form1 form = null;
        Boxes(DialogResult.Yes, () => form = new Form1());
        return form;
    }

    static void Click(Form1 form, string button) {
        var control = (Control)typeof(Form1).GetField(button, Private).GetValue(form);
        // Calling OnClick fires the Click handlers without the control needing to be shown.
        typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });
    }

    [Fact]
    public void Start_AcceptingTermsKeepsForm() {
        Form1 form = null;
        var shown = Boxes(DialogResult.Yes, () => form = new Form1());
        Assert.Equal(new[] { Terms, ": Anlaşmayı kabul ettiniz programı kullanmaya devam edebilirsiniz." }, shown);
        Assert.False(form.IsDisposed);
    }

    [Fact]
    public void Start_DecliningTermsEndsQuietly() {
        // Runs the program's parameterless entry point; declining shows the terms and then the
        // refusal.
        var shown = Boxes(DialogResult.No, () => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
        Assert.Equal(new[] { Terms, Refused }, shown);
    }

    [Fact]
    public void TosButton_DecliningClosesForm() {
        var form = Accepted();
        var shown = Boxes(DialogResult.No, () => Click(form, "metroSetButton3"));
        Assert.Equal(new[] { Terms, Refused }, shown);
        Assert.True(form.IsDisposed);
    }

    [Theory]
    [InlineData("1.0.0.0", true)]
    [InlineData("2.0.0.0", false)]
    public void Load_RefusesLicenceAndNoticesNewVersion(string version, bool notice) {
        Serve(version);
        var form = Accepted();
        var shown = Boxes(DialogResult.OK, () => form.Show());
        var expected = new List<string> { "Lisans Yöneticisi: Lisans Kullanılamaz" };
        if (notice) expected.Add("Update: Yeni bir versiyon mevcut !");
        Assert.Equal(expected, shown);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void Update_DownloadsNewVersionWhereChosen() {
        Serve("1.0.0.0");
        // Any bytes serve here; the test checks that they arrive unchanged at the chosen path.
        var app = new byte[] { 77, 90, 0, 1, 255 };
        File.WriteAllBytes(Path.Combine(folder, "users", "YOUR_LICENSE_ID", "app.exe"), app);
        var form = Accepted();
        var target = Path.Combine(folder, "saved.exe");
        ((SaveFileDialog)typeof(Form1).GetField("saveFileDialog1", Private).GetValue(form)).FileName = target;
        var shown = Boxes(DialogResult.OK, () => Click(form, "metroSetButton2"));
        Assert.Equal(new[] { "Update: Bir sonraki pencerede yeni versiyonun kurulacağı yeri seçin. Ardından aşağıdaki kutucuğa app.exe yazın." }, shown);
        Assert.Equal(app, File.ReadAllBytes(target));
    }

    [Fact]
    public void Update_SixthClickShowsLicenceKey() {
        Serve("2.0.0.0");
        var form = Accepted();
        var latest = "Update: Zaten en son sürümü kullanıyorsunuz !";
        // The first five clicks each show only the up-to-date notice; the sixth also shows the
        // licence key.
        for (int i = 0; i < 5; i++) Assert.Equal(new[] { latest }, Boxes(DialogResult.OK, () => Click(form, "metroSetButton2")));
        Assert.Equal(new[] { latest, "Lisans Anahtarı: YOUR_LICENSE_ID" }, Boxes(DialogResult.OK, () => Click(form, "metroSetButton2")));
    }

    [Fact]
    public void Scan_ReportsListedNamesInEachFolder() {
        var home = Environment.GetEnvironmentVariable("HOME");
        var recent = Path.Combine(folder, ".config", "Microsoft", "Windows", "Recent");
        var downloads = Path.Combine(folder, "Downloads");
        var desktop = Path.Combine(folder, "Desktop");
        foreach (var dir in new[] { recent, Path.Combine(downloads, "menu"), desktop }) Directory.CreateDirectory(dir);
        // Only eulen.lnk, GHinjector.zip (found one level down in menu) and My-Spoofer.exe are
        // expected to be reported; notes.txt and photo.png are not.
        var files = new[] { Path.Combine(recent, "eulen.lnk"), Path.Combine(recent, "notes.txt"), Path.Combine(downloads, "menu", "GHinjector.zip"),
            Path.Combine(downloads, "menu", "photo.png"), Path.Combine(desktop, "My-Spoofer.exe"), Path.Combine(desktop, "notes.txt") };
        foreach (var file in files) File.WriteAllText(file, "");
        var form = Accepted();
        // HOME is switched after the form exists so the known folder paths resolve under folder,
        // and it is restored in finally.
        Environment.SetEnvironmentVariable("HOME", folder);
        try {
            var shown = Boxes(DialogResult.OK, () => Click(form, "button1"));
            // Reports come one box per folder, in the order Recent, Downloads, Desktop.
            Assert.Equal(new[] { "Recent Hileler: " + files[0], "Download Hileler: " + files[2], "Masaüstü Hileler: " + files[4] }, shown);
        } finally {
            Environment.SetEnvironmentVariable("HOME", home);
        }
    }
}
