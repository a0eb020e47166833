/*
 * Scans the user's Recent, Downloads and Desktop folders for files whose names contain any of a
 * fixed list of keywords, and shows each hit in its own dialog. It also gates use of the program
 * behind a terms prompt and a license flag held on a server. The constructor shows the terms; if
 * they are declined, the form is closed, and Program.Main does not run a form that is already
 * disposed. On Load, lisansCheck and then checkForUpdateSilent each read the first line of a text
 * file under Sunucu + Lisans + "/". The update button repeats the version check and offers the new
 * version for download. Both handlers on metroSetButton2 share the clicked counter, which unlocks
 * showing the license key.
 */
using MetroSet_UI.Forms;
using System;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Syroot.Windows.IO;

namespace Fivem_Hile_Kontrol {
    public partial class Form1 : MetroSetForm {
        /// <summary>
        /// Compared as plain text with the first line of version.txt, so any difference counts as
        /// an update, whether the server holds a newer or an older version.
        /// </summary>
        private readonly string Version = "2.0.0.0";
        private readonly string Lisans = "YOUR_LICENSE_ID";
        /// <summary>
        /// Base address for every server file, so it must end with a slash. Paths are built as
        /// Sunucu + Lisans + "/" + file name, giving for example
        /// &lt;Sunucu&gt;YOUR_LICENSE_ID/version.txt.
        /// </summary>
        private readonly string Sunucu = Environment.GetEnvironmentVariable("UPDATE_SERVER") ?? "https://updates.example/users/";
        /// <summary>
        /// The license check passes only when the first line of lisans.txt equals this exact
        /// string.
        /// </summary>
        private readonly string AktifLisans = "1"; // 0 = Not Allowed, 1 = Allowed
        /// <summary>
        /// Counts timer ticks, one per second, and stops climbing at 14.
        /// </summary>
        int seconds = 0;
        public Form1() {
            InitializeComponent();
            // Added after InitializeComponent has wired metroSetButton2_Click, so on each click
            // this handler runs second and sees clicked already incremented.
            metroSetButton2.Click += showLisansKey;
            timer1.Enabled = true;
            timer1.Interval = 1000; //1000 ms = 1 s;
            DialogResult sozlesme = MessageBox.Show(this, "Programı indirip kendi sunucunuzda izinsiz kullanmak yasaktır. Tespiti halinde DMCA lisans haklarınca ceza işlemleri uygulanacaktır.",
                "Kullanım Şartları", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (sozlesme == DialogResult.Yes) { 
                MessageBox.Show("Anlaşmayı kabul ettiniz programı kullanmaya devam edebilirsiniz.");
            } else if (sozlesme == DialogResult.No) {
                MessageBox.Show("Anlaşmayı kabul etmediğiniz için programı kullanamazsınız.");
                // Program.Main checks IsDisposed after construction and skips running a form that
                // was closed here.
                this.Close();
            }
        }
        public string getVersion() {
            return Version;
        }
        /// <summary>
        /// Reads the first line of version.txt from the license's folder. If it differs from
        /// Version, the method downloads app.exe into memory and then asks where to save it.
        /// Network failures from GetResponse or DownloadData are not caught here.
        /// </summary>
        private void checkForUpdate() {
            string links = Sunucu + Lisans + "/";
            string file = "app.exe";
            string latestVersion;
            string versionFile = "version.txt";
            WebRequest request = WebRequest.Create(links + versionFile);
            WebResponse response = request.GetResponse();
            Stream data = response.GetResponseStream();
            StreamReader reader = new StreamReader(data);
            // ReadLine returns null for an empty file, and null also differs from Version, so an
            // empty file counts as an update.
            latestVersion = reader.ReadLine();
            response.Close();

            if (getVersion() != latestVersion) {
                MessageBox.Show("Bir sonraki pencerede yeni versiyonun kurulacağı yeri seçin. Ardından aşağıdaki kutucuğa app.exe yazın.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
                WebClient client = new WebClient();
                // The whole file is downloaded before the save dialog opens; if the user cancels,
                // the bytes are dropped and nothing is written.
                var binaryData = client.DownloadData(links + file);

                if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                    // File.Create overwrites any existing file at the chosen path.
                    using (var fs = File.Create(saveFileDialog1.FileName)) {
                        fs.Write(binaryData, 0, binaryData.Length);
                    }
                }

            } else {
                MessageBox.Show("Zaten en son sürümü kullanıyorsunuz !", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Performs the same version read as checkForUpdate, but only reports that a different
        /// version exists. It shows nothing when the versions match and downloads nothing.
        /// </summary>
        private void checkForUpdateSilent() {
            string links = Sunucu + Lisans + "/";
            string latestVersion;
            string versionFile = "version.txt";
            WebRequest request = WebRequest.Create(links + versionFile);
            WebResponse response = request.GetResponse();
            Stream data = response.GetResponseStream();
            StreamReader reader = new StreamReader(data);
            latestVersion = reader.ReadLine();
            response.Close();

            if (getVersion() != latestVersion) {
                MessageBox.Show("Yeni bir versiyon mevcut !", "Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Scans Recent, Downloads and Desktop in turn, each in its own try block, so an access or
        /// IO failure in one folder still lets the next folder be scanned.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            try {
                var recent = new KnownFolder(KnownFolderType.Recent).Path;

                // GetFiles with AllDirectories collects the whole tree before filtering; if any
                // subfolder is unreadable, it throws and no matches from this folder are shown.
                // Matching is a case-insensitive substring test on the file name only, not the
                // path, so short keywords also hit unrelated names: "response.txt" contains "esp",
                // and "startmenu.lnk" contains "menu".
                var matches = Directory
        .GetFiles(recent, "*.*", SearchOption.AllDirectories)
        .Where(yol => Path.GetFileName(yol).ToLowerInvariant() is string hile && (hile.Contains("3nivr.dll") || hile.Contains("refline-utils.dll") || hile.Contains("bypass") || hile.Contains("tiago") || hile.Contains("666menu") || hile.Contains("terror") || hile.Contains("ghinjector") || hile.Contains("fivex") || hile.Contains("executor") || hile.Contains("brutan") || hile.Contains("injector") || hile.Contains("d0pamine") || hile.Contains("eulen") || hile.Contains("popstar") || hile.Contains("stars cominity") || hile.Contains("auto clicker") || hile.Contains("cheat") || hile.Contains("cheating") || hile.Contains("falloutmenu") || hile.Contains("menuhack") || hile.Contains("loader") || hile.Contains("dumper") || hile.Contains("hack") || hile.Contains("hile") || hile.Contains("menyoo") || hile.Contains("esp") || hile.Contains("compasor devil") || hile.Contains("writeline") || hile.Contains("lynx") || hile.Contains("autosofted") || hile.Contains("dukk1") || hile.Contains("phantom") || hile.Contains("lua") || hile.Contains("fivemock") || hile.Contains("composer devil") || hile.Contains("tiagomodz") || hile.Contains("anakin") || hile.Contains("desudo") || hile.Contains("serendipity") || hile.Contains("sokin") || hile.Contains("redengine") || hile.Contains("dump") || hile.Contains("spoofer") || hile.Contains("enjector") || hile.Contains("unban tools") || hile.Contains("dopamine") || hile.Contains("hoax") || hile.Contains("ionly") || hile.Contains("mod menu") || hile.Contains("menu") || hile.Contains("absolute") || hile.Contains("unex") || hile.Contains("phantom") || hile.Contains("dupe")   || hile.Contains("alien"))).ToList();

                // Each match gets its own modal dialog, so ten matching files mean ten dialogs to
                // click through, in the order GetFiles returned them.
                foreach (string match in matches) {
                    MetroSetMessageBox.Show(this, match, "Recent Hileler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (UnauthorizedAccessException hata) {
                // An access-denied error shows a short notice followed by the full exception text.
                MetroSetMessageBox.Show(this, "Yetkilendirme hatası !", "Yetki Yok !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                MetroSetMessageBox.Show(this, hata.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (IOException hata) {
                // Exception types other than these two are not caught; they leave the handler and
                // skip the remaining folders.
                MetroSetMessageBox.Show(this, hata.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
            try {
              var downloads = new KnownFolder(KnownFolderType.Downloads).Path;
              // Uses the same keyword list as the Recent scan, so a change to the list has to be
              // repeated in all three copies to keep the folders consistent.
              var matches = Directory
      .GetFiles(downloads, "*.*", SearchOption.AllDirectories)
      .Where(yol => Path.GetFileName(yol).ToLowerInvariant() is string hile && (hile.Contains("3nivr.dll") || hile.Contains("refline-utils.dll") || hile.Contains("bypass") || hile.Contains("tiago") || hile.Contains("666menu") || hile.Contains("terror") || hile.Contains("ghinjector") || hile.Contains("fivex") || hile.Contains("executor") || hile.Contains("brutan") || hile.Contains("injector") || hile.Contains("d0pamine") || hile.Contains("eulen") || hile.Contains("popstar") || hile.Contains("stars cominity") || hile.Contains("auto clicker") || hile.Contains("cheat") || hile.Contains("cheating") || hile.Contains("falloutmenu") || hile.Contains("menuhack") || hile.Contains("loader") || hile.Contains("dumper") || hile.Contains("hack") || hile.Contains("hile") || hile.Contains("menyoo") || hile.Contains("esp") || hile.Contains("compasor devil") || hile.Contains("writeline") || hile.Contains("lynx") || hile.Contains("autosofted") || hile.Contains("dukk1") || hile.Contains("phantom") || hile.Contains("lua") || hile.Contains("fivemock") || hile.Contains("composer devil") || hile.Contains("tiagomodz") || hile.Contains("anakin") || hile.Contains("desudo") || hile.Contains("serendipity") || hile.Contains("sokin") || hile.Contains("redengine") || hile.Contains("dump") || hile.Contains("spoofer") || hile.Contains("enjector") || hile.Contains("unban tools") || hile.Contains("dopamine") || hile.Contains("hoax") || hile.Contains("ionly") || hile.Contains("mod menu") || hile.Contains("menu") || hile.Contains("absolute") || hile.Contains("unex") || hile.Contains("phantom") || hile.Contains("dupe")  || hile.Contains("alien"))).ToList();

                    foreach (string match in matches) {
                        MetroSetMessageBox.Show(this, match, "Download Hileler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (UnauthorizedAccessException hata) {
                    MetroSetMessageBox.Show(this, "Yetkilendirme hatası !", "Yetki Yok !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    MetroSetMessageBox.Show(this, hata.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (IOException hata) {
                    MetroSetMessageBox.Show(this, hata.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            try {
                var desktop = new KnownFolder(KnownFolderType.Desktop).Path;

                // Uses the third copy of the keyword list, which must match the other two.
                var matches = Directory
        .GetFiles(desktop, "*.*", SearchOption.AllDirectories)
        .Where(yol => Path.GetFileName(yol).ToLowerInvariant() is string hile && (hile.Contains("3nivr.dll") || hile.Contains("refline-utils.dll") || hile.Contains("bypass") || hile.Contains("tiago") || hile.Contains("666menu") || hile.Contains("terror") || hile.Contains("ghinjector") || hile.Contains("fivex") || hile.Contains("executor") || hile.Contains("brutan") || hile.Contains("injector") || hile.Contains("d0pamine") || hile.Contains("eulen") || hile.Contains("popstar") || hile.Contains("stars cominity") || hile.Contains("auto clicker") || hile.Contains("cheat") || hile.Contains("cheating") || hile.Contains("falloutmenu") || hile.Contains("menuhack") || hile.Contains("loader") || hile.Contains("dumper") || hile.Contains("hack") || hile.Contains("hile") || hile.Contains("menyoo") || hile.Contains("esp") || hile.Contains("compasor devil") || hile.Contains("writeline") || hile.Contains("lynx") || hile.Contains("autosofted") || hile.Contains("dukk1") || hile.Contains("phantom") || hile.Contains("lua") || hile.Contains("fivemock") || hile.Contains("composer devil") || hile.Contains("tiagomodz") || hile.Contains("anakin") || hile.Contains("desudo") || hile.Contains("serendipity") || hile.Contains("sokin") || hile.Contains("redengine") || hile.Contains("dump") || hile.Contains("spoofer") || hile.Contains("enjector") || hile.Contains("unban tools") || hile.Contains("dopamine") || hile.Contains("hoax") || hile.Contains("ionly") || hile.Contains("mod menu") || hile.Contains("menu") || hile.Contains("absolute") || hile.Contains("unex") || hile.Contains("phantom") || hile.Contains("dupe")   || hile.Contains("alien"))).ToList();

                    foreach (string match in matches) {
                        MetroSetMessageBox.Show(this, match, "Masaüstü Hileler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (UnauthorizedAccessException hata) {
                    MetroSetMessageBox.Show(this, "Yetkilendirme hatası !", "Yetki Yok !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    MetroSetMessageBox.Show(this, hata.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (IOException hata) {
                    MetroSetMessageBox.Show(this, hata.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        private void button2_Click(object sender, EventArgs e) {

            }
        public string onlineLisans() {
            return AktifLisans;
        }
        /// <summary>
        /// Reads the first line of lisans.txt from the license's folder and closes the form unless
        /// that line equals AktifLisans. An empty file yields null and so fails the check.
        /// </summary>
        private void lisansCheck() {
            string links = Sunucu + Lisans + "/";
            string dl;
            string lisans = "lisans";
            WebRequest request = WebRequest.Create(links + lisans + ".txt");
            WebResponse response = request.GetResponse();
            Stream data = response.GetResponseStream();
            StreamReader reader = new StreamReader(data);
            dl = reader.ReadLine();
            response.Close();

            if (onlineLisans() != dl) {
                MessageBox.Show("Lisans Kullanılamaz" , "Lisans Yöneticisi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Close is called from inside the Load handler, but Form1_Load still goes on to
                // call checkForUpdateSilent after this method returns.
                this.Close();
            } else {
                Console.WriteLine("Lisans Mevcut");
            }
        }

        /// <summary>
        /// Shows the same terms prompt as the constructor; answering No here closes the running
        /// form, which ends Application.Run.
        /// </summary>
        private void metroSetButton3_Click(object sender, EventArgs e) {
            DialogResult sozlesme = MessageBox.Show(this, "Programı indirip kendi sunucunuzda izinsiz kullanmak yasaktır. Tespiti halinde DMCA lisans haklarınca ceza işlemleri uygulanacaktır.",
                "Kullanım Şartları", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (sozlesme == DialogResult.Yes) {
                MessageBox.Show("Anlaşmayı kabul ettiniz programı kullanmaya devam edebilirsiniz.");
            }
            else if (sozlesme == DialogResult.No) {
                MessageBox.Show("Anlaşmayı kabul etmediğiniz için programı kullanamazsınız.");
                this.Close();
            }
        }

        /// <summary>
        /// The counter saturates: after 14 ticks it stays at 14 for all later ticks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            if (seconds < 14) {
                seconds++;
            }
        }

        private void metroSetProgressBar1_ValueChanged(object sender) {

        }

        private void metroSetTextBox1_Click(object sender, EventArgs e) {

        }
        /// <summary>
        /// Incremented only after checkForUpdate returns, so a click whose update check throws is
        /// not counted.
        /// </summary>
        int clicked = 0;
        private void metroSetButton1_Click(object sender, EventArgs e) {
            Process.Start("https://discord.gg/exampleinvite");
        }

        private void metroSetButton2_Click(object sender, EventArgs e) {
            checkForUpdate();
            clicked++;
        }
        /// <summary>
        /// Shows Lisans once clicked exceeds 5, which means from the sixth update click onward. On
        /// click 6, metroSetButton2_Click raises clicked to 6, and this handler then sees 6 &gt; 5.
        /// </summary>
        private void showLisansKey(object sender, EventArgs e) {
            if (clicked > 5) {
                MessageBox.Show(Lisans, "Lisans Anahtarı");
            }
        }

        /// <summary>
        /// The license check runs first, and the silent update check runs after it even when the
        /// license failed and Close was requested.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            lisansCheck();
            checkForUpdateSilent();
        }
    }
}
