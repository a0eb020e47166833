// Stand-in for Syroot.Windows.IO's known folders (not served by NuGet here): each folder is
// found under HOME, read at each call: Desktop and Downloads as HOME/Desktop and HOME/Downloads,
// Recent as HOME/.config/Microsoft/Windows/Recent (Windows' Recent items under the roaming
// application data, which Mono places in HOME/.config).
using System;

namespace Syroot.Windows.IO {
    public enum KnownFolderType { Desktop, Downloads, Recent }

    public class KnownFolder {
        private static readonly string[] Folders = { "Desktop", "Downloads", System.IO.Path.Combine(".config", "Microsoft", "Windows", "Recent") };
        private readonly KnownFolderType type;

        public KnownFolder(KnownFolderType type) {
            this.type = type;
        }

        public string Path {
            get { return System.IO.Path.Combine(Environment.GetEnvironmentVariable("HOME"), Folders[(int)type]); }
        }
    }
}
