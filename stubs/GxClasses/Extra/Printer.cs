using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using GeneXus.Configuration;

namespace GeneXus.Printer
{
    /// <summary>Thrown by a report to stop printing; the generated code catches it and closes the document.</summary>
    public class ProcessInterruptedException : Exception
    {
        public ProcessInterruptedException() { }
        public ProcessInterruptedException(string message) : base(message) { }
    }

    public static class GxReportUtils
    {
        public const int OUTPUT_PDF = 3;
    }

    /// <summary>
    /// The report writer: pages of text, lines, boxes and pictures drawn at report coordinates (units of
    /// 1/resolution inch, resolution as given to GxOpenDoc), written as a PDF (PDFsharp) to a file or a
    /// stream. It also keeps the page metrics that a report and the sub-reports it calls share through
    /// their context (page lines, line height, margins). GxPrnCfg is the printer set-up over GXPRN.INI.
    /// </summary>
    public class GxReportBuilderDll
    {
        static readonly ConditionalWeakTable<object, GxReportBuilderDll> byContext = new ConditionalWeakTable<object, GxReportBuilderDll>();

        /// <summary>The report writer that a report opened on this context (shared with the sub-reports it calls).</summary>
        public static GxReportBuilderDll ForContext(object context)
        {
            GxReportBuilderDll p;
            return context != null && byContext.TryGetValue(context, out p) ? p : null;
        }

        public static void SetForContext(object context, GxReportBuilderDll printer)
        {
            byContext.Remove(context);
            if (printer != null) byContext.Add(context, printer);
        }

        readonly string appPath;
        PdfDocument doc;
        PdfPage page;
        XGraphics gfx;
        Stream output; bool ownsOutput;
        double resX = 96, resY = 96, pageWidthPt = 595.3, pageHeightPt = 841.9;
        XFont font; XColor fore = XColors.Black, back = XColors.White; bool opaque;

        static GxReportBuilderDll() { FontSetup.Install(); }

        public GxReportBuilderDll() : this("") { }
        public GxReportBuilderDll(string appPath) { this.appPath = appPath ?? ""; GxClearAttris(); }

        public string DocName { get; private set; } = "";
        public int PageCount { get { return doc?.PageCount ?? 0; } }

        int pageLines, lineHeight, mTop, mBot, pageNo;
        public int getPageLines() { return pageLines; }
        public void setPageLines(int n) { pageLines = n; }
        public int getLineHeight() { return lineHeight; }
        public void setLineHeight(int n) { lineHeight = n; }
        public int getM_top() { return mTop; }
        public void setM_top(int n) { mTop = n; }
        public int getM_bot() { return mBot; }
        public void setM_bot(int n) { mBot = n; }
        public void setPage(int n) { pageNo = n; }
        public int getPage() { return pageNo; }
        /// <summary>Whether a viewer would wait for the user: there is none, so it is only kept.</summary>
        public void setModal(bool modal) { }
        public void GxSetDocName(string name) { DocName = name ?? ""; }

        /// <summary>
        /// Opens the document. Resolutions are the report's units per inch; page sizes are in twips
        /// (1/1440 inch), orientation 2 is landscape. The PDF goes to the stream (left open) or to the file.
        /// Returns the printable page height in report units.
        /// </summary>
        public int GxOpenDoc(string fileName, Stream stream, int resolutionX, int resolutionY, int orientation, int pageLength, int pageWidth)
        {
            resX = resolutionX > 0 ? resolutionX : 96;
            resY = resolutionY > 0 ? resolutionY : 96;
            double h = pageLength > 0 ? pageLength / 20.0 : 841.9, w = pageWidth > 0 ? pageWidth / 20.0 : 595.3;
            if (orientation == 2) { double t = h; h = w; w = t; }
            pageHeightPt = h; pageWidthPt = w;
            doc = new PdfDocument();
            doc.Options.CompressContentStreams = false;
            if (DocName.Length > 0) doc.Info.Title = DocName;
            if (stream != null) { output = stream; ownsOutput = false; }
            else { output = File.Create(Path.IsPathRooted(fileName) ? fileName : Path.Combine(appPath, fileName)); ownsOutput = true; }
            return (int)(pageHeightPt / 72 * resY);
        }

