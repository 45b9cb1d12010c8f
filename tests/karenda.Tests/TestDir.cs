/*
 * Gives each instance its own temporary working folder holding copies of the build's img/ and db/,
 * an empty fonts/ipa/, and empty log, tmp, pdf and import_export folders. It then switches the
 * process's current directory there and points PdfParam's export folder into it. The font settings
 * are set once per process and kept for later instances. Dispose switches the directory back and
 * deletes the folder. Because the current directory and these static fields are process-wide, the
 * assembly attribute turns off parallel test runs.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace karenda.Tests
{
    // The program works in its current directory: each test class gets a fresh one
    // holding what the build puts beside karenda.exe (img/, db/) and an empty fonts/ipa/; the font is the system IPA Gothic.
    public class TestDir : IDisposable
    {
        public readonly string Path;
        /// <summary>
        /// Captured at construction, before the constructor changes the current directory.
        /// </summary>
        readonly string old = Environment.CurrentDirectory;

        public TestDir()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "karenda-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
            foreach (string dir in new[] { "img", "db" })
            {
                string from = System.IO.Path.Combine(bin, dir);
                // A missing build folder is skipped rather than copied.
                if (!Directory.Exists(from)) continue;
                Directory.CreateDirectory(System.IO.Path.Combine(Path, dir));
                foreach (string f in Directory.GetFiles(from))
                    File.Copy(f, System.IO.Path.Combine(Path, dir, System.IO.Path.GetFileName(f)));
            }
            Directory.CreateDirectory(System.IO.Path.Combine(Path, "fonts/ipa"));
            UseFont();
            foreach (string dir in new[] { "log", "tmp", "pdf", "import_export" })
                Directory.CreateDirectory(System.IO.Path.Combine(Path, dir));
            Environment.CurrentDirectory = Path;
            // The trailing slash lets file names be appended directly.
            PdfParam._import_export_folder = Path + "/import_export/";
        }

        // As Program.Main does once it finds ./fonts/<folder>/*.ttf
        static bool fontSet;
        static void UseFont()
        {
            // The flag is set once per process; later instances keep the first settings.
            if (fontSet) return;
            fontSet = true;
            // Points directly at the system font file given by Font rather than a copy under
            // fonts/ipa.
            Program.FONT_DIR_LIST = new[] { Font };
            Program.FONT_LIST = new[] { "ipag" };
            PdfParam._default_font = "ipag";
            PdfSharp.Fonts.GlobalFontSettings.FontResolver = new FileFontResolver();
        }

        public const string Font = "/usr/share/fonts/opentype/ipafont-gothic/ipag.ttf";

        public void Dispose()
        {
            // Restored first, so later tests do not run inside the deleted folder; delete errors
            // are ignored.
            Environment.CurrentDirectory = old;
            try { Directory.Delete(Path, true); } catch (Exception) { }
        }
    }
}
