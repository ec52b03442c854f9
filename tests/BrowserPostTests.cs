using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Screens posted as a browser without the pages' scripts posts them (only the fields the page draws, a value typed
    /// into a field, a button's event): grid rows typed into (tabt048, timt087), a receipt with a disabled list
    /// (timt027) and the volume selection prompt (hgx0153).
    /// </summary>
    public class BrowserPostTests
    {
        static readonly Regex quoted = new Regex("\"[^\"]*\"|'[^']*'");

        static string Attribute(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "\\s*=\\s*(?:\"([^\"]*)\"|'([^']*)'|([^\\s>]+))", RegexOptions.IgnoreCase);
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value) : null;
        }

        static bool Flag(string tag, string name) { return Regex.IsMatch(quoted.Replace(tag, ""), "\\s" + name + "\\b", RegexOptions.IgnoreCase); }

        /// <summary>
        /// What a browser posts for the page's form: each enabled input (a box or radio only when ticked, no button), the
        /// selected (else first) option of each list and each text area; then the given fields, each one the page draws,
        /// set as typed (or a button's name as clicked, the event its script names as set).
        /// </summary>
        static string BrowserPost(string html, params string[] typed)
        {
            var form = new List<KeyValuePair<string, string>>();
            foreach (Match m in Regex.Matches(html, "<input\\b(?:[^>\"']|\"[^\"]*\"|'[^']*')*>", RegexOptions.IgnoreCase))
            {
                string name = Attribute(m.Value, "name"), type = (Attribute(m.Value, "type") ?? "text").ToLowerInvariant();
                if (name == null || Flag(m.Value, "disabled") || type == "submit" || type == "button" || type == "image" || type == "reset") continue;
                if ((type == "checkbox" || type == "radio") && !Flag(m.Value, "checked")) continue;
                form.Add(new KeyValuePair<string, string>(name, Attribute(m.Value, "value") ?? ""));
            }
            foreach (Match m in Regex.Matches(html, "<(select|textarea)\\b((?:[^>\"']|\"[^\"]*\"|'[^']*')*)>(.*?)</\\1>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                string name = Attribute(m.Groups[2].Value, "name");
                if (name == null || Flag(m.Groups[2].Value, "disabled")) continue;
                string value = WebUtility.HtmlDecode(m.Groups[3].Value);
                if (m.Groups[1].Value.ToLowerInvariant() == "select")
                {
                    var options = Regex.Matches(m.Groups[3].Value, "<option\\b[^>]*>", RegexOptions.IgnoreCase).Cast<Match>().Select(o => o.Value).ToList();
                    if (options.Count == 0) continue;
                    value = Attribute(options.LastOrDefault(o => Flag(o, "selected")) ?? options[0], "value");
                }
                form.Add(new KeyValuePair<string, string>(name, value));
            }
            for (int i = 0; i + 1 < typed.Length; i += 2)
            {
                Assert.Contains("name=\"" + typed[i] + "\"", html);
                form.RemoveAll(f => f.Key == typed[i]);
                form.Add(new KeyValuePair<string, string>(typed[i], typed[i + 1]));
            }
            return string.Join("&", form.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value)));
        }

        static CookieContainer Operator(string code)
        {
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = '" + code + "'; INSERT INTO T0017 (UsuCod, UsuIndPriv, UsuTipAces) VALUES ('" + code + "', 'S', 'T');");
            return Operators.Operator(code);
        }

        // Title notes (tabt048): a responsibility typed into a blank row of a note is saved with the note's stored one;
        // the blank rows left as drawn are not.
        [Fact]
        public void TitleNotesSaveAResponsibilityTypedIntoABlankRow()
        {
            Db.Mysql("DELETE FROM T0043 WHERE DocNro = 48201; DELETE FROM T0042 WHERE DocNro = 48201; DELETE FROM T0008 WHERE DocNro = 48201;" +
                "DELETE FROM T0001 WHERE TidCod = 'BPT'; DELETE FROM T0038 WHERE AutNro = 48201; DELETE FROM T0040 WHERE FueNro = 48201;" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('BPT', 'Tese');" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (48201, 'Aves do pantanal', 'BPT');" +
                "INSERT INTO T0042 (DocNro, DntNroSequ, DntDesTitu, DntDesFisi) VALUES (48201, 1, 'Titulo original', '210 p.');" +
                "INSERT INTO T0038 (AutNro, AutNom, AutTipAuto) VALUES (48201, 'Sick, Helmut', 'P');" +
                "INSERT INTO T0040 (FueNro, FunCod, FunNom, FunDesAbre) VALUES (48201, 482, 'Tradutor', 'trad.');" +
                "INSERT INTO T0043 (DocNro, DntNroSequ, DtaNroSequ, AutNro, FunCod, DtaTipResp) VALUES (48201, 1, 1, 48201, 482, 'S');");
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt048.aspx?48201", out html, null, cookies));
            Assert.Equal(200, SiteServer.Fetch("tabt048.aspx", out html, BrowserPost(html, "_EventName", "EENTER.", "DTANROSEQU_00020001", "2",
                "AUTNRO_00020001", "48201", "FUNCOD_00020001", "482", "DTATIPRESP_00020001", "C"), cookies));
            Assert.Equal("1 S,2 C", Db.Mysql("SELECT GROUP_CONCAT(CONCAT(DtaNroSequ, ' ', DtaTipResp) ORDER BY DtaNroSequ) FROM T0043 WHERE DocNro = 48201;", true).Trim());
        }

        // Loan settings of a unit per reader type (timt087): a category row whose term type is changed in its list is saved.
        [Fact]
        public void UnitLoanSettingsSaveACategoryRowsChangedTermType()
        {
            Db.Mysql("DELETE FROM T0093 WHERE UndCod = 874; DELETE FROM T0092 WHERE UndCod = 874; DELETE FROM T0048 WHERE UndCod = 874;" +
                "DELETE FROM Emt010 WHERE TiuCod = 'BPE'; DELETE FROM abt021 WHERE CaeCod = 874;" +
                "INSERT INTO T0048 (UndCod, UndNomComp) VALUES (874, 'Biblioteca do campus');" +
                "INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdMaxD) VALUES ('BPE', 'Egresso', 3);" +
                "INSERT INTO abt021 (CaeCod, CaeNom, CaeIndVesp, CaeIndAcum) VALUES (874, 'Mapas', 'N', 'S');" +
                "INSERT INTO T0092 (UndCod, TiuCod, CeuQtdMaxI, CeuCampo1L) VALUES (874, 'BPE', 6, '');" +
                "INSERT INTO T0093 (UndCod, TiuCod, CaeCod, CecQtdPraz, CecQtdMaxI, CecQtdSusp, CecTipPraz, CecMinSema, CecHorSema, CecMinSaba, CecHorSaba, CecCampo1L, CecNroDiaS) " +
                "VALUES (874, 'BPE', 874, 7, 4, 2, 'C', 0, 22, 0, 12, '', 9);");
            var cookies = Operator("BPOP2");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt087.aspx?874,BPE", out html, null, cookies));
            Assert.Equal(200, SiteServer.Fetch("timt087.aspx?874,BPE", out html, BrowserPost(html, "_EventName", "EENTER.", "CECTIPPRAZ_0001", "D"), cookies));
            Assert.Equal("D", Db.Mysql("SELECT CecTipPraz FROM T0093 WHERE UndCod = 874;", true).Trim());
        }

        // Receipts (timt027): a changed history is saved while its integration mark is drawn as a disabled list; that
        // mark changed by hand is refused (403) and nothing is saved.
        [Fact]
        public void ReceiptSavesItsHistoryAndRefusesItsDisabledMarkChangedByHand()
        {
            Db.Mysql("DELETE FROM Emt011 WHERE UsbCod = 'BPL1'; INSERT INTO Emt011 (UsbCod, UsbNom) VALUES ('BPL1', 'Leitora Marta');" +
                "DELETE FROM Abt035 WHERE CrcNroSeq = 27201;" +
                "INSERT INTO Abt035 (CrcNroSeq, CrcDatEmis, UsbCod, CrcValRece, CrcValBaix, CrcDesHist, CrcTipRece, CrcCodUnid, CrcIndInte, CrcCodOper) " +
                "VALUES (27201, '2026-10-05', 'BPL1', 8.00, 0, 'Multa de atraso', 1, 1, 'N', 'BPOP1');");
            var cookies = Operator("BPOP1");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt027.aspx?27201", out html, null, cookies));
            Assert.Matches("<select name=\"CRCINDINTE\"[^>]*disabled", html);
            Assert.Equal(200, SiteServer.Fetch("timt027.aspx?27201", out html, BrowserPost(html, "_EventName", "EENTER.", "CRCDESHIST", "Multa revista"), cookies));
            Assert.Equal("Multa revista", Db.Mysql("SELECT CrcDesHist FROM Abt035 WHERE CrcNroSeq = 27201;", true).Trim());
            Assert.Equal(403, SiteServer.Fetch("timt027.aspx?27201", out html, BrowserPost(html, "_EventName", "EENTER.", "CRCDESHIST", "Multa integrada",
                "CRCINDINTE", "S"), cookies));
            Assert.Equal("Multa revista N", Db.Mysql("SELECT CONCAT(CrcDesHist, ' ', CrcIndInte) FROM Abt035 WHERE CrcNroSeq = 27201;", true).Trim());
        }

        static string Volumes(string html)
        {
            return string.Join(",", Regex.Matches(html, "name=\"DVONROVOLU_\\d{4}\" value=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        // Volume selection (hgx0153.aspx, the prompt of a copy's items): it lists the items of the copy its address names;
        // Procurar with an item number lists the items from that number on.
        [Fact]
        public void VolumeSelectionListsTheCopysItemsAndItsFilterNarrowsThem()
        {
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 15301;" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoNroEdic, DvoDatbaix) VALUES " +
                "(15301, 153, 1, 1, 1, 1531, 0, '2020-01-01'), (15301, 153, 1, 2, 1, 1532, 0, '2020-01-01'), (15301, 153, 1, 3, 1, 1533, 0, '2020-01-01')," +
                "(15301, 153, 2, 9, 1, 1539, 0, '2020-01-01');");
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("hgx0153.aspx?15301,153,1,0,0", out html, null, cookies));
            Assert.Equal("1,2,3", Volumes(html));
            Assert.Equal(200, SiteServer.Fetch("hgx0153.aspx?15301,153,1,0,0", out html, BrowserPost(html, "_CDVONROVOLUME", "2", "BTN_REFRESH", "Procurar"), cookies));
            Assert.Equal("2,3", Volumes(html));
        }
    }
}