        double X(int u) { return u * 72.0 / resX; }
        double Y(int u) { return u * 72.0 / resY; }

        void EnsurePage()
        {
            if (doc == null) throw new InvalidOperationException("The report has no open document");
            if (gfx == null) GxStartPage();
        }

        public void GxStartPage()
        {
            if (doc == null) throw new InvalidOperationException("The report has no open document");
            GxEndPage();
            page = doc.AddPage();
            page.Width = XUnit.FromPoint(pageWidthPt);
            page.Height = XUnit.FromPoint(pageHeightPt);
            gfx = XGraphics.FromPdfPage(page);
        }

        public void GxEndPage()
        {
            gfx?.Dispose();
            gfx = null;
        }

        public void GxEndDocument()
        {
            GxEndPage();
            if (doc == null) return;
            if (doc.PageCount == 0) doc.AddPage();
            // PDFsharp seeks in what it writes: a response stream can't, so the document goes through a buffer.
            var buffer = new MemoryStream();
            doc.Save(buffer, false);
            buffer.WriteTo(output);
            output.Flush();
            if (ownsOutput) output.Dispose();
            doc = null; output = null;
        }

        public void GxClearAttris()
        {
            GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
        }

        public void GxAttris(string fontName, int fontSize, bool bold, bool italic, bool underline, bool strikeThru,
            int pen, int foreRed, int foreGreen, int foreBlue, int backMode, int backRed, int backGreen, int backBlue)
        {
            var style = (bold ? XFontStyleEx.Bold : 0) | (italic ? XFontStyleEx.Italic : 0)
                | (underline ? XFontStyleEx.Underline : 0) | (strikeThru ? XFontStyleEx.Strikeout : 0);
            font = new XFont(string.IsNullOrWhiteSpace(fontName) ? "Courier New" : fontName.Trim(), fontSize > 0 ? fontSize : 9,
                style, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
            fore = XColor.FromArgb(foreRed, foreGreen, foreBlue);
            back = XColor.FromArgb(backRed, backGreen, backBlue);
            opaque = backMode != 0;
        }

        /// <summary>Text in the box; align 0 left, 1 center, 2 right (the low bits; other flags are ignored).</summary>
        public void GxDrawText(string text, int left, int top, int right, int bottom, int align)
        {
            GxDrawText(text, left, top, right, bottom, align, 0, 0, 0);
        }

        public void GxDrawText(string text, int left, int top, int right, int bottom, int align, int htmlFormat, int border, int valign)
        {
            EnsurePage();
            var rect = new XRect(X(left), Y(top), Math.Max(0, X(right) - X(left)), Math.Max(0, Y(bottom) - Y(top)));
            if (opaque) gfx.DrawRectangle(new XSolidBrush(back), rect);
            var fmt = (align & 3) == 1 ? XStringFormats.TopCenter : (align & 3) == 2 ? XStringFormats.TopRight : XStringFormats.TopLeft;
            gfx.DrawString(text ?? "", font, new XSolidBrush(fore), rect, fmt);
        }

        public void GxDrawLine(int left, int top, int right, int bottom, int width, int red, int green, int blue, int style)
        {
            EnsurePage();
            var pen = new XPen(XColor.FromArgb(red, green, blue), Math.Max(width, 1) * 72.0 / resX);
            if (style == 1) pen.DashStyle = XDashStyle.Dash;
            else if (style == 2) pen.DashStyle = XDashStyle.Dot;
            gfx.DrawLine(pen, X(left), Y(top), X(right), Y(bottom));
        }

        public void GxDrawRect(int left, int top, int right, int bottom, int pen, int foreRed, int foreGreen, int foreBlue,
            int backMode, int backRed, int backGreen, int backBlue, int styleTop, int styleBottom, int styleRight, int styleLeft,
            int cornerRadioTL, int cornerRadioTR, int cornerRadioBL, int cornerRadioBR)
        {
            EnsurePage();
            var rect = new XRect(X(left), Y(top), X(right) - X(left), Y(bottom) - Y(top));
            XPen p = pen > 0 ? new XPen(XColor.FromArgb(foreRed, foreGreen, foreBlue), pen * 72.0 / resX) : null;
            XBrush b = backMode != 0 ? new XSolidBrush(XColor.FromArgb(backRed, backGreen, backBlue)) : null;
            if (p != null && b != null) gfx.DrawRectangle(p, b, rect);
            else if (p != null) gfx.DrawRectangle(p, rect);
            else if (b != null) gfx.DrawRectangle(b, rect);
        }

        /// <summary>A picture file (relative names from the application's folder) scaled into the box; a missing file draws nothing.</summary>
        public void GxDrawBitMap(string file, int left, int top, int right, int bottom)
        {
            EnsurePage();
            if (string.IsNullOrWhiteSpace(file)) return;
            string path = file.Trim().Replace('\\', Path.DirectorySeparatorChar);
            if (!Path.IsPathRooted(path)) path = Path.Combine(appPath, path);
            if (!File.Exists(path)) return;
            using (var img = XImage.FromFile(path))
                gfx.DrawImage(img, X(left), Y(top), X(right) - X(left), Y(bottom) - Y(top));
        }

        /// <summary>
        /// Printer set-up over the settings file (GXPRN.INI): reads the [Default] section, puts in the keys it
        /// lacks, sets Printer to one of this machine's printers when it names none of them, and shows them in
        /// the set-up window; OK writes the file back with the values shown (lines of other sections and keys
        /// are kept as they were), Cancel leaves it as it was. Where no user can answer a window (while a web
        /// request is served, or no display is set) the completed file is written without one.
        /// </summary>
        public void GxPrnCfg(string iniFile)
        {
            string path = Path.IsPathRooted(iniFile) ? iniFile : Path.Combine(appPath, iniFile);
            var ini = PrinterSettings.Load(path);
            ini.Complete();
            if (PrinterSetupForm.UserPresent())
                using (var form = new PrinterSetupForm(ini))
                    if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            ini.Save(path);
        }
    }

    /// <summary>Gives PDFsharp the machine's TrueType fonts (DejaVu): sans, serif (Times...) and mono (Courier...).</summary>
    class FontSetup : IFontResolver
    {
        static readonly object gate = new object();
        static bool installed;
        static readonly string[] folders = { "/usr/share/fonts/truetype/dejavu", "/usr/share/fonts/truetype", "/usr/share/fonts", "/Library/Fonts", "C:/Windows/Fonts" };

        public static void Install()
        {
            lock (gate)
            {
                if (installed) return;
                if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new FontSetup();
                installed = true;
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string f = familyName.ToLowerInvariant();
            string baseName = f.Contains("courier") || f.Contains("mono") || f.Contains("console") ? "DejaVuSansMono"
                : f.Contains("times") || f.Contains("serif") && !f.Contains("sans") ? "DejaVuSerif" : "DejaVuSans";
            string slant = baseName == "DejaVuSerif" ? "Italic" : "Oblique";
            string face = baseName + (isBold || isItalic ? "-" : "") + (isBold ? "Bold" : "") + (isItalic ? slant : "");
            if (Find(face) == null) face = baseName + (isBold ? "-Bold" : "");
            if (Find(face) == null) face = baseName;
            if (Find(face) == null) face = "DejaVuSans";
            return new FontResolverInfo(face);
        }

        public byte[] GetFont(string faceName)
        {
            string path = Find(faceName);
            if (path == null)
                foreach (string dir in folders)
                    if (path == null && Directory.Exists(dir))
                        foreach (string ttf in Directory.GetFiles(dir, "*.ttf", SearchOption.AllDirectories)) { path = ttf; break; }
            if (path == null) throw new FileNotFoundException("No TrueType font found for reports (install fonts-dejavu-core)");
            return File.ReadAllBytes(path);
        }

        static string Find(string face)
        {
            foreach (string dir in folders)
            {
                string p = Path.Combine(dir, face + ".ttf");
                if (File.Exists(p)) return p;
            }
            return null;
        }
    }
}

namespace GeneXus.Printer
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The printer set-up window: a line for each key of the [Default] section, the printer chosen from this
    /// machine's printers (PrinterList), the others as text. OK puts the values shown into the settings.
    /// </summary>
    class PrinterSetupForm : Form
    {
        readonly List<Control> fields = new List<Control>();

        /// <summary>Whether a user can answer a window: not while a web request is served, and off Windows only on an X display.</summary>
        public static bool UserPresent()
        {
            if (System.Web.HttpContext.Current != null) return false;
            return Environment.OSVersion.Platform != PlatformID.Unix || !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"));
        }

        public PrinterSetupForm(PrinterSettings ini)
        {
            Text = "Printer set-up";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            int y = 12;
            foreach (var d in PrinterSettings.defaults)
            {
                string key = d[0], value = ini.Get(PrinterSettings.Section, key);
                Control field;
                if (key == "Printer")
                {
                    var list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                    list.Items.AddRange(PrinterList.Names);
                    list.SelectedItem = value;
                    field = list;
                }
                else field = new TextBox { Text = value };
                field.Name = key;
                field.SetBounds(130, y, 160, 22);
                Controls.Add(new Label { Text = key, Bounds = new Rectangle(12, y + 3, 115, 20) });
                Controls.Add(field);
                fields.Add(field);
                y += 28;
            }
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(130, y + 6, 75, 25) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(215, y + 6, 75, 25) };
            ok.Click += (s, e) => { foreach (var f in fields) ini.Set(PrinterSettings.Section, f.Name, f.Text.Trim()); };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(302, y + 43);
        }
    }
}

namespace GeneXus.Configuration
{
    using GeneXus.Printer;

    /// <summary>The settings of GXPRN.INI: sections of key=value lines.</summary>
    public class PrinterSettings
    {
        public const string Section = "Default";
        internal static readonly string[][] defaults =
        {
            new[] { "Printer", PrinterList.Names[0] }, new[] { "Mode", "2" }, new[] { "Orientation", "1" }, new[] { "PaperSize", "9" },
            new[] { "PaperLength", "16838" }, new[] { "PaperWidth", "11906" }, new[] { "Scale", "100" }, new[] { "Copies", "1" },
            new[] { "DefaultSource", "1" }, new[] { "PrintQuality", "0" }, new[] { "Color", "1" }, new[] { "Duplex", "1" },
        };

        readonly List<string> lines = new List<string>();

        public static PrinterSettings Load(string path)
        {
            var s = new PrinterSettings();
            if (File.Exists(path)) s.lines.AddRange(File.ReadAllLines(path));
            return s;
        }

        public void Save(string path) { File.WriteAllLines(path, lines); }

        int SectionStart(string section)
        {
            for (int i = 0; i < lines.Count; i++)
                if (lines[i].Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public string Get(string section, string key)
        {
            int start = SectionStart(section);
            if (start < 0) return null;
            for (int i = start + 1; i < lines.Count && !lines[i].TrimStart().StartsWith("["); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && lines[i].Substring(0, eq).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                    return lines[i].Substring(eq + 1).Trim();
            }
            return null;
        }

        public void Set(string section, string key, string value)
        {
            int start = SectionStart(section);
            if (start < 0) { lines.Add("[" + section + "]"); start = lines.Count - 1; }
            int end = start + 1;
            for (; end < lines.Count && !lines[end].TrimStart().StartsWith("["); end++)
            {
                int eq = lines[end].IndexOf('=');
                if (eq > 0 && lines[end].Substring(0, eq).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                {
                    lines[end] = key + "=" + value;
                    return;
                }
            }
            while (end > start + 1 && lines[end - 1].Trim().Length == 0) end--;
            lines.Insert(end, key + "=" + value);
        }

        public int GetInt(string key, int fallback)
        {
            int v;
            return int.TryParse(Get(Section, key), out v) ? v : fallback;
        }

        /// <summary>Puts in the [Default] keys that are missing, and a known printer.</summary>
        public void Complete()
        {
            foreach (var d in defaults)
                if (string.IsNullOrEmpty(Get(Section, d[0]))) Set(Section, d[0], d[1]);
            if (Array.IndexOf(PrinterList.Names, Get(Section, "Printer")) < 0) Set(Section, "Printer", PrinterList.Names[0]);
        }
    }
}
